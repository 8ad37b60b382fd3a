/*
 * Turns the base filter row into a plate search: the constructor adds a plate text box in code and
 * relabels lblFilter for it. LoadData and Report both read the box's text as typed, together with
 * the two dates, so the grid and the printout use the same plate.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace ParkingPrj.Reports
{
    /// <summary>
    /// The traffic of one plate: its receipts entered between the dates, by entry or exit plate.
    /// </summary>
    public class frmReportTagTrafic : frmReportBase
    {
        public TextBoxtest.TxtProNet txtTagNo = new TextBoxtest.TxtProNet();

        public frmReportTagTrafic()
        {
            Text = "تردد نامحسوس";
            // Anchored top-right, with its label at x 300 just past the box's span from x 175 to
            // 295, so both stay on the right edge as the form resizes.
            txtTagNo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtTagNo.EnterToTab = txtTagNo.EscToClose = true;
            txtTagNo.Font = txtStartDate.Font;
            txtTagNo.Location = new Point(175, 11);
            txtTagNo.MaxLength = 13;
            txtTagNo.Name = "txtTagNo";
            txtTagNo.Size = new Size(120, 32);
            txtTagNo.TabIndex = 2;
            txtTagNo.TextAlign = HorizontalAlignment.Center;
            // Accepts Persian letters, digits and '*', up to 13 characters.
            txtTagNo.TypeFarsiOnly = txtTagNo.TypeNumricOnly = true;
            txtTagNo.TypeOtherChar = "*";
            Controls.Add(txtTagNo);
            lblFilter.Text = "شماره پلاک:";
            lblFilter.Location = new Point(300, 14);
            lblFilter.Visible = true;
        }

        protected override DataTable LoadData()
        {
            return refReports.TagTrafic(txtTagNo.Text, txtStartDate.Text, txtEndDate.Text);
        }

        protected override void ShowColumns()
        {
            dgv.Columns["SerialReceipt"].HeaderText = "شماره قبض";
            dgv.Columns["TagNo"].HeaderText = "پلاک ورود";
        }

        protected override ReportDocument Report()
        {
            rptTagTrafic report = new rptTagTrafic();
            report.SetParameterValue("StartDate", txtStartDate.Text);
            report.SetParameterValue("EndDate", txtEndDate.Text);
            report.SetParameterValue("tagNo", txtTagNo.Text);
            // The same plate text goes to both the tagNo and Tag parameters.
            report.SetParameterValue("Tag", txtTagNo.Text);
            return report;
        }
    }
}
