using System;
using System.Data;
using System.Windows.Forms;
using ParkingPrj.Class;

namespace ParkingPrj.UserInterFace
{
    /// <summary>
    /// A table edited in its grid: New adds a row, Delete removes the current one, and Save writes
    /// the added, changed and removed rows through the subclass and reloads.
    /// </summary>
    public abstract partial class frmGridEdit : Form
    {
        private DataTable dtGrid = new DataTable();
        private SetInterface CSI = new SetInterface();
        /// <summary>The hidden key column.</summary>
        protected string idColumn;
        /// <summary>Pairs of column and header; the first column takes the cursor of a new row.</summary>
        protected string[] headers;

        public frmGridEdit()
        {
            InitializeComponent();
            Name = GetType().Name;
        }

        protected abstract DataTable SelectAll();

        protected abstract int Insert(DataRow r);

        protected abstract int Update(DataRow r);

        protected abstract int Delete(string id);

        private void frmGridEdit_Load(object sender, EventArgs e)
        {
            LoadData();
            CSI.LoadSkin(this);
        }

        private void LoadData()
        {
            dtGrid = SelectAll();
            dgv.DataSource = dtGrid;
            dgv.Columns[idColumn].Visible = false;
            for (int i = 0; i < headers.Length; i += 2)
                dgv.Columns[headers[i]].HeaderText = headers[i + 1];
            CSI.GridViewColoring(dgv);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            dtGrid.Rows.Add(dtGrid.NewRow());
            dgv.CurrentCell = dgv[headers[0], dgv.Rows.Count - 1];
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dgv.EndEdit();
            BindingContext[dtGrid].EndCurrentEdit();
            int failed = 0;
            foreach (DataRow r in dtGrid.Rows)
            {
                int result = 1;
                if (r.RowState == DataRowState.Added)
                    result = Insert(r);
                else if (r.RowState == DataRowState.Modified)
                    result = Update(r);
                else if (r.RowState == DataRowState.Deleted)
                    result = Delete(r[idColumn, DataRowVersion.Original].ToString());
                if (result < 1) failed++;
            }
            if (failed > 0)
                MessageBox.Show("اطلاعات ذخيره نشد.لطفا صحت اطلاعات را بررسي كنيد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            LoadData();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgv.CurrentRow == null)
            {
                MessageBox.Show("موردي براي حذف وجود ندارد", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ((DataRowView)dgv.CurrentRow.DataBoundItem).Delete();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
