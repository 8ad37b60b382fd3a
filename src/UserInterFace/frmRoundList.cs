using System;
using System.Data;
using System.Windows.Forms;
using ParkingPrj.Class;
using ParkingPrj.DataAccessLayer;

namespace ParkingPrj.UserInterFace
{
    /// <summary>
    /// Rounding ranges: a price from FromPrice to ToPrice is shown as PriceRound (Round.isPriceRound).
    /// Rows are added, changed and removed in the grid; Save writes them and reloads.
    /// </summary>
    public partial class frmRoundList : Form
    {
        public frmRoundList()
        {
            InitializeComponent();
        }

        private DataTable dtRound = new DataTable();
        private Round refRound = new Round();
        private SetInterface CSI = new SetInterface();

        private void frmRoundList_Load(object sender, EventArgs e)
        {
            LoadData();
            CSI.LoadSkin(this);
        }

        private void LoadData()
        {
            dtRound = refRound.SelectAll();
            dgv.DataSource = dtRound;
            dgv.Columns["idRound"].Visible = false;
            dgv.Columns["FromPrice"].HeaderText = "از مبلغ";
            dgv.Columns["ToPrice"].HeaderText = "تا مبلغ";
            dgv.Columns["PriceRound"].HeaderText = "مبلغ رند شده";
            CSI.GridViewColoring(dgv);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            dtRound.Rows.Add(dtRound.NewRow());
            dgv.CurrentCell = dgv["FromPrice", dgv.Rows.Count - 1];
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dgv.EndEdit();
            BindingContext[dtRound].EndCurrentEdit();
            int failed = 0;
            foreach (DataRow r in dtRound.Rows)
            {
                int result = 1;
                if (r.RowState == DataRowState.Added)
                    result = refRound.Insert(r["FromPrice"].ToString(), r["ToPrice"].ToString(), r["PriceRound"].ToString());
                else if (r.RowState == DataRowState.Modified)
                    result = refRound.Update(r["idRound"].ToString(), r["FromPrice"].ToString(), r["ToPrice"].ToString(), r["PriceRound"].ToString());
                else if (r.RowState == DataRowState.Deleted)
                    result = refRound.Delete(r["idRound", DataRowVersion.Original].ToString());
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
