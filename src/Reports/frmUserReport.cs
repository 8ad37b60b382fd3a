using System;
using System.Data;

namespace ParkingPrj.Reports
{
    /// <summary>ReportType "User": the receipts each user closed and took; "Group": per user, entries, exits and takings.</summary>
    public class frmUserReport : frmReportBase
    {
        public string ReportType { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            FillFilter("کاربر", new DataAccessLayer.User().SelectAll(), "idUser", "UserName");
            sumColumns = ReportType == "Group" ? new[] { "EnterCount", "ExitCount", "SumPrice" } : new[] { "Price" };
            base.OnLoad(e);
        }

        protected override DataTable LoadData()
        {
            return refReports.UserReport(ReportType, idFilter, txtStartDate.Text, txtEndDate.Text);
        }
    }
}
