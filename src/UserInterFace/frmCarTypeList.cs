/*
 * Lists vehicle types in a read-only grid and lets the user add, edit or delete them through
 * frmCarTypeEdit. Every change follows one path: save the view's sort, filter and current row
 * index, show the edit dialog modally, reload the table from CarType.SelectAll, then put the saved
 * sort, filter and position back and recolor the grid. LoadData replaces the bound DataTable each
 * time, which is why that saved state has to be applied again after each reload.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ParkingPrj.DataAccessLayer;
using ParkingPrj.Class;

namespace ParkingPrj.UserInterFace
{
    public partial class frmCarTypeList : Form
    {
        public frmCarTypeList()
        {
            InitializeComponent();
        }

        #region variable

        private DataTable dtCarTypeList = new DataTable();
        private CarType refCarTypeList = new CarType();
        private SetInterface CSI = new SetInterface();
        /// <summary>
        /// Holds the view state across one dialog round-trip; CurrentItem keeps its last value
        /// whenever it is not reassigned.
        /// </summary>
        private string SortItem; private string FilterItem; private int CurrentItem;
        /// <summary>
        /// These controls are declared here rather than in the designer part, and are public so
        /// other forms can reach them.
        /// </summary>
        public Button btnSelect;
        public Button btnClose;
        public DataGridView dgv;
        #endregion

        #region Event

        /// <summary>
        /// The data must load before coloring and skinning so they apply to the bound rows.
        /// </summary>
        private void frmCarTypeList_Load(object sender, EventArgs e)
        {
            LoadData();
            CSI.GridViewColoring(this.dgv);
            CSI.LoadSkin(this);

            // Guards against an empty result, where row 0 does not exist.
            if (dgv.Rows.Count != 0) dgv.CurrentCell = dgv["CarType", 0];
            
        }
        #endregion

        #region method

        /// <summary>
        /// Binds a fresh table each call, which drops any previous sort and filter; the procedure's
        /// result must include every column named below.
        /// </summary>
        private void LoadData()
        {
            dtCarTypeList = refCarTypeList.SelectAll();
            dgv.DataSource = dtCarTypeList;

            dgv.Columns["CarType"].HeaderText = "نوع وسيله";
            dgv.Columns["HourStay1"].HeaderText = "ساعت اول";
            dgv.Columns["HourStayMore1"].HeaderText = "ورود به ساعت بعدي";
            dgv.Columns["HourStayDay"].HeaderText = "توقف روزانه";
            dgv.Columns["OffTime"].HeaderText = "تخفيف دقيقه";            
            dgv.Columns["HourStayEqualDay"].HeaderText = "معادل يكروز";
            dgv.Columns["idCarType"].Visible = false;
            // The "##,##" format groups thousands, so 12000 shows as 12,000, while zero shows as
            // an empty cell because # prints no digit.
            dgv.Columns["HourStayEqualDay"].DefaultCellStyle.Format = "##,##";
            dgv.Columns["HourStay1"].DefaultCellStyle.Format = "##,##";
            dgv.Columns["HourStayMore1"].DefaultCellStyle.Format = "##,##";
            dgv.Columns["HourStayDay"].DefaultCellStyle.Format = "##,##";
            dgv.Columns["OffTime"].DefaultCellStyle.Format = "##,##";
            dgv.Columns["CarType"].Width = 110;
            dgv.Columns["HourStayEqualDay"].Width = 110;
            dgv.Columns["HourStay1"].Width = 110;
            dgv.Columns["HourStayMore1"].Width = 110;
            dgv.Columns["HourStayDay"].Width = 110;
            dgv.Columns["OffTime"].Width = 110;

        }
        #endregion

        /// <summary>
        /// Tag "New" tells the edit form to insert; btnEdit passes the row id in Tag instead.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            SortItem = dtCarTypeList.DefaultView.Sort.ToString();
            FilterItem = dtCarTypeList.DefaultView.RowFilter.ToString();
            // With no rows there is no current row, so CurrentItem keeps its earlier value.
            if (dgv.Rows.Count > 0) CurrentItem = dgv.CurrentRow.Index;
            frmCarTypeEdit fm = new frmCarTypeEdit();

            fm.Tag = "New";
            fm.ShowDialog();
            LoadData();
            dtCarTypeList.DefaultView.RowFilter = FilterItem;
            dtCarTypeList.DefaultView.Sort = SortItem;
            // The saved index may now be past the end, for example after rows were filtered away,
            // so the position is restored only if it still exists.
            if (CurrentItem < dgv.Rows.Count)
            {
                dgv.CurrentCell = dgv["CarType", CurrentItem];
            }
            
            CSI.GridViewColoring(this.dgv);
        
        
        }

        /// <summary>
        /// Copies every field of the current row into the edit form before showing it.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count == 0) {
                MessageBox.Show("موردي براي ويرايش وجود ندارد", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else {

                frmCarTypeEdit fm = new frmCarTypeEdit();
                // The row id goes into Tag as well as idCarType below, which marks this as an edit
                // rather than "New".
                fm.Tag = dgv["idCarType", dgv.CurrentRow.Index].Value.ToString();
                fm.txtCarType.Text = dgv["CarType", dgv.CurrentRow.Index].Value.ToString();
                fm.txtHourStay1.Text = dgv["HourStay1", dgv.CurrentRow.Index].Value.ToString();
                fm.txtHourStay2_20.Text = dgv["HourStayMore1", dgv.CurrentRow.Index].Value.ToString();
                fm.txtHourStayDay.Text = dgv["HourStayDay", dgv.CurrentRow.Index].Value.ToString();
                fm.txtHourStayEqualDay.Text = dgv["HourStayEqualDay", dgv.CurrentRow.Index].Value.ToString();
                fm.txtOffTime.Text = dgv["OffTime", dgv.CurrentRow.Index].Value.ToString();
                fm.txtMinuteOff.Text = dgv["MinuteOff", dgv.CurrentRow.Index].Value.ToString();
                // Any exception from these two lines is swallowed, so the form still opens with
                // those boxes left as they were.
                try
                {
                    fm.txtPriceEnter.Text = dgv["PriceEnter", dgv.CurrentRow.Index].Value.ToString();
                    fm.txtUntilEnter.Text = dgv["UntilEnter", dgv.CurrentRow.Index].Value.ToString();
                }
                catch { }
                fm.idCarType = dgv["idCarType", dgv.CurrentRow.Index].Value.ToString();
                fm.cmbTariffType.Text = dgv["TariffType", dgv.CurrentRow.Index].Value.ToString();
                fm.txtOffer24Hour.Text = dgv["Offer24Hour", dgv.CurrentRow.Index].Value.ToString();
                fm.txtAzSat1.Text = dgv["azSat1", dgv.CurrentRow.Index].Value.ToString();
                fm.txtTaSat1.Text = dgv["taSat1", dgv.CurrentRow.Index].Value.ToString();
                fm.txtPrice1.Text = dgv["Price1", dgv.CurrentRow.Index].Value.ToString();
                fm.txtAzSat2.Text = dgv["azSat2", dgv.CurrentRow.Index].Value.ToString();
                fm.txtTaSat2.Text = dgv["taSat2", dgv.CurrentRow.Index].Value.ToString();
                fm.txtPrice2.Text = dgv["Price2", dgv.CurrentRow.Index].Value.ToString();

                SortItem = dtCarTypeList.DefaultView.Sort.ToString();
                FilterItem = dtCarTypeList.DefaultView.RowFilter.ToString();

                CurrentItem = dgv.CurrentRow.Index;

                fm.ShowDialog();
                LoadData();

                dtCarTypeList.DefaultView.RowFilter = FilterItem;
                dtCarTypeList.DefaultView.Sort = SortItem;

                if (CurrentItem < dgv.Rows.Count)
                {
                    dgv.CurrentCell = dgv["CarType", CurrentItem];
                }
                CSI.GridViewColoring(this.dgv);

            }

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count == 0)
            {
                MessageBox.Show("موردي براي حذف وجود ندارد", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Button2 is the default, so Enter selects No; only Yes deletes, and No or Cancel
                // leave the grid unchanged.
                if (MessageBox.Show("براي حذف اين مورد اطمينان داريد؟حذف ميكنيد؟","تاييد حذف",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) ==
                    DialogResult.Yes)
                {
                    // The database delete runs first, then the row is removed and the table reloaded.
                    refCarTypeList.Delete(dgv["idCarType", dgv.CurrentRow.Index].Value.ToString());
                    dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                    LoadData();
                    CSI.GridViewColoring(this.dgv);
                }
            }
            
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

     }
}
