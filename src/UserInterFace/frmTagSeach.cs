using System;
using System.Windows.Forms;

namespace ParkingPrj.UserInterFace
{
    /// <summary>
    /// Lists the plate reader's records (tblTag) of the plate whose parts frmMain puts in
    /// txtt1..txtt4: two digits, the letter, three digits and the region.
    /// </summary>
    public partial class frmTagSeach : Form
    {
        DataAccessLayer.Tag refTag = new DataAccessLayer.Tag();

        public frmTagSeach()
        {
            InitializeComponent();
        }

        private void frmTagSeach_Load(object sender, EventArgs e)
        {
            if (txtt1.Text + txtt2.Text + txtt3.Text + txtt4.Text != "")
                btnSearch_Click(sender, e);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // "%" before the region matches plates stored with or without the word ایران there
            dgv.DataSource = refTag.Search(txtt1.Text + txtt2.Text + txtt3.Text + "%" + txtt4.Text, "");
            dgv.Columns["idTag"].Visible = false;
            dgv.Columns["idUser"].Visible = false;
            dgv.Columns["TagNo"].HeaderText = "شماره پلاك";
            dgv.Columns["DateEnter"].HeaderText = "تاريخ";
            dgv.Columns["TimeEnter"].HeaderText = "ساعت";
            dgv.Columns["Details"].HeaderText = "توضيحات";
            lblCount.Text = dgv.Rows.Count.ToString();
        }
    }
}
