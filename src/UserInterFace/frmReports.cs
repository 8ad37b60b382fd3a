/*
 * Serves as the reports menu: each button handler opens a report or chart form modally, passing a
 * type string that selects what that form shows. The chart buttons share frmChart and the
 * subscriber buttons share frmReportMoshtarek, differing only in that string. On load, the
 * security-report button is disabled unless UserType is "Admin". Loading also runs a registration
 * check that turns each stored register code into a four-character key and compares it with part
 * of the processor ID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ParkingPrj.Reports;

namespace ParkingPrj.UserInterFace
{
    public partial class frmReports : Form
    {
        /// <summary>
        /// Read only in frmReports_Load, so callers must set UserType before the form is shown; if
        /// it is left null, the Admin test fails and the security button is disabled.
        /// </summary>
        private string userType;

        public string UserType
        {
            get { return userType; }
            set { userType = value; }
        }

        public frmReports()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ShowDialog blocks this menu until the report closes; the new form takes this button's
        /// caption as its title and "User" as its report type.
        /// </summary>
        private void btnUserReport_Click(object sender, EventArgs e)
        {
            Reports.frmUserReport frmUser = new ParkingPrj.Reports.frmUserReport();
            frmUser.Text = btnUserReport.Text;
            frmUser.ReportType = "User";
            frmUser.ShowDialog();
        }

        private void ptnParkingReport_Click(object sender, EventArgs e)
        {
            Reports.frmUserReport frmPark = new ParkingPrj.Reports.frmUserReport();
            frmPark.Text = ptnParkingReport.Text;
            frmPark.ReportType = "User";
            frmPark.ShowDialog();
        }
        
        
        /// <summary>
        /// Wired to btnChartDay. Each chart handler builds a fresh frmChart and differs only in
        /// TypeChart: "Day", "Mounth", "TimeCount", "EnterExit" or "FullEmpty".
        /// </summary>
        private void btnChart_Click(object sender, EventArgs e)
        {
            Reports.frmChart frmChart = new ParkingPrj.Reports.frmChart();
            frmChart.TypeChart = "Day";
            frmChart.ShowDialog();
        }

        private void btnChartMounth_Click(object sender, EventArgs e)
        {
            Reports.frmChart frmChart = new ParkingPrj.Reports.frmChart();
            frmChart.TypeChart = "Mounth";
            frmChart.ShowDialog();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnEnterExit_Click(object sender, EventArgs e)
        {
            Reports.frmEnterExitReport frmEnterExit = new ParkingPrj.Reports.frmEnterExitReport();
            frmEnterExit.ShowDialog();
        }

        private void btnAvailable_Click(object sender, EventArgs e)
        {
            Reports.frmAvailableReport frmAvailable = new ParkingPrj.Reports.frmAvailableReport();
            frmAvailable.ShowDialog();
        }

        private void btnSummaryPrice_Click(object sender, EventArgs e)
        {
            Reports.frmSummaryPrice frmSummaryPrice = new ParkingPrj.Reports.frmSummaryPrice();
            frmSummaryPrice.ShowDialog();
        }

        private void btnSummaryCount_Click(object sender, EventArgs e)
        {
            frmSummaryCount frmSummaryCount = new ParkingPrj.Reports.frmSummaryCount();
            frmSummaryCount.ShowDialog();
        }

        private void frmReports_Load(object sender, EventArgs e)
        {
            if (UserType != "Admin")
                btnReportSecure.Enabled = false;

            DataAccessLayer.Setting obj = new ParkingPrj.DataAccessLayer.Setting();
            string x = "";
            string y = "";
            string e1 = "";
            string e2 = "";
            double e3 = 0;
            int e4 = 0;
            string e5 = "";
            SerialFinder.Cpu_Bios cpu;
            string CpuID;
            string CpuKey;
            x = "";
            DataTable dt = new DataTable();
            ParkingPrj.DataAccessLayer.Register Reg = new ParkingPrj.DataAccessLayer.Register();
            // The Register table supplies the codes that the loop below tests one row at a time.
            dt = Reg.SelectAll();
            // Ends only by the break on a matching key; e4 is never reset, so each pass reads the
            // next row.
            while (true)
            {
                x = "";
                y = "";
                e1 = "";
                e2 = "";
                e3 = 0;
                e5 = "";
                x = "";
                try
                {
                    // The post-increment moves to the next row for the following pass; reading
                    // past the last row throws, and the catch calls Lock.
                    y = dt.Rows[e4++]["RegisterCode"].ToString().Replace("-", "");
                }
                catch
                {
                    obj.Lock();
                }
                // With hyphens already removed, the first character is dropped and the next 15 are
                // kept.
                y = y.Substring(1, 15);
                // Maps ten characters to digits (7→0, B→1, M→2, R→3, K→4, F→5, X→6, H→7, 5→8,
                // 6→9); any other character adds nothing to x.
                for (int o = 1; o <= 15; o++)// 15
                {
                    if (y.Substring(o - 1, 1) == "7")
                    {
                        x += "0";
                    }
                    if (y.Substring(o - 1, 1) == "B")
                    {
                        x += "1";
                    }
                    if (y.Substring(o - 1, 1) == "M")
                    {
                        x += "2";
                    }
                    if (y.Substring(o - 1, 1) == "R")
                    {
                        x += "3";
                    }
                    if (y.Substring(o - 1, 1) == "K")
                    {
                        x += "4";
                    }
                    if (y.Substring(o - 1, 1) == "F")
                    {
                        x += "5";
                    }
                    if (y.Substring(o - 1, 1) == "X")
                    {
                        x += "6";
                    }
                    if (y.Substring(o - 1, 1) == "H")
                    {
                        x += "7";
                    }
                    if (y.Substring(o - 1, 1) == "5")
                    {
                        x += "8";
                    }
                    if (y.Substring(o - 1, 1) == "6")
                    {
                        x += "9";
                    }
                }
                // Splits x by position: for x = "012345678901234", e1 takes positions 2,4,…,14
                // giving "1357913", and e2 takes positions 1,3,…,13 giving "0246802".
                for (int o = 2; o <= 15; o += 2)// 15
                {
                    e1 += x.Substring(o - 1, 1);
                    e2 += x.Substring(o - 1 - 1, 1);
                }
                // The fifteenth digit goes to e2, so in the example e2 becomes "02468024", eight
                // digits against e1's seven.
                e2 += x.Substring(15 - 1, 1);
                // Adds the two halves as integers; in the example 2468024 + 1357913 = 3825937.
                e3 = Convert.ToInt32(e2) + Convert.ToInt32(e1);

                // Reads two-digit groups from the sum's decimal text at offsets 0, 2, 4 and 6 and
                // turns each into the character with that code, for example "65" into 'A',
                // building a four-character key.
                for (int o = 1; o <= 7; o += 2)
                {
                    e5 += Convert.ToChar(Convert.ToInt32(e3.ToString().Substring(o - 1, 2)));
                }

                cpu = new SerialFinder.Cpu_Bios();
                CpuID = cpu.GetWmiDeviceSingleValue("Win32_Processor", "ProcessorID");
                // Takes the fourth character of the ProcessorID plus the three starting at the
                // fourteenth, also four characters, so it can be compared directly with e5.
                CpuKey = CpuID.Substring(3, 1) + CpuID.Substring(13, 3);
                if (CpuKey == e5)
                    break;
            }
        }

        private void btnChartTimeCount_Click(object sender, EventArgs e)
        {
            Reports.frmChart frmChart = new ParkingPrj.Reports.frmChart();
            frmChart.TypeChart = "TimeCount";
            frmChart.ShowDialog();
        }

        private void btnChartEnterExit_Click(object sender, EventArgs e)
        {
            Reports.frmChart frmChart = new ParkingPrj.Reports.frmChart();
            frmChart.TypeChart = "EnterExit";
            frmChart.ShowDialog();
        }

        private void btnChartFullEmpty_Click(object sender, EventArgs e)
        {
            Reports.frmChart frmChart = new ParkingPrj.Reports.frmChart();
            frmChart.TypeChart = "FullEmpty";
            frmChart.ShowDialog();
        }

        /// <summary>
        /// Both subscriber reports use frmReportMoshtarek; TypeReport "KarKard" or "HesabKol" is
        /// the only difference.
        /// </summary>
        private void btnKarkardMoshtarekin_Click(object sender, EventArgs e)
        {
            Reports.frmReportMoshtarek frmReport = new ParkingPrj.Reports.frmReportMoshtarek();
            frmReport.TypeReport = "KarKard";
            frmReport.ShowDialog();
        }

        private void btnHesabKolMoshtarekin_Click(object sender, EventArgs e)
        {
            Reports.frmReportMoshtarek frmReport = new ParkingPrj.Reports.frmReportMoshtarek();
            frmReport.TypeReport = "HesabKol";
            frmReport.ShowDialog();
        }

        private void btnUserReportGroup_Click(object sender, EventArgs e)
        {
            Reports.frmUserReport frmUser = new ParkingPrj.Reports.frmUserReport();
            frmUser.Text = btnUserReport.Text;
            frmUser.ReportType = "Group";
            frmUser.ShowDialog();
        }

        private void btnPersonelLable_Click(object sender, EventArgs e)
        {
            Reports.frmReportPersonelLable frmPersonel = new ParkingPrj.Reports.frmReportPersonelLable();
            frmPersonel.ShowDialog();
        }

        /// <summary>
        /// Reachable only when the button stayed enabled, that is when UserType was "Admin" at load
        /// time.
        /// </summary>
        private void btnReportSecure_Click(object sender, EventArgs e)
        {
            frmSecureReport frmSecureReport = new frmSecureReport();
            frmSecureReport.ShowDialog();
        }
    }
}
