using System.Data;
using ParkingPrj.DataAccessLayer;

namespace ParkingPrj.UserInterFace
{
    /// <summary>
    /// Recipients of the daily report SMS; Mobile must be 11 digits for frmMain to send to it.
    /// </summary>
    public class frmReportSmsList : frmGridEdit
    {
        private ReportSms refReportSms = new ReportSms();

        public frmReportSmsList()
        {
            Text = "دريافت كنندگان پيام گزارش";
            idColumn = "idReportSms";
            headers = new[] { "Mobile", "شماره همراه", "Name", "نام", "Details", "توضيحات" };
        }

        protected override DataTable SelectAll() { return refReportSms.SelectAll(); }

        protected override int Insert(DataRow r) { return refReportSms.Insert(r["Mobile"].ToString(), r["Name"].ToString(), r["Details"].ToString()); }

        protected override int Update(DataRow r) { return refReportSms.Update(r["idReportSms"].ToString(), r["Mobile"].ToString(), r["Name"].ToString(), r["Details"].ToString()); }

        protected override int Delete(string id) { return refReportSms.Delete(id); }
    }
}
