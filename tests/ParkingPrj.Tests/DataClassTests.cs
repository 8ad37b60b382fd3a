using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ParkingPrj.DataAccessLayer;
using Xunit;
using static ParkingPrj.Tests.Db;

namespace ParkingPrj.Tests
{
    [Collection("db")]
    public class DataClassTests
    {
        static string Card(string no)
        {
            new Card().Insert(no, "S" + no, "True", "");
            return new Card().SelectRowByCardNo(no).Rows[0]["idCard"].ToString();
        }

        /// <summary>An entry receipt as frmMain.SaveReceipt writes it.</summary>
        static string Enter(string idCard, string idDriver, string tag, string price)
        {
            Receipt r = new Receipt();
            Assert.Equal(1, r.Insert("1", idCard, "1403/05/01", "10:00", idDriver, tag, "1", "پراید", "سفید", "13__/__/__", "__:__",
                "0", "0", "0", "0", price, "", "", "0", "1", "", "False", "0", "0", "1", "0", "0", "0"));
            return r.LastId().ToString();
        }

        static int Free() { return Convert.ToInt32(new Receipt().Mojodi3().Rows[6]["CNT"].ToString()); }

        [Fact]
        public void EntryHoldsCardUntilExitAndTakesAFreePlace()
        {
            Receipt r = new Receipt();
            string no = Unique();
            string idCard = Card(no);
            int free = Free();
            string id = Enter(idCard, "0", "T" + no, "0");
            Assert.Equal(free - 1, Free());
            DataTable open = r.tblReceipt_SelectRowByIdCard(idCard);
            Assert.Equal(id, open.Rows[0]["idReceipt"].ToString());
            Assert.Equal(no, open.Rows[0]["CardNo"].ToString());
            Assert.False((bool)open.Rows[0]["ESC"]);
            DataTable inside = r.SelectAll("Enter");
            inside.DefaultView.RowFilter = "CardNo =" + no;
            Assert.Single(inside.DefaultView);
            Assert.Equal(no, new DataAccessLayer.Reports().Print8Cm(id).Rows[0]["CardNo"].ToString());

            Assert.Equal(1, r.Update(id, "1", idCard, "1403/05/01", "10:00", "0", "T" + no, "1", "پراید", "سفید", "1403/05/01", "12:30",
                "150", "0", "2", "30", "5000", "", "", "5000", "1", "", "False", "", "0", "-5000", "1", "1", "0", "0"));
            Assert.Empty(r.tblReceipt_SelectRowByIdCard(idCard).Rows);
            Assert.Equal(free, Free());
            Assert.Equal("0روز و2ساعت و30دقيقه", r.SelectRow(id).Rows[0]["Pause"].ToString());
        }

        [Fact]
        public void EscapedReceiptFreesCardAndFlagsPlate()
        {
            Receipt r = new Receipt();
            string no = Unique();
            string idCard = Card(no);
            string id = Enter(idCard, "0", "E" + no, "0");
            Assert.Empty(r.tblReceipt_TagEsc("E" + no).Rows);
            r.tblReceipt_ESCEnableDisable(id, true.ToString(), "1");
            Assert.Single(r.tblReceipt_TagEsc("E" + no).Rows);
            Assert.Empty(r.tblReceipt_SelectRowByIdCard(idCard).Rows);
            Assert.True((bool)r.SelectRow(id).Rows[0]["ESC"]);
        }

        [Fact]
        public void CarTypeTariffDaysAndRounding()
        {
            string name = "car" + Unique();
            long idCarType = Convert.ToInt64(Sql("INSERT INTO tblCarType (CarType, TariffType, HourStay1, PriceEnter) VALUES (@p0, 'روزانه', 3000, 500); SELECT LAST_INSERT_ID()", name));
            Sql("INSERT INTO tblTariffDay (idCarType, FromDay, ToDay, Price, PrePrice) VALUES (@p0, 8, 30, 2000, 100), (@p0, 1, 7, 1000, 0)", idCarType);
            DataRow row = new CarType().SelectRow(idCarType.ToString()).Rows[0];
            Assert.Equal("روزانه", row["TariffType"].ToString());
            Assert.Equal(3000, Convert.ToInt32(row["HourStay1"]));
            DataTable days = new TariffDay().SelectRowsByIdCarType(idCarType.ToString());
            Assert.Equal(new[] { "1", "8" }, days.Rows.Cast<DataRow>().Select(d => d["FromDay"].ToString()));
            Assert.Equal(100, Convert.ToInt32(days.Rows[1]["PrePrice"]));

            int low = 1000000000 + int.Parse(Unique()) % 1000000 * 1000;
            Sql("INSERT INTO tblRound (FromPrice, ToPrice, PriceRound) VALUES (@p0, @p1, @p2)", low, low + 99, low + 100);
            Assert.Equal((low + 100).ToString(), new Round().isPriceRound((low + 42).ToString()).Rows[0]["PriceRound"].ToString());
            Assert.Equal("12345", new Round().isPriceRound("12345").Rows[0]["PriceRound"].ToString());
        }

        [Fact]
        public void SecureRowKeepsItsModule()
        {
            string text = "log" + Unique();
            new Secure().Insert("1", "1403/05/01", "10:11:12", text, "2");
            Assert.Equal("11403/05/0110:11:122", Sql("SELECT CONCAT(idUser, SecureDate, SecureTime, idMadule) FROM tblSecure WHERE Content = @p0", text));
        }

        [Fact]
        public void VersionSeedRow()
        {
            DataRow row = new DataAccessLayer.Version().SelectAll().Rows[0];
            Assert.Equal("514", row["VersionNo"].ToString());
            Assert.Equal("1396/11/30", row["LastUpdate"].ToString());
        }

        [Fact]
        public void FreeCardTakesAValidCardOnce()
        {
            FreeCard free = new FreeCard();
            string no = Unique();
            string idCard = Card(no);
            DataTable valid = free.ValidFreeCardCount();
            valid.DefaultView.RowFilter = "CardNo >=" + no;
            Assert.Equal(idCard, valid.DefaultView.ToTable().Rows[0]["idCard"].ToString());
            Assert.Equal(1, free.Insert(idCard, "مهمان", "09120000002", "", "True", "1403/01/01", "1403/12/29", "note"));
            DataTable row = free.SelectRowByIdCard(idCard);
            Assert.True((bool)row.Rows[0]["ValidateState"]);
            Assert.Equal("1403/12/29", row.Rows[0]["toValidDate"].ToString());
            DataTable all = free.SelectAll();
            all.DefaultView.RowFilter = "CardNo =" + no;
            Assert.Equal("09120000002", all.DefaultView[0]["OwnetMobile"].ToString());
            Assert.Equal("note", all.DefaultView[0]["Detailes"].ToString());
            valid = free.ValidFreeCardCount();
            valid.DefaultView.RowFilter = "CardNo =" + no;
            Assert.Empty(valid.DefaultView);
        }

        [Fact]
        public void OrganDiscountShowsInReport()
        {
            string name = "organ" + Unique();
            long idOrgan = Convert.ToInt64(Sql("INSERT INTO tblOrgan (NameOrgan, Offer, ShortCutKey, EnterDetails) VALUES (@p0, 10, 'F9', 0); SELECT LAST_INSERT_ID()", name));
            string id = Enter("0", "0", "O" + name, "12345");
            new Organ().UpdateOrgan(id, "10%تخفیف", idOrgan.ToString(), "11111");
            DataTable report = new DataAccessLayer.Reports().ReportOrgan(idOrgan.ToString(), "1403/05/01", "1403/05/01");
            Assert.Single(report.Rows);
            Assert.Equal("12345", report.Rows[0]["RealPrice"].ToString());
            Assert.Equal("11111", report.Rows[0]["OffPrice"].ToString());
            Assert.Equal(name, report.Rows[0]["NameOrgan"].ToString());
            Assert.Contains(new DataAccessLayer.Reports().ReportOrgan("0", "1403/05/01", "1403/05/01").Rows.Cast<DataRow>(), r => r["idReceipt"].ToString() == id);
            Assert.Empty(new DataAccessLayer.Reports().ReportOrgan(idOrgan.ToString(), "1403/05/02", "1403/05/09").Rows);
        }

        [Fact]
        public void SubscriberCreditIsBoughtLessUsed()
        {
            Driver driver = new Driver();
            int code = driver.LastDriverCode() + 1;
            driver.Insert(code.ToString(), "اعتباری", "", "", "", "0", "", "", "اعتباری");
            string idDriver = driver.SelectRowByDriverCode(code.ToString()).Rows[0]["idDriver"].ToString();
            Trans trans = new Trans();
            Assert.Equal("0", trans.tblTrans_ValidDriver(idDriver).Rows[0]["Valid"].ToString());
            Sql("INSERT INTO tblTrans (idDriver, TransDate, Price) VALUES (@p0, '1403/05/01', 50000), (@p0, '1403/05/02', 20000)", idDriver);
            Enter("0", idDriver, "C" + code, "15000");
            Assert.Equal("55000", trans.tblTrans_ValidDriver(idDriver).Rows[0]["Valid"].ToString());
        }

        [Fact]
        public void QueuedSmsLeavesQueueOnceTried()
        {
            string text = "sms" + Unique();
            long id = Convert.ToInt64(Sql("INSERT INTO tblShiftingChar (Moblie, Text) VALUES ('09120000003', @p0); SELECT LAST_INSERT_ID()", text));
            ShiftingChar queue = new ShiftingChar();
            DataRow row = queue.ShiftSMS().Rows.Cast<DataRow>().Single(r => r["Text"].ToString() == text);
            Assert.Equal("09120000003", row[1].ToString());
            queue.UpdateSms(id.ToString(), "ارسال شد");
            Assert.DoesNotContain(queue.ShiftSMS().Rows.Cast<DataRow>(), r => r["Text"].ToString() == text);
        }
    }
}
