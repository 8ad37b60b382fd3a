/*
 * Lists subscriber payments between two dates for the user picked in the filter, which is filled
 * with every user by idUser and UserName; PricePay is the only sum column, set in the constructor
 * before loading.
 */
using System;
using System.Data;

namespace ParkingPrj.Reports
{
    /// <summary>The subscribers' payments by the user who took them.</summary>
    public class frmReportPayDrivers : frmReportBase
    {
        public frmReportPayDrivers()
        {
            Text = "گزارش کاربران از مشترکین";
            sumColumns = new[] { "PricePay" };
        }

        protected override void OnLoad(EventArgs e)
        {
            FillFilter("کاربر", new DataAccessLayer.User().SelectAll(), "idUser", "UserName");
            base.OnLoad(e);
        }

        protected override DataTable LoadData()
        {
            return refReports.ReportPayDrivers(idFilter, txtStartDate.Text, txtEndDate.Text);
        }
    }
}
