/*
 * Declares two private delegate types inside the frmMain partial class, each taking one string and
 * returning nothing; their signatures match, and only their names differ.
 */
using System.Windows.Forms;
using System.Drawing.Imaging;
using ParkingPrj.DataAccessLayer;
using ParkingPrj.Class;
using ParkingPrj.Reports;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;


// Add for Crystal report


using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using WIAVIDEOLib;



namespace ParkingPrj.UserInterFace
{
    public partial class frmMain : Form 
    {

        private delegate void SetListCallBack(string text);

        private delegate void SetTextCallback(string text);
        
    }
}
