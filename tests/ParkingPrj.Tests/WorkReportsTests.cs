/*
 * Drives the report forms end to end against the test database and checks each grid's rows and
 * each summary label. The constructor clears the year-1390 receipts and driver payments, so each
 * test starts with no rows in those dates. Helpers create a user or a driver with a unique name
 * and insert receipts around fixed dates. View fills a form's date range and filter and clicks its
 * view button, and Column reads back one grid column as a comma-joined string.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ParkingPrj.DataAccessLayer;
using ParkingPrj.Reports;
using Xunit;
using static ParkingPrj.Tests.Db;

namespace ParkingPrj.Tests
{
    /// <summary>
    /// The work reports through their forms, on receipts and payments of the year 1390, which
    /// each test clears first so that only its own rows fall inside the dates.
    /// </summary>
    [Collection("db")]
    public class WorkReportsTests
    {
        public WorkReportsTests()
        {
            // The summary, enter/exit and available reports don't filter by user, so they count
            // every row in the dates; clearing here keeps their totals to the rows a test adds.
            Sql("DELETE FROM tblReceipt WHERE EnterDate LIKE '1390/%'; DELETE FROM tblPayDriver WHERE PayDate LIKE '1390/%'");
        }

        /// <summary>
        /// Inserts a user whose name is unique per call and gives the name back through the out
        /// parameter. The new row's idUser is found by filtering the full user list on that name.
        /// </summary>
        static string User(out string name)
        {
            name = "wr" + Unique();
            new User().Insert(name, "کاربر", "True", "False", "False", "False", "False", "False", "False", "False", "False", "False", "True");
            DataTable users = new User().SelectAll();
            users.DefaultView.RowFilter = "UserName = '" + name + "'";
            return users.DefaultView[0]["idUser"].ToString();
        }

        /// <summary>Inside 1390/02/01-02: R1, R2 (open), R3, R5 (escaped) entered; R1, R3 and R0 (entered before) left.</summary>
        static string Traffic()
        {
            string name;
            string u = User(out name);
            // R0 entered before the range but left inside it, so it counts as an exit but not as
            // an entry.
            NewReceipt("R0", "1390/01/30 10:00", "1390/02/01 11:00", 500, idUser: u);
            NewReceipt("R1", "1390/02/01 10:00", "1390/02/02 11:00", 3000, idUser: u, pre: 5000);
            NewReceipt("R2", "1390/02/02 10:00", "", 0, idUser: u, pre: 4000);
            NewReceipt("R3", "1390/02/02 10:00", "1390/02/02 11:00", 7000, idUser: u);
            // R4 lies entirely after 1390/02/02, so it appears in no report below.
            NewReceipt("R4", "1390/02/05 10:00", "1390/02/05 11:00", 1000, idUser: u);
            // R5 is open but marked escaped, which keeps it out of the available report although
            // R2, equally open, is listed.
            NewReceipt("R5", "1390/02/01 10:00", "", 0, idUser: u, esc: true);
            return name;
        }

        /// <summary>
        /// Shows the form before setting its controls, then picks the filter by its item text.
        /// Items.IndexOf gives -1 for an absent text, which leaves no item selected.
        /// </summary>
        static T View<T>(T frm, string from, string to, string filter = null) where T : frmReportBase
        {
            frm.Show();
            frm.txtStartDate.Text = from;
            frm.txtEndDate.Text = to;
            if (filter != null) frm.cmbFilter.SelectedIndex = frm.cmbFilter.Items.IndexOf(filter);
            frm.btnView.PerformClick();
            return frm;
        }

        /// <summary>
        /// Joins the values of one column of the form's top-level grid named dgv, in the grid's row
        /// order.
        /// </summary>
        static string Column(Form frm, string column)
        {
            DataGridView dgv = (DataGridView)frm.Controls["dgv"];
            return string.Join(",", dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()));
        }

        [Fact]
        public void UserReportListsAndGroupsTheUsersTakings()
        {
            string name = Traffic();
            frmUserReport frm = View(new frmUserReport { ReportType = "User" }, "1390/02/01", "1390/02/02", name);
            // The user report lists exits in the dates: R0 500 + R1 3000 + R3 7000 = 10,500.
            Assert.Equal("R0,R1,R3", Column(frm, "TagNo"));
            Assert.Equal("تعداد: 3    مبلغ دریافتی: 10,500", frm.lblSum.Text);
            frm.Close();
            frm = View(new frmUserReport { ReportType = "Group" }, "1390/02/01", "1390/02/02", name);
            Assert.Equal(name, Column(frm, "UserName"));
            // One group row for the user, with entries R1, R2, R3, R5 (4) and exits R0, R1, R3
            // (3).
            Assert.Equal("تعداد: 1    ورود: 4    خروج: 3    جمع دریافتی: 10,500", frm.lblSum.Text);
            frm.Close();
        }

        [Fact]
        public void EnterExitReportCountsTheEntriesAndExitsOfTheDates()
        {
            Traffic();
            frmEnterExitReport frm = View(new frmEnterExitReport(), "1390/02/01", "1390/02/02");
            // Any receipt that entered or left in the dates is listed, ordered here by entry time;
            // R4 is absent.
            Assert.Equal("R0,R1,R5,R2,R3", Column(frm, "TagNo"));
            Assert.Equal("تعداد: 5    ورود: 4    خروج: 3", frm.lblSum.Text);
            frm.Close();
        }

        [Fact]
        public void AvailableReportShowsOnlyTheCarsInside()
        {
            Traffic();
            frmAvailableReport frm = View(new frmAvailableReport(), "1390/02/01", "1390/02/02");
            // Only R2 is still inside and not escaped, so the prepayment total is its 4,000.
            Assert.Equal("R2", Column(frm, "TagNo"));
            Assert.Equal("تعداد: 1    پیش پرداخت: 4,000", frm.lblSum.Text);
            frm.Close();
        }

        [Fact]
        public void SummaryPriceSumsTheUsersTakingsPerDay()
        {
            string name = Traffic();
            frmSummaryPrice frm = View(new frmSummaryPrice(), "1390/02/01", "1390/02/02");
            Assert.Equal("1390/02/01,1390/02/02", Column(frm, "ReportDate"));
            Assert.Equal(name + "," + name, Column(frm, "UserName"));
            // Takings grouped by exit day: 02/01 has R0's 500, 02/02 has R1 3000 + R3 7000 =
            // 10000.
            Assert.Equal("500,10000", Column(frm, "SumPrice"));
            Assert.Equal("تعداد: 2    خروج: 3    جمع دریافتی: 10,500", frm.lblSum.Text);
            frm.Close();
        }

        [Fact]
        public void SummaryCountGivesTheTrafficAndTakingsPerDay()
        {
            Traffic();
            frmSummaryCount frm = View(new frmSummaryCount(), "1390/02/01", "1390/02/02");
            // Entries per day: 02/01 has R1 and R5, 02/02 has R2 and R3. Exits: 02/01 has R0,
            // 02/02 has R1 and R3.
            Assert.Equal("2,2", Column(frm, "EnterCount"));
            Assert.Equal("1,2", Column(frm, "ExitCount"));
            Assert.Equal("تعداد: 2    ورود: 4    خروج: 3    جمع دریافتی: 10,500", frm.lblSum.Text);
            frm.Close();
        }

        [Fact]
        public void PrePaymentReportListsPrepaymentsAndReturns()
        {
            Traffic();
            frmReportPrePayment frm = View(new frmReportPrePayment(), "1390/02/01", "1390/02/02");
            Assert.Equal("R1,R2", Column(frm, "TagNo"));
            // R1 and R2 carry prepayments, 5000 + 4000 = 9,000. R1's price of 3000 is taken from
            // its 5000, giving the 2,000 return. R2 has not left, so it adds nothing to either.
            Assert.Equal("تعداد: 2    مبلغ دریافتی: 3,000    پیش پرداخت: 9,000    عودت: 2,000", frm.lblSum.Text);
            frm.Close();
        }

        /// <summary>
        /// Inserts a driver under a unique code and returns its idDriver, found by that code.
        /// </summary>
        static string Driver(string name)
        {
            string code = Unique();
            new DataAccessLayer.Driver().Insert(code, name, "", "", "", "0", "", "", "ماهانه");
            return new DataAccessLayer.Driver().SelectRowByDriverCode(code).Rows[0]["idDriver"].ToString();
        }

        [Fact]
        public void MoshtarekReportsGiveTheSubscribersUseAndAccount()
        {
            string name = "wd" + Unique();
            // d2's name extends d1's, so the name filter must match only d1 exactly for M4 to stay
            // out.
            string d1 = Driver(name), d2 = Driver(name + "b");
            NewReceipt("M1", "1390/03/01 10:00", "1390/03/01 11:00", 2000, idDriver: d1);
            NewReceipt("M2", "1390/03/02 10:00", "", 3000, idDriver: d1);
            NewReceipt("M3", "1390/03/10 10:00", "1390/03/10 11:00", 9999, idDriver: d1);
            NewReceipt("M4", "1390/03/01 10:00", "1390/03/01 11:00", 1000, idDriver: d2);
            // The second payment and the second Trans row fall after 1390/03/05, so neither
            // counts.
            new PayDriver().Insert(d1, "10000", "1390/03/01", "1390/03/30", "1390/03/01", "", "1");
            new PayDriver().Insert(d1, "7777", "1390/04/01", "1390/04/30", "1390/04/01", "", "1");
            new Trans().Insert(d1, "1390/03/02", "4000", "", "1");
            new Trans().Insert(d1, "1390/03/20", "8888", "", "1");
            frmReportMoshtarek frm = View(new frmReportMoshtarek { TypeReport = "KarKard" }, "1390/03/01", "1390/03/05", name);
            Assert.Equal("M1,M2", Column(frm, "TagNo"));
            // M1 2000 + M2 3000 = 5,000. M2 counts though it has no exit, and M3 is after the
            // range.
            Assert.Equal("تعداد: 2    مبلغ دریافتی: 5,000", frm.lblSum.Text);
            frm.Close();
            frm = View(new frmReportMoshtarek { TypeReport = "HesabKol" }, "1390/03/01", "1390/03/05", name);
            // Payments are 10000 from PayDriver + 4000 from Trans = 14,000. Takings are 5,000,
            // leaving 9,000.
            Assert.Equal("تعداد: 1    جمع پرداخت: 14,000    جمع دریافتی: 5,000    مانده: 9,000", frm.lblSum.Text);
            frm.Close();
        }

        [Fact]
        public void PayDriversReportGivesThePaymentsEachUserTook()
        {
            string name;
            string u = User(out name);
            string d = Driver("wd" + Unique());
            new PayDriver().Insert(d, "10000", "1390/03/01", "1390/03/30", "1390/03/01", "", u);
            new PayDriver().Insert(d, "2500", "1390/03/01", "1390/03/30", "1390/03/03", "", u);
            // Rows taken by user "1" are excluded from this user's report, as is the 7777 payment
            // in month 04.
            new PayDriver().Insert(d, "4000", "1390/03/01", "1390/03/30", "1390/03/02", "", "1");
            new PayDriver().Insert(d, "7777", "1390/04/01", "1390/04/30", "1390/04/01", "", u);
            new Trans().Insert(d, "1390/03/02", "3000", "credit", u);
            new Trans().Insert(d, "1390/03/02", "6000", "", "1");
            frmReportPayDrivers frm = View(new frmReportPayDrivers(), "1390/03/01", "1390/03/05", name);
            // One row per date in the range, sorted by PayDate. The 03/02 row is the Trans entry,
            // whose details show "credit".
            Assert.Equal("1390/03/01,1390/03/02,1390/03/03", Column(frm, "PayDate"));
            Assert.Equal(",credit,", Column(frm, "Detailes"));
            // 10000 + 3000 + 2500 = 15,500.
            Assert.Equal("تعداد: 3    مبلغ پرداختی: 15,500", frm.lblSum.Text);
            frm.Close();
        }

        [Fact]
        public void PersonelLableReportListsThePersonnelByLabel()
        {
            string n = Unique();
            // The labels are given in reverse of the names' order, so the sorted labels show that
            // rows follow the label, not the name.
            Sql("INSERT INTO tblPersonel (PersonelName, Job, Lable, Mobile, Details) VALUES (@p0, 'نگهبان', @p1, '0912', ''), (@p2, 'صندوقدار', @p3, '', '')",
                "p" + n, "L" + n + "b", "q" + n, "L" + n + "a");
            frmReportPersonelLable frm = new frmReportPersonelLable();
            frm.Show();
            frm.btnView.PerformClick();
            // Contains is used because other personnel rows may already exist in the table.
            Assert.Contains("L" + n + "a,L" + n + "b", Column(frm, "Lable"));
            Assert.Contains("q" + n + ",p" + n, Column(frm, "PersonelName"));
            frm.Close();
        }

        [Fact]
        public void OrganReportGivesTheOrganisationsDiscountsOfTheDates()
        {
            string name = "wo" + Unique();
            // The organisation's id comes from LAST_INSERT_ID in the same batch as the insert.
            string idOrgan = Sql("INSERT INTO tblOrgan (NameOrgan, Offer) VALUES (@p0, 10); SELECT LAST_INSERT_ID()", name).ToString();
            NewReceipt("O1", "1390/05/01 10:00", "1390/05/01 11:00", 10000);
            NewReceipt("O2", "1390/05/20 10:00", "1390/05/20 11:00", 10000);
            // Both receipts are linked to the organisation with a charged price of 9000, against
            // their recorded price of 10000.
            foreach (DataRow r in new Receipt().SelectAll("Exit").Select("TagNo IN ('O1', 'O2') AND EnterDate LIKE '1390/%'"))
                new Organ().UpdateOrgan(r["idReceipt"].ToString(), "", idOrgan, "9000");
            frmReportOrgan frm = new frmReportOrgan();
            frm.Show();
            frm.txtStartDate.Text = "1390/05/01";
            frm.txtEndDate.Text = "1390/05/10";
            frm.cmbOrgan.Text = name;
            // The view button is reached by name through the form's Controls collection.
            frm.Controls.OfType<Button>().First(b => b.Name == "btnView").PerformClick();
            // Only O1 lies within 1390/05/01-10. O2 is linked too but falls on 05/20.
            Assert.Equal("O1", Column(frm, "TagNo"));
            Assert.Equal("9000", Column(frm, "OffPrice"));
            Assert.Equal("10000", Column(frm, "RealPrice"));
            frm.Close();
        }
    }
}
