/*
 * Exercises the receipt forms (edit, list, delete-all, plate edit, entry dialog, plate search) and
 * reads their effects back through the DataAccessLayer classes and LastSecure. Every test starts
 * from StandInMain in the constructor. Receipts are seeded with Enter and NewReceipt, and CarType
 * adds a tariff with known prices. Select picks a grid row by idReceipt, so list buttons act on
 * it. Dialogs the buttons open are answered through Steps with Press or handler lambdas.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ParkingPrj.DataAccessLayer;
using ParkingPrj.UserInterFace;
using Xunit;
using static ParkingPrj.Tests.Db;

namespace ParkingPrj.Tests
{
    /// <summary>
    /// The receipt forms opened as frmMain opens them, behind a stand-in frmMain that carries the
    /// manager's rights row in its Tag and the picture path box the camera writes to.
    /// </summary>
    [Collection("db")]
    public class ReceiptsTests : FormTest
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so StandInMain runs before every one of them.
        /// </summary>
        public ReceiptsTests()
        {
            StandInMain();
        }

        /// <summary>An hourly tariff: 5000 the first hour, 3000 each further hour, 15 minutes' grace.</summary>
        static string CarType(string name)
        {
            // Worked example: a stay of 10:00 to 12:30 is 2 h 30; the first hour costs 5000, and 1
            // h 30 past the 15-minute grace is charged as 2 hours of 3000, which gives 11000.
            // LAST_INSERT_ID returns the new idCarType.
            return Sql("INSERT INTO tblCarType (CarType, TariffType, HourStay1, HourStayMore1, HourStayDay, HourStayEqualDay, OffTime) " +
                "VALUES (@p0, '1', 5000, 3000, 50000, 20, 15); SELECT LAST_INSERT_ID()", name).ToString();
        }

        /// <summary>An open receipt of the casual driver, serial 1, entered 1403/05/01 10:00.</summary>
        static string Enter(string idCard, string tag, string idCarType)
        {
            // The driver is looked up by driver code "1".
            return NewReceipt(tag, idCard: idCard, idCarType: idCarType, idDriver: new Driver().SelectRowByDriverCode("1").Rows[0]["idDriver"].ToString());
        }

        /// <summary>
        /// Returns false when no grid row has that idReceipt, which the delete test uses to prove a
        /// row has gone.
        /// </summary>
        static bool Select(Form list, string idReceipt)
        {
            DataGridView dgv = (DataGridView)list.Controls["dgv"];
            foreach (DataGridViewRow row in dgv.Rows)
                if (row.Cells["idReceipt"].Value.ToString() == idReceipt)
                {
                    // Making a cell of the row current is what the list's buttons then act on.
                    dgv.CurrentCell = row.Cells["SerialReceipt"];
                    return true;
                }
            return false;
        }

        [Fact]
        public void NewReceiptIsSavedOpenOnItsCard()
        {
            string no = Unique(), idCard = NewCard(no), type = "car" + no;
            CarType(type);
            // "New" in both Tag and Operation opens the form for a new receipt.
            frmReceiptEdit frm = new frmReceiptEdit { Tag = "New", Operation = "New", idUser = "1" };
            Open(frm);
            frm.cmbCarType.SelectedIndex = frm.cmbCarType.Items.IndexOf(type);
            frm.txtCardNo.Text = no;
            // Validating is called directly because no focus change happens here, and it is what
            // ties the card number to its card.
            Call(frm, "txtCardNo_Validating", new CancelEventArgs());
            frm.txtTagNo.Text = "N" + no;
            Steps(() => Click(frm, "btnSave"), Press("OK"));
            DataRow row = new Receipt().tblReceipt_SelectRowByIdCard(idCard).Rows[0];
            Assert.Equal("N" + no, row["TagNo"].ToString());
            Assert.Equal(type, row["CarType"].ToString());
            // The first receipt on a fresh card carries serial 1.
            Assert.Equal("1", row["SerialReceipt"].ToString());

            // A driver code typed and saved by F2 is looked up first: an unknown one is refused, a credit driver's is saved.
            string code = "9" + no.Substring(1), idDriver = Sql("INSERT INTO tblDriver (DriverCode, DriverName, TypeSharing) VALUES (@p0, 'd', 'اعتبار'); SELECT LAST_INSERT_ID()", code).ToString();
            Sql("INSERT INTO tblTrans (idDriver, TransDate, Price) VALUES (@p0, '1403/01/01', 100000)", idDriver);
            frm = new frmReceiptEdit { Tag = "New", Operation = "New", idUser = "1" };
            Open(frm);
            frm.txtTagNo.Text = "T" + no;
            // The same digits with a leading 8, a code no driver has.
            frm.txtDriverCode.Text = "8" + no.Substring(1);
            // Saving with the unknown code is refused through three message boxes.
            Steps(() => Call(frm, "frmReceiptEdit_KeyDown", new KeyEventArgs(Keys.F2)), Press("OK"), Press("OK"), Press("OK"));
            frm.txtDriverCode.Text = code;
            Steps(() => Call(frm, "frmReceiptEdit_KeyDown", new KeyEventArgs(Keys.F2)), Press("OK"));
            // The saved receipt carries the credit driver's id.
            Assert.Equal(idDriver, Sql("SELECT idDriver FROM tblReceipt WHERE TagNo = @p0", "T" + no).ToString());
        }

        [Fact]
        public void ExitFromTheListIsPricedByTheTariff()
        {
            string no = Unique(), idCard = NewCard(no);
            // The receipt is entered at the default 10:00 on the new tariff.
            string id = Enter(idCard, "X" + no, CarType("car" + no));
            frmReceiptList list = Open(new frmReceiptList { TypeRecept = "Enter" });
            Select(list, id);
            Steps(() => Click(list, "btnRecExit"), f =>
            {
                frmReceiptEdit exit = (frmReceiptEdit)f;
                exit.txtExitDate.Text = "1403/05/01";
                exit.txtExitTime.Text = "12:30";
                Click(exit, "btnSave");
            }, Press("OK"));
            DataRow row = new Receipt().SelectRow(id).Rows[0];
            Assert.Equal("12:30", row["ExitTime"].ToString());
            Assert.Equal("11000", row["Price"].ToString()); // 5000 + 2 hours * 3000, 30 minutes past the grace
            Assert.Equal("11000", row["PricePayment"].ToString());
            Assert.Empty(new Receipt().tblReceipt_SelectRowByIdCard(idCard).Rows);
            Assert.Contains("ثبت خروج قبض", LastSecure("1"));
        }

        [Fact]
        public void ListedAsIssuedThenDeletedWithALogRow()
        {
            string no = Unique();
            // Three receipts with no card (idCard "0") share the digits of no.
            string id = Enter("0", "D" + no, "1"), b = Enter("0", "B" + no, "1"), c = Enter("0", "C" + no, "1");
            frmReceiptList list = Open(new frmReceiptList { TypeRecept = "Enter" });
            Assert.True(Select(list, id));
            Steps(() => Click(list, "btnDelete"), Press("Yes"));
            Assert.Empty(new Receipt().SelectRow(id).Rows);
            Assert.False(Select(list, id));
            Assert.True(Select(list, b) && Select(list, c));
            // lblCount must match the grid after the deletion.
            Assert.Equal(((DataGridView)list.Controls["dgv"]).Rows.Count.ToString(), list.Controls["lblCount"].Text);
            Assert.Contains("D" + no, LastSecure("1"));

            // Under a search: an edit taking the last row out of it, Up and Down with no row, a new receipt coming into it.
            string x = Enter("0", "X" + no, CarType("car" + no));
            list = Open(new frmReceiptList { TypeRecept = "Enter" });
            TextBox search = Field<TextBox>(list, "txtSearch");
            list.cmbSearch.Text = "همه";
            // The search is by no, which matches B, C and X here; D has already been deleted.
            search.Text = no;
            Call(list, "txtSearch_KeyDown", new KeyEventArgs(Keys.Return));
            Assert.True(Select(list, x));
            // Editing X's plate to Z0000 takes it out of the search, so 3 rows become 2.
            Steps(() => Click(list, "btnEdit"), f => { ((frmReceiptEdit)f).txtTagNo.Text = "Z0000"; Click(f, "btnSave"); }, Press("OK"));
            Assert.Equal("2", list.Controls["lblCount"].Text);
            // A search that matches nothing, followed by Up and Down on an empty grid.
            search.Text = "Q" + no;
            Call(list, "txtSearch_KeyDown", new KeyEventArgs(Keys.Return));
            Call(list, "txtSearch_KeyDown", new KeyEventArgs(Keys.Up));
            Call(list, "txtSearch_KeyDown", new KeyEventArgs(Keys.Down));
            // A new receipt whose plate matches the search enters it, giving 1 row.
            Steps(() => Click(list, "btnNew"), f => { ((frmReceiptEdit)f).txtTagNo.Text = "Q" + no; Click(f, "btnSave"); }, Press("OK"));
            Assert.Equal("1", list.Controls["lblCount"].Text);
        }

        [Fact]
        public void EscapeDisablesTheCardAndCancellingGivesItBack()
        {
            string no = Unique(), idCard = NewCard(no);
            string id = Enter(idCard, "E" + no, "1");
            frmReceiptList list = Open(new frmReceiptList());
            Select(list, id);
            Steps(() => Click(list, "btnEsc"), Press("Yes"));
            Assert.True((bool)new Receipt().SelectRow(id).Rows[0]["ESC"]);
            Assert.False((bool)new Card().SelectRow(idCard).Rows[0]["Valid"]);
            // tblReceipt_TagEsc finds the escaped plate.
            Assert.Single(new Receipt().tblReceipt_TagEsc("E" + no).Rows);

            // Running Esc again on the same receipt undoes it.
            Select(list, id);
            Steps(() => Click(list, "btnEsc"), Press("Yes"));
            Assert.False((bool)new Receipt().SelectRow(id).Rows[0]["ESC"]);
            Assert.True((bool)new Card().SelectRow(idCard).Rows[0]["Valid"]);
            // The card gets its open receipt back.
            Assert.Single(new Receipt().tblReceipt_SelectRowByIdCard(idCard).Rows);
        }

        [Fact]
        public void DeleteAllRemovesTheReceipts()
        {
            string no = Unique();
            string a = Enter("0", "A" + no, "1"), b = Enter("0", "B" + no, "1");
            // The test passes idUser "1", which is the user the log row below must start with.
            frmReceiptDelete frm = Open(new frmReceiptDelete { idUser = "1" });
            Click(frm, "btnDelete");
            Assert.Empty(new Receipt().SelectRow(a).Rows);
            Assert.Empty(new Receipt().SelectRow(b).Rows);
            Assert.StartsWith("1 حذف كلي قبوض", LastSecure("1"));
        }

        [Fact]
        public void EditTagChangesThePlateOfTheCardsOpenReceipt()
        {
            string no = Unique(), idCard = NewCard(no);
            string id = Enter(idCard, "P" + no, "1");
            // The card number is set before Open, so Load finds the card's open receipt and shows
            // its plate.
            frmEditTag frm = new frmEditTag();
            frm.txtCardNo.Text = no;
            Open(frm);
            Assert.Equal("P" + no, frm.txtTagNo.Text);
            frm.txtTagNo.Text = "Q" + no;
            Click(frm, "btnSave");
            Assert.Equal("Q" + no, new Receipt().SelectRow(id).Rows[0]["TagNo"].ToString());
        }

        [Fact]
        public void GetFlagGivesTypePlateSerialAndPicture()
        {
            string no = Unique(), type = "car" + no, idCarType = CarType(type);
            // A receipt entered beforehand, after which the dialog's serial is expected to be 2.
            Enter("0", "F" + no, idCarType);
            string pic = Path.Combine(Path.GetTempPath(), "flag" + no + ".jpg");
            // A blank 64 x 48 JPEG, so the dialog has a real picture file to load.
            new Bitmap(64, 48).Save(pic, System.Drawing.Imaging.ImageFormat.Jpeg);
            frmGetFlag frm = Open(new frmGetFlag { TakePic = true, idCard = "0" });
            frm.cmbCarType.SelectedIndex = frm.cmbCarType.Items.IndexOf(type);
            frm.txtEnterPic.Text = pic;
            frm.txtTagNo.Text = "G" + no;
            Click(frm, "btnSave");
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal(idCarType, frm.idCarType);
            Assert.Equal("2", frm.SerialReceipt);
            Assert.NotNull(frm.pcbFrame.Image);
        }

        [Fact]
        public void TagSeachListsThePlatesRecords()
        {
            string no = Unique();
            // The plate is built from no the same way as in the plate reader test, then split
            // across the four boxes below.
            new Tag().Insert(no.Substring(0, 2) + "ب" + no.Substring(2, 3) + "ایران" + no.Substring(5, 2), "1403/05/01", "10:00", "1", "");
            frmTagSeach frm = new frmTagSeach();
            frm.txtt1.Text = no.Substring(0, 2);
            frm.txtt2.Text = "ب";
            frm.txtt3.Text = no.Substring(2, 3);
            frm.txtt4.Text = no.Substring(5, 2);
            // The boxes are filled before Open, so Load searches with them.
            Open(frm);
            Assert.Equal(1, ((DataGridView)frm.Controls["dgv"]).Rows.Count);
        }
    }
}
