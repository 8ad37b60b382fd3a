using System;
using System.Data;
using System.IO;
using ParkingPrj.DataAccessLayer;
using Xunit;
using static ParkingPrj.Tests.Db;

namespace ParkingPrj.Tests
{
    [Collection("db")]
    public class DalTests
    {
        [Fact]
        public void CardFoundByNumberAndSerialThenDisabled()
        {
            Card card = new Card();
            string no = Unique();
            Assert.Equal(1, card.Insert(no, "S" + no, "True", "new"));
            DataTable byNo = card.SelectRowByCardNo(no);
            Assert.Single(byNo.Rows);
            string id = byNo.Rows[0]["idCard"].ToString();
            Assert.Equal(id, card.tblCard_SelectRowByCardSerial("S" + no).Rows[0]["idCard"].ToString());
            Assert.True((bool)byNo.Rows[0]["Valid"]);
            Assert.Equal(1, card.tblCard_DisableEnable(id, "False", "lost"));
            Assert.Equal("False", card.SelectRow(id).Rows[0]["Valid"].ToString());
        }

        [Fact]
        public void SubscriberFoundByCodeAndPaidPeriodValidates()
        {
            Driver driver = new Driver();
            int code = driver.LastDriverCode() + 1;
            Assert.Equal(1, driver.Insert(code.ToString(), "Ali", "09120000000", "Co", "021", "0", "Iran", "", "ماهانه"));
            DataTable row = driver.SelectRowByDriverCode(code.ToString());
            Assert.Equal("Ali", row.Rows[0]["DriverName"].ToString());
            string idDriver = row.Rows[0]["idDriver"].ToString();

            PayDriver pay = new PayDriver();
            Assert.Equal(1, pay.Insert(idDriver, "500000", "1405/01/01", "1405/01/31", "1405/01/01", "", "1"));
            Assert.Equal("1405/01/31", pay.Validate("1405/01/15", idDriver).Rows[0]["TaDate"].ToString());
            Assert.Empty(pay.Validate("1405/02/01", idDriver).Rows);
            Assert.Empty(pay.Validate("1404/12/29", idDriver).Rows);
        }

        [Fact]
        public void SettingRowHasFlagsAsBool()
        {
            DataRow row = new Setting().SelectAll().Rows[0];
            Assert.IsType<bool>(row["PrintAuto"]);
            Assert.IsType<bool>(row["isRound"]);
            Assert.Equal("", row["ipBarrEnter"].ToString());
        }

        [Fact]
        public void BackUpThenRestoreBringsBackDeletedRow()
        {
            ReportSms sms = new ReportSms();
            string name = "backup" + Unique();
            sms.Insert("09120000001", name, "");
            string file = Path.Combine(Path.GetTempPath(), name + ".bak");
            Setting setting = new Setting();
            Assert.True(setting.BackUp("ParkingDB", file));
            Assert.True(new FileInfo(file).Length > 0);
            DataRow row = Find(sms.SelectAll(), name);
            sms.Delete(row["idReportSms"].ToString());
            Assert.Null(Find(sms.SelectAll(), name));
            Assert.True(setting.Restore("ParkingDB.mdf", file));
            Assert.NotNull(Find(sms.SelectAll(), name));
            Assert.False(setting.Restore("ParkingDB.mdf", file + ".missing"));
        }

        static DataRow Find(DataTable table, string name)
        {
            foreach (DataRow r in table.Rows) if (r["Name"].ToString() == name) return r;
            return null;
        }

        [Fact]
        public void LockLeavesEveryUserInactive()
        {
            User user = new User();
            user.Insert("lock" + Unique(), "کاربر", "True", "False", "False", "False", "False", "True", "False", "False", "False", "False", "True");
            DataTable before = user.SelectAll();
            try
            {
                new Setting().Lock();
                foreach (DataRow r in user.SelectAll().Rows)
                    Assert.False((bool)r["IsActive"]);
            }
            finally
            {
                foreach (DataRow r in before.Rows)
                    user.Update(r["idUser"].ToString(), r["UserName"].ToString(), r["UserType"].ToString(), r["AReport"].ToString(), r["ASetting"].ToString(), r["ADriver"].ToString(), r["AEditReceipt"].ToString(), r["ADeleteReceipt"].ToString(), r["AChangePass"].ToString(), r["AEditCard"].ToString(), r["AShifting"].ToString(), r["ATemp1"].ToString(), r["ATemp2"].ToString(), r["IsActive"].ToString());
            }
        }
    }
}
