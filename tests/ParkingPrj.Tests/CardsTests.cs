/*
 * Drives the program's card, subscriber, organisation, free-card and personnel forms through their
 * controls, as a user would, and then reads the stored rows back through the DataAccessLayer
 * classes. Dialogs the forms open modally are answered with Steps from FormTest: on a timer, it
 * runs each given action on the next modal form, and it fails the test when a dialog has no action
 * left or an action never ran. StandInMain is called first by the tests whose forms look up a form
 * named frmMain. Values built from Unique() key the rows each test reads back.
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
    /// <summary>
    /// xUnit runs classes of the same named collection one after another, not in parallel; the
    /// other test classes that write to this database share "db".
    /// </summary>
    [Collection("db")]
    public class CardsTests : FormTest
    {
        [Fact]
        public void CardAddedInListAndMadeInvalidThroughCardEdit()
        {
            string no = Unique();
            frmCardList f = new frmCardList();
            f.Show();
            f.txtCardNo.Text = no;
            f.txtCardSerial.Text = "S" + no;
            f.btnNew.PerformClick();
            DataTable dt = new Card().SelectRowByCardNo(no);
            Assert.Equal("S" + no, dt.Rows[0]["CardSerial"].ToString());
            Assert.True((bool)dt.Rows[0]["Valid"]);

            // Makes the new card's row current before btnValid is clicked. First throws, failing
            // the test, if btnNew did not put the card into the grid.
            f.dgv.CurrentCell = f.dgv["CardNo", f.dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["CardNo"].Value.ToString() == no).Index];
            // btnValid must open a frmCardEdit modally. A wrong form type makes the cast throw,
            // which Steps records as the failure after closing that form.
            Steps(f.btnValid.PerformClick, x => { ((frmCardEdit)x).rdbInvalid.Checked = true; ((frmCardEdit)x).btnSave.PerformClick(); });
            Assert.False((bool)new Card().SelectRowByCardNo(no).Rows[0]["Valid"]);
            f.Close();
        }

        [Fact]
        public void SubscriberSavedAndItsPaymentValidates()
        {
            StandInMain();
            string name = "D" + Unique();
            frmDriverEdit f = new frmDriverEdit { Tag = "New" };
            f.Show();
            // The driver code is not typed: it is read from what the form shows once it is open,
            // and it is then used to find the saved row.
            string code = f.txtDriverCode.Text;
            f.txtDriverName.Text = name;
            f.btnSave.PerformClick();
            DataTable dt = new Driver().SelectRowByDriverCode(code);
            Assert.Equal(name, dt.Rows[0]["DriverName"].ToString());
            // After saving, the form's Tag holds the new idDriver instead of "New", and the
            // payment and list checks below use it.
            Assert.Equal(dt.Rows[0]["idDriver"].ToString(), f.Tag.ToString());

            f.txtPricePay.Text = "500000";
            f.txtAzDate.Text = "1403/01/01";
            f.txtTaDate.Text = "1403/01/31";
            f.btnPayNew.PerformClick();
            // The payment covers 1403/01/01 to 1403/01/31. A date inside the range (01/15) returns
            // that row, while dates one day after (1403/02/01) and one day before (1402/12/29)
            // return none.
            DataTable v = new PayDriver().Validate("1403/01/15", f.Tag.ToString());
            Assert.Equal("1403/01/31", v.Rows[0]["TaDate"].ToString());
            Assert.Equal(0, new PayDriver().Validate("1403/02/01", f.Tag.ToString()).Rows.Count);
            Assert.Equal(0, new PayDriver().Validate("1402/12/29", f.Tag.ToString()).Rows.Count);
            f.Close();

            frmDriverList l = new frmDriverList { idUser = "1" };
            l.Show();
            Assert.Contains(l.dgv.Rows.Cast<DataGridViewRow>(), r => r.Cells["DriverCode"].Value.ToString() == code);
            l.Close();
        }

        [Fact]
        public void CreditSubscriberGetsCreditThroughTrans()
        {
            StandInMain();
            frmDriverEdit f = new frmDriverEdit { Tag = "New" };
            f.Show();
            f.txtDriverName.Text = "C" + Unique();
            f.cmbTypeSharing.SelectedIndex = 1;
            f.btnSave.PerformClick();
            f.txtPricePay.Text = "70000";
            f.btnPayNew.PerformClick();
            Assert.Equal("70000", new Trans().tblTrans_ValidDriver(f.Tag.ToString()).Rows[0]["Valid"].ToString());
            Assert.Equal(0, new PayDriver().SelectRows(f.Tag.ToString()).Rows.Count);
            Assert.Contains("70000", f.lblValid.Text);
            f.Close();
            NewReceipt("C" + Unique(), price: 15000, idDriver: f.Tag.ToString());
            Assert.Equal("55000", new Trans().tblTrans_ValidDriver(f.Tag.ToString()).Rows[0]["Valid"].ToString());
        }

        [Fact]
        public void OrganisationKeyF5MatchedByMainFilter()
        {
            Organ o = new Organ();
            // Any organisation already holding F5, for example from an earlier run, is deleted so
            // that the single-row checks below can hold.
            foreach (DataRow r in o.SelectAll().Select("ShortCutKey = 'F5'")) o.Delete(r["idOrgan"].ToString());
            string name = "O" + Unique();
            frmOrganEdit f = new frmOrganEdit { Tag = "New" };
            f.Show();
            f.txtNameOrgan.Text = name;
            f.txtOffer.Text = "20";
            // Calls the private key handler with an F5 KeyEventArgs, as pressing F5 in the box
            // would. If the handler is renamed, GetMethod returns null and Invoke throws.
            typeof(frmOrganEdit).GetMethod("txtShortCutKey_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(f, new object[] { f.txtShortCutKey, new KeyEventArgs(Keys.F5) });
            f.btnSave.PerformClick();

            DataTable dt = o.SelectAll();
            dt.DefaultView.RowFilter = "ShortCutKey = '" + Keys.F5 + "'";
            DataTable one = dt.DefaultView.ToTable();
            Assert.Equal(1, one.Rows.Count);
            Assert.Equal(name, one.Rows[0]["NameOrgan"].ToString());
            Assert.Equal(20, Convert.ToInt32(one.Rows[0]["Offer"].ToString()));
            Assert.False(Convert.ToBoolean(one.Rows[0]["EnterDetails"]));

            // a second organisation may not take the same key
            frmOrganEdit f2 = new frmOrganEdit { Tag = "New" };
            f2.Show();
            f2.txtNameOrgan.Text = name + "b";
            // The key is typed straight into the box instead of being set through the handler.
            // Saving must then raise a message box, whose "OK" button Click finds by its text, and
            // the F5 row count must stay at one.
            f2.txtShortCutKey.Text = "F5";
            Steps(f2.btnSave.PerformClick, Press("OK"));
            Assert.Single(o.SelectAll().Select("ShortCutKey = 'F5'"));
            f2.Close();

            frmOrganList l = new frmOrganList();
            l.Show();
            Assert.Contains(l.dgv.Rows.Cast<DataGridViewRow>(), r => r.Cells["NameOrgan"].Value.ToString() == name);
            l.Close();
        }

        [Fact]
        public void FreeCardSavedForValidCard()
        {
            StandInMain();
            string no = Unique();
            NewCard(no);
            frmFreeCardEdit f = new frmFreeCardEdit { Tag = "New" };
            f.Show();
            // The card number is set between focusing txtCardNo and txtOwner, as a user moving
            // through the boxes would do.
            f.txtCardNo.Focus();
            f.txtCardNo.Text = no;
            f.txtOwner.Focus();
            f.txtFromValidDate.Text = "1403/01/01";
            f.txtToValidDate.Text = "1403/12/29";
            f.chkValidateState.Checked = true;
            f.txtPathPicOwner.Text = "/var/tmp/" + no + ".jpg"; // no picture there: none is shown
            // The save must show one message box, which is answered "OK". Steps fails the test if
            // none opens.
            Steps(() => Click(f, "btnSave"), Press("OK"));
            DataTable dt = new FreeCard().SelectRowByIdCard(new Card().SelectRowByCardNo(no).Rows[0]["idCard"].ToString());
            Assert.True((bool)dt.Rows[0]["ValidateState"]);
            Assert.Equal("1403/12/29", dt.Rows[0]["ToValidDate"].ToString());
            Assert.DoesNotContain(new FreeCard().ValidFreeCardCount().Rows.Cast<DataRow>(), r => r["CardNo"].ToString() == no);

            frmFreeCardList l = new frmFreeCardList();
            l.Show();
            Assert.Contains(l.dgv.Rows.Cast<DataGridViewRow>(), r => r.Cells["CardNo"].Value.ToString() == no);
            l.dgv.CurrentCell = l.dgv["CardNo", l.dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["CardNo"].Value.ToString() == no).Index];
            // btnEdit must open the current card's frmFreeCardEdit modally. The step checks that
            // the saved ValidateState was loaded back, then closes the form.
            Steps(() => Click(l, "btnEdit"), x => { Assert.True(((frmFreeCardEdit)x).chkValidateState.Checked); x.Close(); });
            l.Close();
        }

        [Fact]
        public void PersonnelRowSaved()
        {
            string name = "P" + Unique();
            frmPersonelList f = new frmPersonelList();
            f.Show();
            f.txtPersonelName.Text = name;
            f.txtJob.Text = "نگهبان";
            f.txtLable.Text = "L1";
            f.btnNew.PerformClick();
            // Indexing with [0] throws, failing the test, if btnNew saved no row with that name.
            DataRow r = new Personel().SelectAll().Select("PersonelName = '" + name + "'")[0];
            Assert.Equal("نگهبان", r["Job"].ToString());
            Assert.Equal("L1", r["Lable"].ToString());
            f.Close();
        }
    }
}
