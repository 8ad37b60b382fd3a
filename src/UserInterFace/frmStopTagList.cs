using System;
using System.Data;
using System.Windows.Forms;
using ParkingPrj.Class;
using ParkingPrj.DataAccessLayer;

namespace ParkingPrj.UserInterFace
{
    /// <summary>
    /// Banned plates; StopTag.Found flags them in the main window. New and Edit go through
    /// frmStopTagEdit.
    /// </summary>
    public partial class frmStopTagList : Form
    {
        public frmStopTagList()
        {
            InitializeComponent();
        }

        private DataTable dtStopTag = new DataTable();
        private StopTag refStopTag = new StopTag();
        private SetInterface CSI = new SetInterface();

        private void frmStopTagList_Load(object sender, EventArgs e)
        {
            LoadData();
            CSI.LoadSkin(this);
        }

        private void LoadData()
        {
            dtStopTag = refStopTag.SelectAll();
            dgv.DataSource = dtStopTag;
            dgv.Columns["idStopTag"].Visible = false;
            dgv.Columns["idReceipt"].Visible = false;
            dgv.Columns["TagNo"].HeaderText = "شماره پلاک";
            dgv.Columns["reason"].HeaderText = "علت توقیف";
            dgv.Columns["Organ"].HeaderText = "ارگان";
            dgv.Columns["Details"].HeaderText = "توضيحات";
            CSI.GridViewColoring(dgv);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            frmStopTagEdit fm = new frmStopTagEdit();
            fm.Tag = "New";
            fm.ShowDialog();
            LoadData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count == 0)
            {
                MessageBox.Show("موردي براي ويرايش وجود ندارد", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int i = dgv.CurrentRow.Index;
            frmStopTagEdit fm = new frmStopTagEdit();
            fm.Tag = dgv["idStopTag", i].Value.ToString();
            fm.txtTagNo.Text = dgv["TagNo", i].Value.ToString();
            fm.txtReason.Text = dgv["reason", i].Value.ToString();
            fm.txtOrgan.Text = dgv["Organ", i].Value.ToString();
            fm.txtDetails.Text = dgv["Details", i].Value.ToString();
            fm.ShowDialog();
            LoadData();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count == 0)
            {
                MessageBox.Show("موردي براي حذف وجود ندارد", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show("براي حذف اين مورد اطمينان داريد؟حذف ميكنيد؟", "تاييد حذف",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                refStopTag.Delete(dgv["idStopTag", dgv.CurrentRow.Index].Value.ToString());
                LoadData();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
