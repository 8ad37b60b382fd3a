/*
 * Empty preview form; callers set its public viewer's report.
 */
using System.Windows.Forms;

namespace ParkingPrj.Reports
{
    public partial class frmPrint : Form
    {
        public frmPrint()
        {
            InitializeComponent();
        }
    }
}
