using System;
using System.Data;

namespace ParkingPrj.Reports
{
    /// <summary>
    /// Plates the reader recorded (tblTag) on days with no receipt of that plate: cars without a card.
    /// </summary>
    public class frmReprortTagNotEnter : frmReportBase
    {
        public frmReprortTagNotEnter()
        {
            Text = "پلاکهای بدون کارت";
        }

        protected override DataTable LoadData()
        {
            return refReports.TagNotEnter(txtStartDate.Text, txtEndDate.Text);
        }
    }
}
