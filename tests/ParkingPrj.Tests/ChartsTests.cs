/*
 * Checks the report and chart forms against rows the tests insert with 1388 dates. Each test
 * deletes the 1388 rows it depends on, inserts receipts, secure rows or tags, sets txtStartDate
 * and txtEndDate on the form, clicks btnView, and compares a string flattened from the grid or the
 * chart series with the expected text. View and Chart build those strings and close the form
 * afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ParkingPrj.DataAccessLayer;
using ParkingPrj.Reports;
using Xunit;
using static ParkingPrj.Tests.Db;

namespace ParkingPrj.Tests
{
    /// <summary>Rows of these tests are dated in 1388, which they clear first; only closed receipts stay behind.</summary>
    [Collection("db")]
    public class ChartsTests
    {
        static void Clear()
        {
            // LIKE '1388/%' matches every EnterDate that starts with that year, so receipts left
            // by an earlier run cannot add to the counts and sums below.
            Sql("DELETE FROM tblReceipt WHERE EnterDate LIKE '1388/%'");
        }

        /// <summary>Shows the form, sets the dates, clicks View and returns the grid's column values.</summary>
        static string View(Form frm, string from, string to, params string[] columns)
        {
            frm.Show();
            frm.Controls["txtStartDate"].Text = from;
            frm.Controls["txtEndDate"].Text = to;
            ((Button)frm.Controls["btnView"]).PerformClick();
            // Column values within a row are joined by "|" and rows by ",". For example, two rows
            // with one EnterDate column give "1388/06/10,1388/06/20".
            string s = string.Join(",", ((DataGridView)frm.Controls["dgv"]).Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", columns.Select(c => r.Cells[c].Value))));
            frm.Close();
            return s;
        }

        static string Chart(string type)
        {
            frmChart frm = new frmChart();
            frm.TypeChart = type;
            frm.Show();
            frm.txtStartDate.Text = "1388/08/01";
            frm.txtEndDate.Text = "1388/09/30";
            ((Button)frm.Controls["btnView"]).PerformClick();
            // Each series becomes "Name@ChartArea:label=y,…", and the series are joined by "|".
            // For example, one series with hours 10 and 11 gives "مبلغ@مبلغ:10=1500,11=2000".
            string s = string.Join("|", frm.chart1.Series.Select(x => x.Name + "@" + x.ChartArea + ":"
                + string.Join(",", x.Points.Select(p => p.AxisLabel + "=" + p.YValues[0]))));
            frm.Close();
            return s;
        }

        [Fact]
        public void ChartsSumReceiptsByHourDayMonthAndOccupancy()
        {
            Clear();
            NewReceipt("C1", "1388/08/01 09:10", "1388/08/01 10:20", 1000);
            NewReceipt("C2", "1388/08/01 09:40", "1388/08/02 11:05", 2000);
            NewReceipt("C3", "1388/08/02 10:00");
            NewReceipt("C4", "1388/08/02 08:00");
            NewReceipt("C5", "1388/09/01 10:30", "1388/09/01 10:50", 500);
            int v = Convert.ToInt32(new Setting().SelectAll().Rows[0]["ParkingVolume"]);

            // Amounts are grouped by exit hour. Hour 10 gets C1 (exit 10:20, 1000) plus C5 (500),
            // giving 1500, and hour 11 gets C2 (exit 11:05), giving 2000. C3 and C4 have no exit
            // and add nothing.
            Assert.Equal("مبلغ@مبلغ:10=1500,11=2000", Chart("TimeCount"));
            // Entries by hour are C4 at 08, C1 and C2 at 09, and C3 and C5 at 10. Exits are C1 and
            // C5 at 10 and C2 at 11, so the receipts with no exit count only as entries.
            Assert.Equal("ورود@تعداد:08=1,09=2,10=2,11=0|خروج@تعداد:08=0,09=0,10=2,11=1", Chart("EnterExit"));
            // Days follow the exit date, which is why C2, which entered on 08/01 and left on
            // 08/02, falls on 1388/08/02.
            Assert.Equal("تعداد@تعداد:1388/08/01=1,1388/08/02=1,1388/09/01=1|مبلغ@مبلغ:1388/08/01=1000,1388/08/02=2000,1388/09/01=500", Chart("Day"));
            Assert.Equal("تعداد@تعداد:1388/08=2,1388/09=1|مبلغ@مبلغ:1388/08=3000,1388/09=500", Chart("Mounth"));
            // "Full" matches the cars still inside at each day's end: on 08/01 only C2; on 08/02
            // C3 and C4 after C2 left; on 09/01 C3 and C4 again. "Empty" is the ParkingVolume
            // setting minus that count.
            Assert.Equal($"پر@تعداد:1388/08/01=1,1388/08/02=2,1388/09/01=2|خالی@تعداد:1388/08/01={v - 1},1388/08/02={v - 2},1388/09/01={v - 2}", Chart("FullEmpty"));
            Clear();
        }

        [Fact]
        public void SecurityReportListsOnlyItsModuleBetweenTheDates()
        {
            // Three rows in 1388/07 carry modules 1 to 3, plus one 1388/08 row for module 1 that
            // lies outside the queried range. Each module's report must show only its own row,
            // with user "1" shown as admin.
            Sql("DELETE FROM tblSecure WHERE SecureDate LIKE '1388/%'");
            for (int m = 1; m <= 3; m++)
                new Secure().Insert("1", "1388/07/05", "10:0" + m + ":00", "s" + m, m.ToString());
            new Secure().Insert("1", "1388/08/01", "10:00:00", "late", "1");
            for (int m = 1; m <= 3; m++)
            {
                frmReportSecure frm = new frmReportSecure();
                frm.idMadule = m.ToString();
                frm.Text = "گزارش امنیتی";
                Assert.Equal("s" + m + "|admin|10:0" + m + ":00", View(frm, "1388/07/01", "1388/07/30", "Content", "UserName", "SecureTime"));
            }
        }

        [Fact]
        public void TagEQListsOnlyMismatchedExitPlates()
        {
            Clear();
            // Each plate pair makes a closed receipt and then overwrites its TagExit. Only the
            // first pair differs, and the third, which has an empty exit plate, is expected not to
            // be listed.
            foreach (string[] plates in new[] { new[] { "11ب111", "11ب112" }, new[] { "22ب222", "22ب222" }, new[] { "33ب333", "" } })
                Sql("UPDATE tblReceipt SET TagExit = @p1 WHERE idReceipt = @p0", NewReceipt(plates[0], "1388/06/05 08:00", "1388/06/05 09:00", 100), plates[1]);
            Assert.Equal("11ب111", View(new frmReportTagEQ(), "1388/06/01", "1388/06/30", "TagNo"));
        }

        [Fact]
        public void TagTraficListsThePlatesReceiptsBetweenTheDates()
        {
            Clear();
            NewReceipt("44ب444", "1388/06/10 08:00", "1388/06/10 09:00", 100);
            NewReceipt("44ب444", "1388/06/20 08:00", "1388/06/21 08:00");
            NewReceipt("44ب444", "1388/07/01 08:00", "1388/07/01 09:00");
            NewReceipt("55ب555", "1388/06/15 08:00", "1388/06/15 09:00");
            frmReportTagTrafic frm = new frmReportTagTrafic();
            frm.txtTagNo.Text = "44ب444";
            // Of the four receipts, only the two for 44ب444 that entered in 1388/06 count. The one
            // entered on 06/20 is listed even though it left on 06/21, while the 07/01 receipt and
            // the 55ب555 receipt are excluded.
            Assert.Equal("1388/06/10,1388/06/20", View(frm, "1388/06/01", "1388/06/30", "EnterDate"));
        }

        [Fact]
        public void TagNotEnterListsPlatesWithoutReceipt()
        {
            Clear();
            Sql("DELETE FROM tblTag WHERE DateEnter LIKE '1388/%'");
            new Tag().Insert("66ب666", "1388/06/12", "10:00", "1", "");
            new Tag().Insert("77ب777", "1388/06/12", "11:00", "1", "");
            NewReceipt("77ب777", "1388/06/12 11:01", "1388/06/12 12:00");
            // 77ب777 has a receipt entered one minute after its tag row, so only 66ب666 remains
            // without one.
            Assert.Equal("66ب666", View(new frmReprortTagNotEnter(), "1388/06/01", "1388/06/30", "TagNo"));
        }
    }
}
