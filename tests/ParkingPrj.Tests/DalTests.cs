/*
 * Calls DataAccessLayer classes directly, without forms. One test does a backup and restore round
 * trip on the database that removes a row in between, and another locks all users and then
 * restores each user's row as it was.
 */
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
        public void BackUpThenRestoreBringsBackDeletedRow()
        {
            ReportSms sms = new ReportSms();
            string name = "backup" + Unique();
            sms.Insert("09120000001", name, "");
            string file = Path.Combine(Path.GetTempPath(), name + ".bak");
            Setting setting = new Setting();
            // The row is inserted before the backup and deleted after it, so finding it again
            // after Restore shows the data came from the backup file.
            Assert.True(setting.BackUp("ParkingDB", file));
            Assert.True(new FileInfo(file).Length > 0);
            DataRow row = Find(sms.SelectAll(), name);
            sms.Delete(row["idReportSms"].ToString());
            Assert.Null(Find(sms.SelectAll(), name));
            Assert.True(setting.Restore("ParkingDB.mdf", file));
            Assert.NotNull(Find(sms.SelectAll(), name));
            // A backup file that does not exist makes Restore return false rather than throw.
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
                // The users read before Lock are written back in finally, IsActive included, so
                // the other tests find the users as they were even when an assertion here fails.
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
