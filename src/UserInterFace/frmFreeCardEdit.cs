/*
 * Validates and saves free-card records, one card at a time or as a batch of available cards. The
 * visibility of lblCountCardNo picks the mode. Tag holds "New" or the idFreeCard of the row being
 * edited, and must be set before Save is pressed. HasError gathers every validation message and,
 * in single mode, resolves idCard from the typed card number; btnSave_Click then inserts or
 * updates with that idCard. The owner picture is kept as a path in txtPathPicOwner, and its change
 * handler reloads the picture box.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ParkingPrj.UserInterFace
{
    public partial class frmFreeCardEdit : Form
    {
        public frmFreeCardEdit()
        {
            InitializeComponent();
        }
        #region Variable
        /// <summary>
        /// Backs idCard: the Card row's idCard for the typed number, "0" when no card matches, and
        /// briefly null inside HasError.
        /// </summary>
        private string idCardValue;
        DataAccessLayer.FreeCard refFreeCard = new DataAccessLayer.FreeCard();
        DataTable dtFreeCard = new DataTable();
        DataAccessLayer.Card refCard = new DataAccessLayer.Card();
        /// <summary>
        /// dtCard is overwritten by every card lookup in txtCardNo_Validated and HasError, so only
        /// the latest lookup's rows matter.
        /// </summary>
        DataTable dtCard = new DataTable();

        public string idCard
        {
            get { return idCardValue; }
            set { idCardValue = value; }
        }
        #endregion

        #region For Browse
        /// <summary>
        /// With an empty path the change handler skips loading, and the empty path is what Save
        /// stores for the picture.
        /// </summary>
        private void btnRemovePic_Click(object sender, EventArgs e)
        {
            pcbPicture.Image = null;
            txtPathPicOwner.Text = "";
        }

        private void btnAddPic_Click(object sender, EventArgs e)
        {
            string fileName = "";
            openFilePic.Filter = "Image Files(*.jpg)|*.jpg|Bitmap Files(*.bmp)|*.bmp|All Files(*.*)|*.*";
            if (openFilePic.ShowDialog() != DialogResult.OK) return;
            fileName = openFilePic.FileName.ToString();
            // Only the extension text is checked. Choosing "All Files" with another type shows the
            // error instead of loading the image, and so does a file that is no image.
            if (fileName.ToUpper().Contains(".JPG") || fileName.ToUpper().Contains(".BMP"))
            {
                try
                {
                    pcbPicture.Load(fileName);
                    // Setting the path fires txtPathPicOwner_TextChanged, which loads the same
                    // file a second time.
                    txtPathPicOwner.Text = fileName;
                }
                catch
                {
                    MessageBox.Show("فايل انتخابي مورد نظر شما معتبر نيست", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("فايل انتخابي مورد نظر شما معتبر نيست", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// The picture is loaded from any non-empty path, including one set by code. A path that
        /// does not load (a moved or deleted file, a path partly typed) shows no picture.
        /// </summary>
        private void txtPathPicOwner_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtPathPicOwner.Text != "")
                    pcbPicture.Load(txtPathPicOwner.Text);
            }
            catch
            {
                pcbPicture.Image = null;
            }
        }
        #endregion

        #region For Save
        /// <summary>
        /// Runs every check instead of stopping at the first, adds one line per failure, shows them
        /// together in one box, and returns true if any failed. In single mode it also leaves
        /// idCard set for btnSave_Click.
        /// </summary>
        private bool HasError()
        {
            string be = "";
            if (lblCountCardNo.Visible == false)
            {
                // A blank or zero card number skips these checks, but the lookup after this block
                // still runs.
                if (txtCardNo.TextValue > 0)
                {
                    dtCard = refCard.SelectRowByCardNo(txtCardNo.Text);
                    if (dtCard.Rows.Count == 0)
                    {
                        be = be + "شماره كارت پيدا نشد" + "\n";
                        idCard = null;
                    }
                    else
                    {
                        DataTable dtRecipt = new DataTable();
                        DataAccessLayer.Receipt refRecipt = new DataAccessLayer.Receipt();
                        dtRecipt = refRecipt.SelectAll("Enter");
                        // Filters the rows returned for "Enter"; any match for this card number
                        // adds an error, so the card cannot be saved while it is in that state.
                        dtRecipt.DefaultView.RowFilter = "CardNo =" + txtCardNo.Text;
                        if (dtRecipt.DefaultView.Count > 0)
                        {
                            be = be + "كارت مورد نظر اكنون در اختيار خودروي متوقف در پاركينگ ميباشد" + "\n";
                        }
                        DataTable dtDriver = new DataTable();
                        DataAccessLayer.Driver refDriver = new DataAccessLayer.Driver();
                        // A driver row linked to this card also adds an error, naming that
                        // driver's code and name.
                        dtDriver = refDriver.SelectRowByIdCard(dtCard.Rows[0]["idCard"].ToString());
                        if (dtDriver.Rows.Count > 0)
                        {
                            be = be + "كارت مورد نظر براي راننده به كد " + dtDriver.Rows[0]["DriverCode"].ToString() + " بنام " + dtDriver.Rows[0]["DriverName"].ToString() + " ثبت شده است\n";
                        }
                        idCard = dtCard.Rows[0]["idCard"].ToString();
                        // Only the exact text "False" marks the card invalid; any other value goes
                        // on to the duplicate check.
                        if (dtCard.Rows[0]["Valid"].ToString() == "False")
                            be = be + "كارت نا معتبر است\n";
                        else
                        {
                            dtFreeCard = refFreeCard.SelectRowByIdCard(idCard);
                            if (dtFreeCard.Rows.Count > 0)
                            {

                                // When adding, any existing free-card row for this card is a
                                // duplicate. When editing, an existing row is allowed only if its
                                // idFreeCard equals Tag, which is the row being edited.
                                if (Tag.ToString() == "New")
                                    be = be + "اين كارت قبلا ثبت شده است\n";
                                else
                                {
                                    if (dtFreeCard.Rows[0]["idFreeCard"].ToString() != Tag.ToString())
                                    {
                                        be = be + "اين كارت قبلا ثبت شده است\n";
                                    }
                                }

                            }
                        }

                    }
                }
                // Repeats the lookup for any typed value, so idCard leaves HasError as the found
                // idCard or "0" and is never null.
                dtCard = refCard.SelectRowByCardNo(txtCardNo.Text);
                if (dtCard.Rows.Count == 0)
                    idCard = "0";
                else
                    idCard = dtCard.Rows[0]["idCard"].ToString();
                if (idCard == "0")
                    be = be + "شماره كارت وجود ندارد\n";

            }
            else
            {
                // Counts available cards at or above the start number; e.g. start 100 and count 5
                // needs at least five rows with CardNo >= 100.
                DataTable dtCar = refFreeCard.ValidFreeCardCount();
                dtCar.DefaultView.RowFilter = "CardNo >=" + txtFromCardNo.TextValue.ToString();
                if (dtCar.DefaultView.Count < Convert.ToInt32(txtCountCard.TextValue))
                {
                    be=be + "تعداد مورد نظر بيش از موجودي كارتهاي فعال در دسترس ميباشد." + "\n";
                }
                if (txtFromCardNo.TextValue == 0)
                    be = be + "شماره شروع كارتهاي رايگان نا مشخص است\n";
                if (txtCountCard.TextValue == 0)
                    be = be + "تعداد كارتهاي رايگان مشخص نشده است\n";
            }
            if (txtFromValidDate.Text.Contains("_"))
                be = be + "تاريخ شروع معتبر نيست\n";
            if (txtToValidDate.Text.Contains("_"))
                be = be + "تاريخ خاتمه معتبر نيست\n";
            // Dates are compared as text in the fixed 13yy/mm/dd layout, so a later date sorts
            // later: "1399/02/10" is before "1399/11/05" because '0' precedes '1' in the month.
            if (txtToValidDate.Text.CompareTo(txtFromValidDate.Text) < 0)
                be = be + "تاريخ خاتمه قبل از شروع ميباشد\n";

            if (be != "")
            {
                MessageBox.Show(be, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Saving is only reached after HasError passes, because the single-card branch uses the
        /// idCard that HasError resolved.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (HasError())
                return;
            if (lblCountCardNo.Visible == false)
            {
                if (Tag.ToString() == "New")
                {
                    // Checked.ToString() stores the state as "True" or "False". A return below 1
                    // counts as a failed insert.
                    if (refFreeCard.Insert(idCard.ToString()
                     , txtOwner.Text
                    , txtOwnerMobile.Text
                    , txtPathPicOwner.Text
                    , chkValidateState.Checked.ToString()
                    , txtFromValidDate.Text
                    , txtToValidDate.Text
                    , txtDetails.Text
                    ) < 1)
                    {
                        MessageBox.Show("اطلاعات ذخيره نشد.لطفا صحت اطلاعات را بررسي كنيد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                        MessageBox.Show("ذخيره اطلاعات موفقيت آميز بود", "ذخيره شد", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {

                    // Tag is passed as the key of the free-card row being updated.
                    if (refFreeCard.Update(Tag.ToString()
                    , idCard
                    , txtOwner.Text
                    , txtOwnerMobile.Text
                    , txtPathPicOwner.Text
                    , chkValidateState.Checked.ToString()
                    , txtFromValidDate.Text
                    , txtToValidDate.Text
                    , txtDetails.Text) < 1)
                    {
                        MessageBox.Show("اطلاعات ذخيره نشد.لطفا صحت اطلاعات را بررسي كنيد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                        MessageBox.Show("ذخيره اطلاعات موفقيت آميز بود", "ذخيره شد", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                int iNotOk = 0;
                int iOk = 0;
                // Builds the same filtered list that HasError counted, so at least
                // txtCountCard.TextValue rows are expected here.
                DataTable dtCar = refFreeCard.ValidFreeCardCount();
                dtCar.DefaultView.RowFilter = "CardNo >=" + txtFromCardNo.TextValue.ToString();
                DataTable dt2 = dtCar.DefaultView.ToTable();
                // i starts at 1, so row i-1 is used. With start 100 and count 3, the first three
                // rows of the filtered table, in the order they were returned, each get a record
                // with the same owner, dates and details.
                for (int i = 1; i <= txtCountCard.TextValue; i++)
                {
                    if (refFreeCard.Insert(dt2.Rows[i-1]["idCard"].ToString()
                        , txtOwner.Text
                        , txtOwnerMobile.Text
                        , txtPathPicOwner.Text
                        , chkValidateState.Checked.ToString()
                        , txtFromValidDate.Text
                        , txtToValidDate.Text
                        , txtDetails.Text
                        ) < 1)
                    {
                        iNotOk = iNotOk + 1;
                    }
                    else
                        iOk = iOk + 1;
                }
                string be="";
                // Reports how many inserts succeeded and how many failed; inserts that already
                // succeeded are kept.
                if (iNotOk > 0)
                {
                    be="تعداد " + iOk.ToString() + " ايجاد شد . تعداد " + iNotOk.ToString() + " بعلت رخداد خطا ايجاد نشد";
                    MessageBox.Show(be, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    be="تعداد " + iOk.ToString() + " ايجاد شد .";
                    MessageBox.Show(be, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            // Reached after a successful single save or any finished batch; a failed single save
            // returns earlier and leaves the form open.
            Close();
        }
        #endregion

        #region for Load
        /// <summary>
        /// Resolves idCard as soon as focus leaves the card field, with "0" for an unknown number;
        /// HasError looks the card up again before saving.
        /// </summary>
        private void txtCardNo_Validated(object sender, EventArgs e)
        {
            dtCard = refCard.SelectRowByCardNo(txtCardNo.Text);
            if (dtCard.Rows.Count > 0)
            {
                idCard = dtCard.Rows[0]["idCard"].ToString();
            }
            else
            {
                idCard = "0";
            }
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
