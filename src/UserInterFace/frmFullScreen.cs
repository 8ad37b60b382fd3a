/*
 * Borderless form that shows a picture box, with optional price and details labels over a red
 * background. On load it reads the first settings row to set the auto-close delay and one of four
 * label font scales. If a DataTable is passed in Tag, its first row fills the labels and starts
 * the timer. Any key, a left double-click or a timer tick closes the form, and a right click
 * toggles the picture size.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ParkingPrj.UserInterFace
{
public partial class frmFullScreen : Form
{
    /// <summary>
    /// Replaced on Load by the result of SelectAll, so the initial empty table is never read.
    /// </summary>
    DataTable dtSetting = new DataTable();
    ParkingPrj.DataAccessLayer.Setting refSetting = new DataAccessLayer.Setting();

    public frmFullScreen()
    {
        InitializeComponent();
    }

    /// <summary>
    /// KeyPreview is on, so this fires for any key even when a child control has focus.
    /// </summary>
    private void frmFullScreen_KeyDown(object sender, KeyEventArgs e)
    {
        this.Close();
    }

    private void pcbFrame_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left )
            this.Close();
    }

    /// <summary>
    /// Right click toggles zoom: at width 960 the picture grows to 1600x1200, otherwise it returns
    /// to 960x720 at (12,12). Because the designer width is 976, the first right click takes the
    /// reset branch.
    /// </summary>
    private void pcbFrame_MouseClick(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
            if (this.pcbFrame.Width == 960)
            {
                this.pcbFrame.Width = 1600;
                this.pcbFrame.Height = 1200;
                // These scroll values rely on the larger scroll range that the 1600x1200 picture
                // creates under AutoScroll.
                this.HorizontalScroll.Value = 230;
                this.VerticalScroll.Value = 230;
            }
            else
            {
                // Scrolling back to 0 first makes the following Left and Top of 12 match the
                // form's unscrolled origin.
                this.HorizontalScroll.Value = 0;
                this.VerticalScroll.Value = 0;
                               this.pcbFrame.Width = 960;
                this.pcbFrame.Height = 720;
                this.pcbFrame.Left = 12;
                this.pcbFrame.Top = 12;
            }

    }

    /// <summary>
    /// One-shot: the timer is disabled before closing so it cannot tick again.
    /// </summary>
    private void timer1_Tick(object sender, EventArgs e)
    {
        this.timer1.Enabled = false;
        lblPrice.Visible = false;
        lblPriceValue.Visible = false;
        this.Close();
    }

    private void frmFullScreen_Load(object sender, EventArgs e)
    {
        dtSetting = refSetting.SelectAll();
        // FullScreenTime is in seconds, so "5" gives 5000 ms. An empty settings table or a
        // non-numeric value throws here.
        timer1.Interval =Convert.ToInt32(dtSetting.Rows[0]["FullScreenTime"].ToString())*1000;

        // Values "1" to "4" pick increasing sizes for the three labels. Any other value keeps the
        // designer fonts of 32, 60 and 28 pt.
        if (dtSetting.Rows[0]["FullScreenFontSize"].ToString() == "1")
        {
            this.lblPrice.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.lblPriceValue.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.lblDetails.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        }

        if (dtSetting.Rows[0]["FullScreenFontSize"].ToString() == "2")
        {
            this.lblPrice.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.lblPriceValue.Font = new System.Drawing.Font("B Titr", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.lblDetails.Font = new System.Drawing.Font("B Titr", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        }
        
        if (dtSetting.Rows[0]["FullScreenFontSize"].ToString() == "3")
        {
            this.lblPrice.Font = new System.Drawing.Font("B Titr", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.lblPriceValue.Font = new System.Drawing.Font("B Titr", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.lblDetails.Font = new System.Drawing.Font("B Titr", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        }

        if (dtSetting.Rows[0]["FullScreenFontSize"].ToString() == "4")
        {
            this.lblPrice.Font = new System.Drawing.Font("B Titr", 32F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.lblPriceValue.Font = new System.Drawing.Font("B Titr", 60F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.lblDetails.Font = new System.Drawing.Font("B Titr", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
        }

        // Tag must hold a DataTable whose first row has Price and Details columns. Without a Tag
        // the labels stay hidden and the timer never starts, so only a key or a double-click
        // closes the form.
        if (this.Tag != null)
        {
            DataTable dt = (DataTable)this.Tag;
            lblPriceValue.Text = dt.Rows[0]["Price"].ToString();
            lblPriceValue.Visible = true;
            lblPrice.Visible = true;
            lblDetails.Visible = true;
            lblDetails.Text = dt.Rows[0]["Details"].ToString();


            // Because the timer starts only here, auto-close applies only when the price details
            // are shown.
            timer1.Enabled = true;
        }
    }

   
}
}
