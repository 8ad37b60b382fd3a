/*
 * Shows the rows from FreeCard.SelectAll in a read-only grid and opens frmFreeCardEdit as a modal
 * dialog to add one card, add a batch, or edit the selected card. LoadData replaces dtFreeCard
 * with a fresh result every time. Because of that, the New, Edit and batch handlers first save the
 * view's sort, filter and row index into fields, wait for the dialog, reload, then restore those
 * and recolor the grid. Delete removes the selected card by its hidden idFreeCard after
 * confirmation. The load handler enables Delete from a flag in frmMain's Tag.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ParkingPrj.Class;
using ParkingPrj.DataAccessLayer;
using System.Data.SqlClient;
namespace ParkingPrj.UserInterFace
{
    public partial class frmFreeCardList : Form
    {
        public frmFreeCardList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// SortItem, FilterItem and CurrentItem carry the view state across the modal dialog. They
        /// are needed because the reload builds a new table whose DefaultView starts unsorted and
        /// unfiltered.
        /// </summary>
        private string SortItem;
        private string FilterItem;
        private int CurrentItem;
        /// <summary>
        /// Starts empty and is replaced by each LoadData call, so any view settings applied to the
        /// old table are lost.
        /// </summary>
        System.Data.DataTable dtFreeCard = new System.Data.DataTable();
        ParkingPrj.DataAccessLayer.FreeCard refFreeCard = new DataAccessLayer.FreeCard();
        ParkingPrj.Class.SetInterface CSI = new ParkingPrj.Class.SetInterface();
        private void btnNew_Click(object sender, EventArgs e)
        {
            SortItem = dtFreeCard.DefaultView.Sort.ToString();
            FilterItem = dtFreeCard.DefaultView.RowFilter.ToString();

            // When the grid is empty, CurrentItem keeps its earlier value, which is 0 on first
            // use.
            if (dgv.Rows.Count > 0) CurrentItem = dgv.CurrentRow.Index;

            frmFreeCardEdit f = new frmFreeCardEdit();
            // The Tag "New" marks an add, whereas Edit puts the row's idFreeCard into the same
            // property.
            f.Tag = "New";
            // ShowDialog blocks until the dialog closes, so the reload below sees anything the
            // dialog saved.
            f.ShowDialog();

            LoadData();
            dtFreeCard.DefaultView.RowFilter = FilterItem;
            dtFreeCard.DefaultView.Sort = SortItem;

            // This guard prevents an out-of-range index. With CurrentItem 7 and only 7 rows after
            // the reload, 7 < 7 is false, so the grid keeps its default selection.
            if (CurrentItem < dgv.Rows.Count)
            {
                // CurrentItem is a row position, not a key: after sorting or filtering the same
                // index may select a different card.
                dgv.CurrentCell = dgv["CardNo", CurrentItem];
            }

            CSI.GridViewColoring(dgv);
        }
        /// <summary>
        /// Every column named below must exist in the SelectAll result. A missing name gives a null
        /// column, and the property access on it throws.
        /// </summary>
        private void LoadData()
        {
            dtFreeCard=refFreeCard.SelectAll();
            dgv.DataSource = dtFreeCard;
            dgv.Columns["CardNo"].HeaderText = "شماره كارت";
            dgv.Columns["Owner"].HeaderText = "دارنده كارت";
            dgv.Columns["OwnetMobile"].HeaderText = "همراه دارنده كارت";
            dgv.Columns["PathPicOwner"].HeaderText = "مسير عكس";
            dgv.Columns["ValidateState"].HeaderText = "وضعيت اعتبار";
            dgv.Columns["FromValidDate"].HeaderText = "از تاريخ";
            dgv.Columns["ToValidDate"].HeaderText = "تا تاريخ";
            dgv.Columns["Detailes"].HeaderText = "توضيحات";
            // These columns are hidden but still bound, so Edit and Delete can read idFreeCard and
            // idCard from them.
            dgv.Columns["idCard"].Visible = false;
            dgv.Columns["idFreeCard"].Visible = false;
            dgv.Columns["CardSerial"].Visible = false;
            dgv.Columns["Valid"].Visible = false;

            dgv.Columns["CardNo"].Width = 100;
            dgv.Columns["Owner"].Width = 150;
            dgv.Columns["OwnetMobile"].Width = 120;
            dgv.Columns["PathPicOwner"].Width = 100;
            dgv.Columns["ValidateState"].Width = 130;
            dgv.Columns["FromValidDate"].Width = 120;
            dgv.Columns["ToValidDate"].Width = 120;
            dgv.Columns["Detailes"].Width = 250;
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count == 0)
            {
                MessageBox.Show("موردي براي ويرايش وجود ندارد","",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return;
            }
            frmFreeCardEdit f = new frmFreeCardEdit();
            // The id travels in Tag, which is how the dialog receives an existing row instead of
            // "New".
            f.Tag=dgv["idFreeCard", dgv.CurrentRow.Index].Value.ToString();
            f.txtCardNo.Text = dgv["CardNo", dgv.CurrentRow.Index].Value.ToString();
            f.txtDetails.Text = dgv["Detailes", dgv.CurrentRow.Index].Value.ToString();
            f.txtFromValidDate.Text = dgv["FromValidDate", dgv.CurrentRow.Index].Value.ToString();
            f.txtOwner.Text = dgv["Owner", dgv.CurrentRow.Index].Value.ToString();
            f.txtOwnerMobile.Text = dgv["OwnetMobile", dgv.CurrentRow.Index].Value.ToString();
            f.txtPathPicOwner.Text = dgv["PathPicOwner", dgv.CurrentRow.Index].Value.ToString();
            f.txtToValidDate.Text = dgv["ToValidDate", dgv.CurrentRow.Index].Value.ToString();
            // A card with no stored state (DBNull) opens unchecked.
            f.chkValidateState.Checked = dgv["ValidateState", dgv.CurrentRow.Index].Value as bool? == true;
            // idCard goes into a field of the dialog rather than a text box.
            f.idCard = dgv["idCard", dgv.CurrentRow.Index].Value.ToString();

            SortItem = dtFreeCard.DefaultView.Sort.ToString();
            FilterItem = dtFreeCard.DefaultView.RowFilter.ToString();
            // This can be read without a check because the guard above ensures the grid has rows.
            CurrentItem = dgv.CurrentRow.Index;
            f.ShowDialog();
            LoadData();
            dtFreeCard.DefaultView.RowFilter = FilterItem;
            dtFreeCard.DefaultView.Sort = SortItem;
            if (CurrentItem < dgv.Rows.Count)
            {
                dgv.CurrentCell = dgv["CardNo", CurrentItem];
            }
            CSI.GridViewColoring(dgv);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {            
            if (dgv.Rows.Count == 0)
            {
                MessageBox.Show("موردي براي حذف وجود ندارد", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Button2 makes No the default, so pressing Enter keeps the card. Both No and Cancel
            // leave the card in place.
            if (MessageBox.Show("براي حذف اين مورد اطمينان داريد؟حذف ميكنيد؟", "تاييد حذف", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {                
                // The database row is deleted first, then the grid row is removed and the list
                // reloaded from the database.
                refFreeCard.Delete(dgv["idFreeCard", dgv.CurrentRow.Index].Value.ToString());
                dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                // The new table's view starts unsorted and unfiltered, and this handler does not
                // restore the earlier sort or filter.
                LoadData();
                CSI.GridViewColoring(dgv);
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void frmFreeCard_Load(object sender, EventArgs e)
        {            
            LoadData();
            CSI.GridViewColoring(dgv);
            CSI.LoadSkin(this);
            // Selects the first card only when there is one, because indexing row 0 of an empty
            // grid would throw.
            if (dgv.Rows.Count != 0) dgv.CurrentCell = dgv["CardNo", 0];

            // frmMain must be open with a DataTable in its Tag. The first row's AEditCard value,
            // converted by Convert.ToBoolean, decides whether Delete is usable, while New, Edit
            // and the batch button stay enabled.
            DataTable dt = (DataTable)Application.OpenForms["frmMain"].Tag;
            btnDelete.Enabled = Convert.ToBoolean(dt.Rows[0]["AEditCard"]);
        }

        private void btnListFree_Click(object sender, EventArgs e)
        {

            frmFreeCardEdit f = new frmFreeCardEdit();
            // Batch mode reuses the same dialog with the from-card-number and count inputs shown
            // and the single card number hidden.
            f.txtFromCardNo.Visible = true;
            f.lblFromCardNo.Visible = true;
            f.lblCardNoCreate.Visible = true;
            f.lblCountCardNo.Visible = true;
            f.txtCountCard.Visible = true;

            f.lblCardNo.Visible = false;
            f.txtCardNo.Visible = false;
            


            f.Tag = "New";
            // Saving and restoring the view are wrapped in empty catches, so an empty grid or a
            // stale index is ignored here.
            try
            {
                SortItem = dtFreeCard.DefaultView.Sort.ToString();
                FilterItem = dtFreeCard.DefaultView.RowFilter.ToString();
                CurrentItem = dgv.CurrentRow.Index;
            }
            catch { }
            f.ShowDialog();

            LoadData();
            try
            {
                dtFreeCard.DefaultView.RowFilter = FilterItem;
                dtFreeCard.DefaultView.Sort = SortItem;
                // This checks the table's row count, not the grid's visible rows. For example,
                // with 20 table rows, a filter leaving 3 visible, and CurrentItem 10, the indexer
                // throws. The catch swallows that exception, and GridViewColoring is skipped.
                if (dtFreeCard.Rows.Count != 0)
                {
                    dgv.CurrentCell = dgv["CardNo", CurrentItem];
                }

                CSI.GridViewColoring(dgv);
            }
            catch { }
        }
    }
}
