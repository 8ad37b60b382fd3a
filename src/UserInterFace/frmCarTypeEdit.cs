/*
 * Edits one vehicle type's tariff fields and, when the tariff type text contains "مان", its day
 * ranges. On load, the day ranges for the id in Tag are read into dtTariffDay, which is bound to
 * the grid. Add and Remove change only that table in memory. Save first validates the fields, then
 * inserts or updates the car type. Only when that write reports at least one row does
 * SaveTariffDay send the table's pending row changes, using idCarType as the owner of added rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ParkingPrj.DataAccessLayer;

namespace ParkingPrj.UserInterFace
{
    /// <summary>
    /// One vehicle type and its tariff. Tag is "New" or the idCarType being edited. The day ranges
    /// (tblTariffDay) are edited in the grid when the tariff type is a demand one ("مان").
    /// </summary>
    public partial class frmCarTypeEdit : Form
    {
        public frmCarTypeEdit()
        {
            InitializeComponent();
        }

        private CarType refCarType = new CarType();
        private TariffDay refTariffDay = new TariffDay();
        private DataTable dtTariffDay = new DataTable();
        public string idCarType { get; set; }

        private void frmCarTypeEdit_Load(object sender, EventArgs e)
        {
            // A new type asks for id "0". The grid still receives the table's columns, which the
            // lines below hide and rename by name.
            dtTariffDay = refTariffDay.SelectRowsByIdCarType(Tag.ToString() == "New" ? "0" : Tag.ToString());
            dgvTariffDay.DataSource = dtTariffDay;
            dgvTariffDay.Columns["idTariffDay"].Visible = false;
            dgvTariffDay.Columns["idCarType"].Visible = false;
            dgvTariffDay.Columns["FromDay"].HeaderText = "از روز";
            dgvTariffDay.Columns["ToDay"].HeaderText = "تا روز";
            dgvTariffDay.Columns["Price"].HeaderText = "مبلغ هر روز";
            dgvTariffDay.Columns["PrePrice"].HeaderText = "مبلغ كل بازه";
            // Called directly so the day-range group matches the combo's text as soon as the form
            // opens.
            cmbTariffType_TextChanged(null, null);
        }

        private void cmbTariffType_TextChanged(object sender, EventArgs e)
        {
            grpTariffDay.Visible = cmbTariffType.Text.Contains("مان");
        }

        private void btnAddDay_Click(object sender, EventArgs e)
        {
            // Adds an empty row with Added state, so SaveTariffDay inserts it. The current cell
            // then moves to FromDay of the last grid row, ready for typing.
            dtTariffDay.Rows.Add(dtTariffDay.NewRow());
            dgvTariffDay.CurrentCell = dgvTariffDay["FromDay", dgvTariffDay.Rows.Count - 1];
        }

        private void btnRemoveDay_Click(object sender, EventArgs e)
        {
            // Deleting a loaded row only marks it Deleted, so SaveTariffDay can send its Delete. A
            // row added in this session and then deleted leaves the table entirely and never
            // reaches the database.
            if (dgvTariffDay.CurrentRow != null)
                ((DataRowView)dgvTariffDay.CurrentRow.DataBoundItem).Delete();
        }

        private bool HasError()
        {
            // All messages are collected and shown together in one box. A true result stops the
            // save.
            string be = "";
            if (txtCarType.Text.Trim() == "")
                be += "نوع وسيله مشخص نشده است\n";
            if (cmbTariffType.Text.Trim() == "")
                be += "نوع تعرفه مشخص نشده است\n";
            // CalStop reads taSat1 as HH:mm for the two-period tariff.
            if (cmbTariffType.Text.Contains("فت") && (txtTaSat1.Text.Length != 5 || txtTaSat1.Text.Contains("_")))
                be += "ساعت پايان دوره اول معتبر نيست\n";
            if (be != "")
            {
                MessageBox.Show(be, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return true;
            }
            return false;
        }

        /// <summary>
        /// The day ranges are written only after the car type write succeeds, so added ranges have
        /// an idCarType to attach to. The insert path sets idCarType from LastId right after its
        /// row is written.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (HasError()) return;
            int result;
            if (Tag.ToString() == "New")
            {
                result = refCarType.Insert(txtCarType.Text, txtHourStay1.Text, txtHourStay2_20.Text, txtHourStayDay.Text, txtHourStayEqualDay.Text,
                    txtOffTime.Text, txtMinuteOff.Text, txtPriceEnter.Text, txtUntilEnter.Text, cmbTariffType.Text, txtOffer24Hour.Text,
                    txtAzSat1.Text, txtTaSat1.Text, txtPrice1.Text, txtAzSat2.Text, txtTaSat2.Text, txtPrice2.Text);
                idCarType = refCarType.LastId().ToString();
            }
            else
                result = refCarType.Update(Tag.ToString(), txtCarType.Text, txtHourStay1.Text, txtHourStay2_20.Text, txtHourStayDay.Text, txtHourStayEqualDay.Text,
                    txtOffTime.Text, txtMinuteOff.Text, txtPriceEnter.Text, txtUntilEnter.Text, cmbTariffType.Text, txtOffer24Hour.Text,
                    txtAzSat1.Text, txtTaSat1.Text, txtPrice1.Text, txtAzSat2.Text, txtTaSat2.Text, txtPrice2.Text);
            // A result below 1 means no row was written. The form stays open and the day ranges
            // are not sent.
            if (result < 1)
            {
                MessageBox.Show("اطلاعات ذخيره نشد.لطفا صحت اطلاعات را بررسي كنيد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // For any other tariff type, grid edits are not written and are lost when the form
            // closes.
            if (cmbTariffType.Text.Contains("مان"))
                SaveTariffDay();
            Close();
        }

        /// <summary>
        /// Writes the grid's added, changed and removed day ranges.
        /// </summary>
        private void SaveTariffDay()
        {
            // Both ends commit the cell and row being edited. Without them the last typed value
            // would not be in the table, and its RowState would not yet be Added or Modified.
            dgvTariffDay.EndEdit();
            BindingContext[dtTariffDay].EndCurrentEdit();
            // Unchanged rows are skipped.
            foreach (DataRow r in dtTariffDay.Rows)
            {
                if (r.RowState == DataRowState.Added)
                    refTariffDay.Insert(idCarType, r["FromDay"].ToString(), r["ToDay"].ToString(), r["Price"].ToString(), r["PrePrice"].ToString());
                else if (r.RowState == DataRowState.Modified)
                    refTariffDay.Update(r["idTariffDay"].ToString(), r["FromDay"].ToString(), r["ToDay"].ToString(), r["Price"].ToString(), r["PrePrice"].ToString());
                else if (r.RowState == DataRowState.Deleted)
                    refTariffDay.Delete(r["idTariffDay", DataRowVersion.Original].ToString());
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
