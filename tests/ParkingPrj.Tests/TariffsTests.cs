/*
 * Drives the settings-table forms (car types with day ranges, rounding, banned plates, users, SMS
 * recipients, frmSetting) through their buttons and checks what reaches the database. AddRow
 * clicks a form's add button and fills the new last row of the grid's DataTable, and Grid reaches
 * that table by control name. Tests that delete or rewrite shared rows copy them aside first and
 * put them back in finally.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ParkingPrj.DataAccessLayer;
using ParkingPrj.UserInterFace;
using Xunit;
using static ParkingPrj.Tests.Db;

namespace ParkingPrj.Tests
{
    [Collection("db")]
    public class TariffsTests : FormTest
    {
        /// <summary>
        /// Find with true searches nested controls too, so a grid inside a panel is found; its
        /// DataSource is expected to be a DataTable.
        /// </summary>
        static DataTable Grid(Form f, string grid = "dgv") { return (DataTable)((DataGridView)f.Controls.Find(grid, true)[0]).DataSource; }

        /// <summary>Clicks the form's add button and fills the grid row it adds.</summary>
        static void AddRow(Form f, string button, string grid, params object[] values)
        {
            // The add button appends a row, so the last row is the new one.
            Click(f, button);
            DataRow r = Grid(f, grid).Rows[Grid(f, grid).Rows.Count - 1];
            // values alternate column name and value, e.g. "FromDay", 1, "ToDay", 7 sets FromDay =
            // 1 and ToDay = 7.
            for (int i = 0; i < values.Length; i += 2) r[(string)values[i]] = values[i + 1];
        }

        [Fact]
        public void TariffWithDayRangesSavedThenEditedFromList()
        {
            string name = "car" + Unique();
            frmCarTypeEdit fm = new frmCarTypeEdit();
            fm.Tag = "New";
            fm.Show();
            fm.txtCarType.Text = name;
            // The first tariff type item is chosen by its text.
            fm.cmbTariffType.Text = (string)fm.cmbTariffType.Items[0];
            fm.txtHourStay1.Text = "3000";
            fm.txtTaSat1.Text = "18:30";
            // The day range grid is shown for this tariff type.
            Assert.True(fm.Controls.Find("dgvTariffDay", true)[0].Visible);
            AddRow(fm, "btnAddDay", "dgvTariffDay", "FromDay", 1, "ToDay", 7, "Price", 1000, "PrePrice", 0);
            // Two ranges: days 1-7 at 1000 and days 8-30 at 2000 with a 7000 prepayment.
            AddRow(fm, "btnAddDay", "dgvTariffDay", "FromDay", 8, "ToDay", 30, "Price", 2000, "PrePrice", 7000);
            Click(fm, "btnSave");
            // A successful save closes and disposes the form.
            Assert.True(fm.IsDisposed);

            string id = new CarType().SelectAll().Select("CarType = '" + name + "'")[0]["idCarType"].ToString();
            DataRow row = new CarType().SelectRow(id).Rows[0];
            Assert.Contains("مان", row["TariffType"].ToString());
            Assert.Equal(3000, Convert.ToInt32(row["HourStay1"]));
            Assert.Equal("18:30", row["taSat1"].ToString());
            Assert.Equal(2, new TariffDay().SelectRowsByIdCarType(id).Rows.Count);

            frmCarTypeList list = new frmCarTypeList();
            list.Show();
            // Makes the new tariff's row current, so Edit opens it.
            list.dgv.CurrentCell = list.dgv["CarType", list.dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["CarType"].Value.ToString() == name).Index];
            Steps(() => Click(list, "btnEdit"), f =>
            {
                frmCarTypeEdit edit = (frmCarTypeEdit)f;
                Assert.Equal("18:30", edit.txtTaSat1.Text);
                edit.txtHourStay1.Text = "3500";
                Click(edit, "btnRemoveDay"); // the first range is the current row
                Click(edit, "btnSave");
            });

            // every tariff deleted, then one added: the row selected before lies past the one left
            Sql("CREATE TABLE keepCarType AS SELECT * FROM tblCarType");
            try
            {
                int n = list.dgv.Rows.Count;
                // One delete per row, each confirmed with its own Yes, n times.
                Steps(() => { for (int i = 0; i < n; i++) Click(list, "btnDelete"); }, Enumerable.Repeat(Press("Yes"), n).ToArray());
                Steps(() => Click(list, "btnNew"), f =>
                {
                    frmCarTypeEdit add = (frmCarTypeEdit)f;
                    add.txtCarType.Text = name + "b";
                    add.cmbTariffType.Text = (string)add.cmbTariffType.Items[0];
                    Click(add, "btnSave");
                });
                // After the deletions and one addition, the grid holds only the new tariff.
                Assert.Equal(name + "b", list.dgv.Rows.Cast<DataGridViewRow>().Single().Cells["CarType"].Value.ToString());
            }
            finally { Sql("DELETE FROM tblCarType; INSERT INTO tblCarType SELECT * FROM keepCarType; DROP TABLE keepCarType"); }
            list.Close();
            Assert.Equal(3500, Convert.ToInt32(new CarType().SelectRow(id).Rows[0]["HourStay1"]));
            // With the 1-7 range removed, only the range starting at 8 is left.
            Assert.Equal("8", new TariffDay().SelectRowsByIdCarType(id).Rows.Cast<DataRow>().Single()["FromDay"].ToString());
        }

        [Fact]
        public void RoundingRowAddedEditedAndDeletedInRoundList()
        {
            // A value range no other row is likely to use: e.g. Unique 12345678 % 40000 = 25678,
            // so low = 2,100,000,000 + 25,678,000 = 2,125,678,000. Even the largest low + 100
            // stays below int.MaxValue.
            int low = 2100000000 + int.Parse(Unique()) % 40000 * 1000;
            // A price inside the new range.
            string price = (low + 42).ToString();
            frmRoundList fm = new frmRoundList();
            fm.Show();
            AddRow(fm, "btnNew", "dgv", "FromPrice", low, "ToPrice", low + 99, "PriceRound", low + 100);
            Click(fm, "btnSave");
            // Prices from low to low + 99 round up to low + 100.
            Assert.Equal((low + 100).ToString(), new Round().isPriceRound(price).Rows[0]["PriceRound"].ToString());

            DataRow mine = Grid(fm).Select("FromPrice = " + low)[0];
            // The rule is edited in the grid to round down to low.
            mine["PriceRound"] = low;
            Click(fm, "btnSave");
            Assert.Equal(low.ToString(), new Round().isPriceRound(price).Rows[0]["PriceRound"].ToString());

            fm.dgv.CurrentCell = fm.dgv["FromPrice", Grid(fm).Rows.IndexOf(Grid(fm).Select("FromPrice = " + low)[0])];
            Click(fm, "btnDelete");
            Click(fm, "btnSave");
            // With the rule gone, isPriceRound returns the price itself.
            Assert.Equal(price, new Round().isPriceRound(price).Rows[0]["PriceRound"].ToString());
            fm.Close();
        }

        [Fact]
        public void BannedPlateAddedFromStopTagListIsFound()
        {
            // "12ب" plus eight digits is 11 characters, padded with '0' to 13, e.g.
            // "12ب1234567800".
            string tag = ("12ب" + Unique()).PadRight(13, '0').Substring(0, 13);
            frmStopTagList list = new frmStopTagList();
            list.Show();
            Steps(() => Click(list, "btnNew"), f =>
            {
                frmStopTagEdit edit = (frmStopTagEdit)f;
                edit.txtTagNo.Text = tag;
                edit.txtReason.Text = "سرقت";
                Click(edit, "btnSave");
            }, Press("OK"));
            Assert.Equal("سرقت", new StopTag().Found(tag).Rows.Cast<DataRow>().Single()["reason"].ToString());
            Assert.Single(Grid(list).Select("TagNo = '" + tag + "'"));
            list.Close();
        }

        [Fact]
        public void UserAddedWithRightsThenChangesOnlyOwnPassword()
        {
            string name = "user" + Unique();
            frmUserList manager = new frmUserList();
            manager.Show();
            // Only AReport and AEditCard are set; IsActive is not given and still reads true.
            AddRow(manager, "btnNew", "dgv", "UserName", name, "UserType", "کاربر", "AReport", true, "AEditCard", true);
            Click(manager, "btnSave");
            manager.Close();
            DataRow row = new User().SelectAll().Select("UserName = '" + name + "'")[0];
            Assert.True((bool)row["AReport"] && (bool)row["AEditCard"] && (bool)row["IsActive"]);
            Assert.False((bool)row["ASetting"]);

            string id = row["idUser"].ToString();
            string adminPass = new User().SelectRow("1").Rows[0]["Pass"].ToString();
            frmUserList own = new frmUserList();
            // With idUser set, the list shows only that user and keeps Save disabled.
            own.idUser = id;
            own.Show();
            Assert.Equal(1, own.dgv.Rows.Count);
            Assert.False(own.Controls.Find("btnSave", true)[0].Enabled);
            own.txtPass.Text = "p" + name;
            Click(own, "btnChangePass");
            own.Close();
            Assert.Equal("p" + name, new User().SelectRow(id).Rows[0]["Pass"].ToString());
            // The admin's password is unchanged, so the change reached only the user's own row.
            Assert.Equal(adminPass, new User().SelectRow("1").Rows[0]["Pass"].ToString());
        }

        [Fact]
        public void UserHoldingReceiptsIsNotDeleted()
        {
            string name = "cashier" + Unique();
            new User().Insert(name, "کاربر", "False", "False", "False", "False", "False", "False", "False", "False", "False", "False", "True");
            string id = new User().SelectAll().Select("UserName = '" + name + "'")[0]["idUser"].ToString();
            // A receipt on this user, which is what blocks the deletion.
            NewReceipt("11ب22233", idDriver: "1", idUser: id);
            frmUserList fm = new frmUserList();
            fm.Show();
            fm.dgv.CurrentCell = fm.dgv["UserName", Grid(fm).Rows.IndexOf(Grid(fm).Select("idUser = " + id)[0])];
            // The refusal comes as one message box; the following save then has nothing removed to
            // write.
            Steps(() => Click(fm, "btnDelete"), Press("OK"));
            Click(fm, "btnSave");
            fm.Close();
            Assert.Single(new User().SelectRow(id).Rows);
        }

        [Fact]
        public void RecipientSavedInReportSmsList()
        {
            string name = "sms" + Unique();
            frmReportSmsList fm = new frmReportSmsList();
            fm.Show();
            AddRow(fm, "btnNew", "dgv", "Mobile", "09121234567", "Name", name);
            Click(fm, "btnSave");
            fm.Close();
            Assert.Equal("09121234567", new ReportSms().SelectAll().Select("Name = '" + name + "'")[0]["Mobile"].ToString());
        }

        [Fact]
        public void SettingChangedInFrmSettingIsReadBackWhole()
        {
            // CamNo is kept so it can be restored after the blank value below.
            string cam = new Setting().SelectAll().Rows[0]["CamNo"].ToString();
            Sql("UPDATE tblSetting SET CamNo = ''"); // no camera item: none selected, kept on save
            DataRow before = new Setting().SelectAll().Rows[0];
            string name = "park" + Unique();
            frmSetting fm = new frmSetting();
            Steps(fm.Show, Press("OK")); // no logo at ArmPath: Load says so in a box
            fm.txtParkingName.Text = name;
            // The save shows two message boxes.
            Steps(() => Click(fm, "btnSave"), Press("OK"), Press("OK"));
            DataRow after = new Setting().SelectAll().Rows[0];
            Assert.Equal(name, after["ParkingName"].ToString());
            string diff = "";
            // Every column except ParkingName and PathCaptureCard must read back the same, and any
            // difference is collected into diff.
            foreach (DataColumn c in before.Table.Columns)
                if (c.ColumnName != "ParkingName" && c.ColumnName != "PathCaptureCard" && before[c.ColumnName].ToString() != after[c.ColumnName].ToString())
                    diff += c.ColumnName + ": " + before[c.ColumnName] + " -> " + after[c.ColumnName] + "; ";
            // CamNo is restored before the assertion, so a failure still leaves the setting as it
            // was.
            Sql("UPDATE tblSetting SET CamNo = @p0", cam);
            Assert.Equal("", diff);
        }
    }
}
