using ParkingPrj.Class;
using ParkingPrj.Reports;
using ParkingPrj.DataAccessLayer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;


namespace ParkingPrj.UserInterFace
{
 /// <summary>
 /// Lists receipts and drives their life cycle: issue (F3), edit (F4), delete (F5), record or undo
 /// exit (F6), delete all (F7), mark or undo escape (F8). Each change made here writes a tblSecure
 /// row under module "1" before the receipt is changed.
 /// </summary>
 public class frmReceiptList : System.Windows.Forms.Form
	{
	
		public frmReceiptList()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReceiptList));
            this.dgv = new System.Windows.Forms.DataGridView();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnRecExit = new System.Windows.Forms.Button();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.cmbSearch = new System.Windows.Forms.ComboBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnDeleteAll = new System.Windows.Forms.Button();
            this.btnEsc = new System.Windows.Forms.Button();
            this.cmbReceipt = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnViewEnterPic = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.pcbTag = new System.Windows.Forms.PictureBox();
            this.txtt1 = new System.Windows.Forms.TextBox();
            this.txtt2 = new System.Windows.Forms.TextBox();
            this.txtt3 = new System.Windows.Forms.TextBox();
            this.txtt4 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbTag)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Location = new System.Drawing.Point(4, 11);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgv.Size = new System.Drawing.Size(752, 592);
            this.dgv.TabIndex = 8;
            this.dgv.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellEnter);
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.BackColor = System.Drawing.Color.White;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDelete.Location = new System.Drawing.Point(762, 95);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(183, 36);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "حذف=F5";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnClose.Location = new System.Drawing.Point(762, 348);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(183, 36);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "خروج=ESC";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.BackColor = System.Drawing.Color.White;
            this.btnNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnNew.Location = new System.Drawing.Point(762, 11);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(183, 36);
            this.btnNew.TabIndex = 2;
            this.btnNew.Text = "صدور قبض جديد=F3";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.BackColor = System.Drawing.Color.White;
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnEdit.Location = new System.Drawing.Point(762, 53);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(183, 36);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "ویرایش=F4";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnRecExit
            // 
            this.btnRecExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRecExit.BackColor = System.Drawing.Color.White;
            this.btnRecExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRecExit.Location = new System.Drawing.Point(762, 138);
            this.btnRecExit.Name = "btnRecExit";
            this.btnRecExit.Size = new System.Drawing.Size(183, 36);
            this.btnRecExit.TabIndex = 5;
            this.btnRecExit.Text = "خروجي=F6";
            this.btnRecExit.UseVisualStyleBackColor = false;
            this.btnRecExit.Click += new System.EventHandler(this.btnRecExit_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSearch.Location = new System.Drawing.Point(762, 394);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSearch.Size = new System.Drawing.Size(108, 32);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // cmbSearch
            // 
            this.cmbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearch.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbSearch.FormattingEnabled = true;
            this.cmbSearch.Items.AddRange(new object[] {
            "قبض",
            "كارت",
            "همه"});
            this.cmbSearch.Location = new System.Drawing.Point(871, 393);
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.Size = new System.Drawing.Size(66, 33);
            this.cmbSearch.TabIndex = 1;
            // 
            // lblCount
            // 
            this.lblCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCount.AutoSize = true;
            this.lblCount.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCount.ForeColor = System.Drawing.Color.Red;
            this.lblCount.Location = new System.Drawing.Point(845, 432);
            this.lblCount.Name = "lblCount";
            this.lblCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCount.Size = new System.Drawing.Size(20, 25);
            this.lblCount.TabIndex = 198;
            this.lblCount.Text = "0";
            this.lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(871, 433);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(42, 25);
            this.label2.TabIndex = 197;
            this.label2.Text = "تعداد:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteAll.BackColor = System.Drawing.Color.White;
            this.btnDeleteAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDeleteAll.Location = new System.Drawing.Point(762, 180);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new System.Drawing.Size(183, 36);
            this.btnDeleteAll.TabIndex = 6;
            this.btnDeleteAll.Text = "حذف كلي قبوض=F7";
            this.btnDeleteAll.UseVisualStyleBackColor = false;
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // btnEsc
            // 
            this.btnEsc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEsc.BackColor = System.Drawing.Color.White;
            this.btnEsc.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnEsc.Location = new System.Drawing.Point(762, 222);
            this.btnEsc.Name = "btnEsc";
            this.btnEsc.Size = new System.Drawing.Size(183, 36);
            this.btnEsc.TabIndex = 199;
            this.btnEsc.Text = "ثبت فرار= F8";
            this.btnEsc.UseVisualStyleBackColor = false;
            this.btnEsc.Click += new System.EventHandler(this.btnEsc_Click);
            // 
            // cmbReceipt
            // 
            this.cmbReceipt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbReceipt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReceipt.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbReceipt.FormattingEnabled = true;
            this.cmbReceipt.Items.AddRange(new object[] {
            "همه روزها",
            "فقط امروز"});
            this.cmbReceipt.Location = new System.Drawing.Point(762, 460);
            this.cmbReceipt.Name = "cmbReceipt";
            this.cmbReceipt.Size = new System.Drawing.Size(108, 33);
            this.cmbReceipt.TabIndex = 200;
            this.cmbReceipt.SelectedIndexChanged += new System.EventHandler(this.cmbReceipt_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(870, 468);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(80, 25);
            this.label1.TabIndex = 201;
            this.label1.Text = "نمایش قبوض:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.BackColor = System.Drawing.Color.White;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint.Location = new System.Drawing.Point(762, 264);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(183, 36);
            this.btnPrint.TabIndex = 202;
            this.btnPrint.Text = "چاپ قبض";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnViewEnterPic
            // 
            this.btnViewEnterPic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnViewEnterPic.BackColor = System.Drawing.Color.White;
            this.btnViewEnterPic.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnViewEnterPic.Location = new System.Drawing.Point(762, 306);
            this.btnViewEnterPic.Name = "btnViewEnterPic";
            this.btnViewEnterPic.Size = new System.Drawing.Size(183, 36);
            this.btnViewEnterPic.TabIndex = 203;
            this.btnViewEnterPic.Text = "نمایش تصویر ورود";
            this.btnViewEnterPic.UseVisualStyleBackColor = false;
            this.btnViewEnterPic.Click += new System.EventHandler(this.btnViewEnterPic_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(811, 508);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(89, 25);
            this.label3.TabIndex = 204;
            this.label3.Text = "جستجوی پلاک";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pcbTag
            // 
            this.pcbTag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pcbTag.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pcbTag.BackgroundImage")));
            this.pcbTag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pcbTag.Image = ((System.Drawing.Image)(resources.GetObject("pcbTag.Image")));
            this.pcbTag.Location = new System.Drawing.Point(759, 536);
            this.pcbTag.Name = "pcbTag";
            this.pcbTag.Size = new System.Drawing.Size(188, 54);
            this.pcbTag.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbTag.TabIndex = 274;
            this.pcbTag.TabStop = false;
            // 
            // txtt1
            // 
            this.txtt1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtt1.Font = new System.Drawing.Font("B Roya", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtt1.Location = new System.Drawing.Point(790, 543);
            this.txtt1.MaxLength = 2;
            this.txtt1.Name = "txtt1";
            this.txtt1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtt1.Size = new System.Drawing.Size(27, 39);
            this.txtt1.TabIndex = 275;
            this.txtt1.TextChanged += new System.EventHandler(this.txtt1_TextChanged);
            this.txtt1.Enter += new System.EventHandler(this.txtt1_Enter);
            this.txtt1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtt1_KeyDown);
            // 
            // txtt2
            // 
            this.txtt2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtt2.Font = new System.Drawing.Font("B Roya", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtt2.Location = new System.Drawing.Point(825, 543);
            this.txtt2.MaxLength = 1;
            this.txtt2.Name = "txtt2";
            this.txtt2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtt2.Size = new System.Drawing.Size(23, 39);
            this.txtt2.TabIndex = 276;
            this.txtt2.TextChanged += new System.EventHandler(this.txtt2_TextChanged);
            this.txtt2.Enter += new System.EventHandler(this.txtt2_Enter);
            this.txtt2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtt1_KeyDown);
            // 
            // txtt3
            // 
            this.txtt3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtt3.Font = new System.Drawing.Font("B Roya", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtt3.Location = new System.Drawing.Point(857, 544);
            this.txtt3.MaxLength = 3;
            this.txtt3.Name = "txtt3";
            this.txtt3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtt3.Size = new System.Drawing.Size(37, 39);
            this.txtt3.TabIndex = 277;
            this.txtt3.TextChanged += new System.EventHandler(this.txtt3_TextChanged);
            this.txtt3.Enter += new System.EventHandler(this.txtt3_Enter);
            this.txtt3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtt1_KeyDown);
            // 
            // txtt4
            // 
            this.txtt4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtt4.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtt4.Location = new System.Drawing.Point(914, 552);
            this.txtt4.MaxLength = 2;
            this.txtt4.Name = "txtt4";
            this.txtt4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtt4.Size = new System.Drawing.Size(23, 32);
            this.txtt4.TabIndex = 278;
            this.txtt4.TextChanged += new System.EventHandler(this.txtt4_TextChanged);
            this.txtt4.Enter += new System.EventHandler(this.txtt4_Enter);
            this.txtt4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtt1_KeyDown);
            // 
            // frmReceiptList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 607);
            this.Controls.Add(this.txtt4);
            this.Controls.Add(this.txtt3);
            this.Controls.Add(this.txtt2);
            this.Controls.Add(this.txtt1);
            this.Controls.Add(this.pcbTag);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnViewEnterPic);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbReceipt);
            this.Controls.Add(this.btnEsc);
            this.Controls.Add(this.btnDeleteAll);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.btnRecExit);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnEdit);
            this.KeyPreview = true;
            this.Name = "frmReceiptList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "قبوض";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmReceiptList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReceiptList_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbTag)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// Signed-in user id. Load overwrites it from frmMain's rights row; it goes into the log
		/// and into new and exiting receipts.
		/// </summary>
		public string idUser
		{
			get { return idUserValue;}
			set	{ idUserValue = value;}
		} 
		/// <summary>
		/// True when this station is the entry door. With the OneSide setting, users without
		/// AEditReceipt may only issue at the entry door and only record exits away from it.
		/// </summary>
		public bool DoorEnter
		{
			get { return doorEnterValue;}
			set	{ doorEnterValue = value;}
		} 
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.DataGridView dgv;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnNew;
		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.Button btnRecExit;
		private System.Windows.Forms.TextBox txtSearch;
		public System.Windows.Forms.ComboBox cmbSearch;
		private System.Windows.Forms.Label lblCount;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnDeleteAll;
		private System.Windows.Forms.Button btnEsc;
		public System.Windows.Forms.ComboBox cmbReceipt;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.Button btnViewEnterPic;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.PictureBox pcbTag;
		private System.Windows.Forms.TextBox txtt1;
		private System.Windows.Forms.TextBox txtt2;
		private System.Windows.Forms.TextBox txtt3;
		private System.Windows.Forms.TextBox txtt4;
		
		
		DataTable dtReceipt = new DataTable();
		DataAccessLayer.Receipt refReceipt = new DataAccessLayer.Receipt();
		Card refCard = new Card();
		Secure refSecure = new Secure();
		User refUser = new User();
		DataTable dtUser = new DataTable();
		PersianDate pd = new PersianDate();
		SetInterface CSI = new SetInterface();
		SearchData sd = new SearchData();
		/// <summary>
		/// Column names for SearchMultiObject. Only slots 0 to 5 are ever set or cleared here; the
		/// rest stay null.
		/// </summary>
		string[] ItemsOfSearch = new string[30];
		/// <summary>
		/// Passed straight to SelectAll. The value "Exit" also shows and enables the day filter.
		/// </summary>
		public string TypeRecept = "All";
		/// <summary>
		/// Sort, filter and row index are saved before a dialog and reapplied after it, because
		/// LoadData replaces dtReceipt and its DefaultView.
		/// </summary>
		string SortItem;
		string FilterItem;
		int CurrentItem;
		DataTable dtPrint = new DataTable();
		/// <summary>
		/// One report document shared by all three print paths; each sets FileName again before
		/// using it.
		/// </summary>
		CrystalDecisions.CrystalReports.Engine.ReportDocument rd = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
		Reports.PrintReceipt refPrintReceipt = new Reports.PrintReceipt();
		DataTable dtSetting = new DataTable();
		Setting refSetting = new Setting();
		DataAccessLayer.Reports refReport = new DataAccessLayer.Reports();
		PrintReceipt8Cm refPrintReceipt8Cm = new PrintReceipt8Cm();
		PrintReceptAuto refPrintReceipt8CmAuto = new PrintReceptAuto();
		string idUserValue;
		bool doorEnterValue; 

		/// <summary>
		/// cmbReceipt is set before LoadData because LoadData reads its text to pick the query.
		/// Setting it also raises SelectedIndexChanged, which loads once more.
		/// </summary>
		private void frmReceiptList_Load(object sender, System.EventArgs e)
		{
			if(TypeRecept != "Exit")
			{
				cmbReceipt.Visible = false;
				label1.Visible = false;
			}
			else
				cmbReceipt.Text = "فقط امروز";
			// Read once here for the door checks in btnNew and btnRecExit; btnPrint reads the
			// settings again.
			dtSetting = refSetting.SelectAll();
			LoadData();
			// Counts the view, not the table, so it matches what the grid shows once a filter
			// applies.
			lblCount.Text = dtReceipt.DefaultView.Count.ToString();
			CSI.GridViewColoring(dgv);
			CSI.LoadSkin(this);
			if(dgv.Rows.Count != 0)
				dgv.CurrentCell = dgv["SerialReceipt",0];
			// frmMain's Tag must hold the rights table with at least one row, or these casts
			// throw. Printing shares the edit right.
			DataTable dt = (DataTable)System.Windows.Forms.Application.OpenForms["frmMain"].Tag;
			btnEdit.Enabled = (bool)dt.Rows[0]["AEditReceipt"];
			btnPrint.Enabled = (bool)dt.Rows[0]["AEditReceipt"];
			btnDelete.Enabled = (bool)dt.Rows[0]["ADeleteReceipt"];
			btnDeleteAll.Enabled = (bool)dt.Rows[0]["ADeleteReceipt"];
			idUser = dt.Rows[0]["idUser"].ToString();
			cmbSearch.Text = cmbSearch.Items[0].ToString();
		}
		/// <summary>
		/// Builds a new table each time, which drops the old view's RowFilter and Sort. Every
		/// column named below must come back from both queries, or the column lookup returns null
		/// and the access throws.
		/// </summary>
		private void LoadData()
		{
			// Only the second combo item contains the matched word, so the first item shows all
			// days.
			if(TypeRecept == "Exit" && cmbReceipt.Text.Contains("امروز"))
				dtReceipt = refReceipt.tblReceipt_SelectThisDayExit(pd.GetPersianNow());
			else
				dtReceipt = refReceipt.SelectAll(TypeRecept);
			dgv.DataSource = dtReceipt;
			dgv.Columns["SerialReceipt"].HeaderText = "سريال قبض";
			dgv.Columns["CardNo"].HeaderText = "شماره كارت";
			dgv.Columns["EnterDate"].HeaderText = "تاريخ ورود";
			dgv.Columns["EnterTime"].HeaderText = "ساعت ورود";
			dgv.Columns["DriverCode"].HeaderText = "كد راننده";
			dgv.Columns["DriverName"].HeaderText = "نام راننده";
			dgv.Columns["TagNo"].HeaderText = "شماره پلاك";
			dgv.Columns["CarType"].HeaderText = "نوع وسيله";
			dgv.Columns["CarName"].HeaderText = "نام خودرو";
			dgv.Columns["CarColor"].HeaderText = "رنگ";
			dgv.Columns["ExitDate"].HeaderText = "تاريخ خروج";
			dgv.Columns["ExitTime"].HeaderText = "ساعت خروج";
			dgv.Columns["Pause"].HeaderText = "مدت توقف";
			dgv.Columns["Price"].HeaderText = "قابل پرداخت";
			dgv.Columns["PricePayment"].HeaderText = "مبلغ پرداختي";
			dgv.Columns["UserName"].HeaderText = "كاربر ثبت كننده";
			dgv.Columns["Details"].HeaderText = "توضيحات";
			// Hidden columns still hold the values that the buttons read back by name.
			dgv.Columns["idReceipt"].Visible = false;
			dgv.Columns["idCard"].Visible = false;
			dgv.Columns["idDriver"].Visible = false;
			dgv.Columns["idCarType"].Visible = false;
			dgv.Columns["idUser"].Visible = false;
			dgv.Columns["EnterPic"].Visible = false;
			dgv.Columns["ExitPic"].Visible = false;
			// Spelled Moblie in the query results; the edit forms and the search list use the same
			// spelling.
			dgv.Columns["Moblie"].Visible = false;
			dgv.Columns["CompanyName"].Visible = false;
			dgv.Columns["CompanyTel"].Visible = false;
			dgv.Columns["Nationality"].Visible = false;
			dgv.Columns["DetailsDriver"].Visible = false;
			dgv.Columns["PauseDay"].Visible = false;
            dgv.Columns["PauseHour"].Visible = false;
			dgv.Columns["PauseMinute"].Visible = false;
			dgv.Columns["StopMinute"].Visible = false;
			dgv.Columns["NameAndColor"].Visible = false;
            // Thousands separators, no decimals: 1500000 shows as 1,500,000. A zero shows blank
            // because both digit places are optional.
            dgv.Columns["Price"].DefaultCellStyle.Format = "##,##";
            dgv.Columns["PricePayment"].DefaultCellStyle.Format = "##,##";
			dgv.Columns["SerialReceipt"].Width = 60;
			dgv.Columns["CardNo"].Width = 110;
			dgv.Columns["EnterDate"].Width = 100;
			dgv.Columns["EnterTime"].Width = 60;
			dgv.Columns["DriverCode"].Width = 60;
			dgv.Columns["DriverName"].Width = 100;
			dgv.Columns["TagNo"].Width = 140;
			dgv.Columns["CarType"].Width = 100;
			dgv.Columns["CarName"].Width = 100;
			dgv.Columns["ExitDate"].Width = 100;
			dgv.Columns["ExitTime"].Width = 60;
			dgv.Columns["Pause"].Width = 220;
			dgv.Columns["Price"].Width = 100;
			dgv.Columns["PricePayment"].Width = 100;
			dgv.Columns["UserName"].Width = 50;
			dgv.Columns["Details"].Width = 300;
		}

		private void btnNew_Click(object sender, System.EventArgs e)
		{
			// The Enabled check is repeated because F3 reaches here through the form's key
			// handler, not the button.
			if(!btnNew.Enabled)
				return;
			DataTable dt = (DataTable)System.Windows.Forms.Application.OpenForms["frmMain"].Tag;
			// With OneSide, a user without the edit right cannot issue a receipt away from the
			// entry door.
			if((bool)dtSetting.Rows[0]["OneSide"] && !DoorEnter && !(bool)dt.Rows[0]["AEditReceipt"])
			{
				MessageBox.Show("ثبت ورود از درب خروج برای کاربری شما امکان ندارد","خطا",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			SortItem = dtReceipt.DefaultView.Sort.ToString();
			FilterItem = dtReceipt.DefaultView.RowFilter.ToString();
			// On an empty grid CurrentItem keeps its previous value.
			if(dgv.Rows.Count > 0)
				CurrentItem = dgv.CurrentRow.Index;
			
			frmReceiptEdit frm = new frmReceiptEdit();
			frm.Tag = "New";
			frm.Operation = "New";
			frm.idUser = idUser;
			frm.ShowDialog();
			LoadData();
			// The filter goes back before counting so lblCount matches the grid. The sort comes
			// after, since it does not change the count.
			dtReceipt.DefaultView.RowFilter = FilterItem;
			lblCount.Text = dtReceipt.DefaultView.Count.ToString();
			dtReceipt.DefaultView.Sort = SortItem;
			// Restores the same index, not the same receipt; a new row or the resorted view can
			// put another receipt there.
			if(dtReceipt.DefaultView.Count > CurrentItem)
			{
				dgv.CurrentCell = dgv["SerialReceipt",CurrentItem];
			}
			CSI.GridViewColoring(dgv);
		}

		/// <summary>
		/// Fills frmReceiptEdit from the current row. Most controls get each value twice, in Text
		/// and in Tag, so the original stays available after the user edits Text.
		/// </summary>
		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			if(!btnEdit.Enabled)
				return;
			if(dgv.Rows.Count == 0)
			{
				MessageBox.Show("موردي براي ويرايش وجود ندارد","",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			frmReceiptEdit frm = new frmReceiptEdit();
			// frm.Tag carries the receipt id here; btnNew passes "New" instead.
			frm.Tag = dgv["idReceipt",dgv.CurrentRow.Index].Value.ToString();
			frm.txtDetails.Text = dgv["Details",dgv.CurrentRow.Index].Value.ToString();
			frm.txtDriverCode.Text = dgv["DriverCode",dgv.CurrentRow.Index].Value.ToString();
			frm.txtEnterDate.Text = dgv["EnterDate",dgv.CurrentRow.Index].Value.ToString();
			frm.txtEnterTime.Text = dgv["EnterTime",dgv.CurrentRow.Index].Value.ToString();
			frm.txtExitDate.Text = dgv["ExitDate",dgv.CurrentRow.Index].Value.ToString();
			frm.txtExitTime.Text = dgv["ExitTime",dgv.CurrentRow.Index].Value.ToString();
			frm.txtPrice.Text = dgv["Price",dgv.CurrentRow.Index].Value.ToString();
			frm.txtPricePayment.Text = dgv["PricePayment",dgv.CurrentRow.Index].Value.ToString();
			frm.txtSerialreceipt.Text = dgv["SerialReceipt",dgv.CurrentRow.Index].Value.ToString();
			frm.txtPause.Text = dgv["Pause",dgv.CurrentRow.Index].Value.ToString();
			frm.txtTagNo.Text = dgv["TagNo",dgv.CurrentRow.Index].Value.ToString();
			frm.lblCompanyName.Text = dgv["CompanyName",dgv.CurrentRow.Index].Value.ToString();
			frm.lblCompanytel.Text = dgv["CompanyTel",dgv.CurrentRow.Index].Value.ToString();
			frm.lblDetails.Text = dgv["Details",dgv.CurrentRow.Index].Value.ToString();
			frm.lblDriverName.Text = dgv["DriverName",dgv.CurrentRow.Index].Value.ToString();
			frm.lblMobile.Text = dgv["Moblie",dgv.CurrentRow.Index].Value.ToString();
			frm.cmbCarName.Text = dgv["CarName",dgv.CurrentRow.Index].Value.ToString();
			frm.cmbCarType.Text = dgv["CarType",dgv.CurrentRow.Index].Value.ToString();
			frm.idCard = dgv["idCard",dgv.CurrentRow.Index].Value.ToString();
			frm.txtCardNo.Text = dgv["CardNo",dgv.CurrentRow.Index].Value.ToString();
			frm.idCarType = dgv["idCarType",dgv.CurrentRow.Index].Value.ToString();
			frm.idDriver = dgv["idDriver",dgv.CurrentRow.Index].Value.ToString();
			// This is the receipt's own user, not the signed-in one; the exit path passes the
			// signed-in user instead.
			frm.idUser = dgv["idUser",dgv.CurrentRow.Index].Value.ToString();
			frm.StopMinute = dgv["StopMinute",dgv.CurrentRow.Index].Value.ToString();
			frm.PauseDay = dgv["PauseDay",dgv.CurrentRow.Index].Value.ToString();
            frm.PauseHour = dgv["PauseHour", dgv.CurrentRow.Index].Value.ToString();
			frm.PauseMinute = dgv["PauseMinute",dgv.CurrentRow.Index].Value.ToString();
			frm.txtEnterPic.Text = dgv["EnterPic",dgv.CurrentRow.Index].Value.ToString();
			frm.txtExitTag.Text = dgv["TagExit",dgv.CurrentRow.Index].Value.ToString();
			frm.cmbCarColor.Text = dgv["CarColor",dgv.CurrentRow.Index].Value.ToString();
			// ESC is unboxed straight to bool, so the column must never be null.
			frm.chkESC.Checked = (bool)dgv["ESC",dgv.CurrentRow.Index].Value;
			frm.txtTax.Text = dgv["tax",dgv.CurrentRow.Index].Value.ToString();
			frm.txtTaxPrice.Text = dgv["taxPrice",dgv.CurrentRow.Index].Value.ToString();
			frm.txtDetails.Tag = dgv["Details",dgv.CurrentRow.Index].Value.ToString();
			frm.txtDriverCode.Tag = dgv["DriverCode",dgv.CurrentRow.Index].Value.ToString();
			frm.txtEnterDate.Tag = dgv["EnterDate",dgv.CurrentRow.Index].Value.ToString();
			frm.txtEnterTime.Tag = dgv["EnterTime",dgv.CurrentRow.Index].Value.ToString();
			frm.txtExitDate.Tag = dgv["ExitDate",dgv.CurrentRow.Index].Value.ToString();
			frm.txtExitTime.Tag = dgv["ExitTime",dgv.CurrentRow.Index].Value.ToString();
			frm.txtPrice.Tag = dgv["Price",dgv.CurrentRow.Index].Value.ToString();
			frm.txtPricePayment.Tag = dgv["PricePayment",dgv.CurrentRow.Index].Value.ToString();
			frm.txtSerialreceipt.Tag = dgv["SerialReceipt",dgv.CurrentRow.Index].Value.ToString();
			frm.txtPause.Tag = dgv["Pause",dgv.CurrentRow.Index].Value.ToString();
			frm.txtTagNo.Tag = dgv["TagNo",dgv.CurrentRow.Index].Value.ToString();
			frm.lblCompanyName.Tag = dgv["CompanyName",dgv.CurrentRow.Index].Value.ToString();
			frm.lblCompanytel.Tag = dgv["CompanyTel",dgv.CurrentRow.Index].Value.ToString();
			frm.lblDetails.Tag = dgv["Details",dgv.CurrentRow.Index].Value.ToString();
			frm.lblDriverName.Tag = dgv["DriverName",dgv.CurrentRow.Index].Value.ToString();
			frm.lblMobile.Tag = dgv["Moblie",dgv.CurrentRow.Index].Value.ToString();
			frm.cmbCarName.Tag = dgv["CarName",dgv.CurrentRow.Index].Value.ToString();
			frm.cmbCarType.Tag = dgv["CarType",dgv.CurrentRow.Index].Value.ToString();
			frm.txtCardNo.Tag = dgv["CardNo",dgv.CurrentRow.Index].Value.ToString();
			frm.txtEnterPic.Tag = dgv["EnterPic",dgv.CurrentRow.Index].Value.ToString();
			frm.idUserEnter = dgv["idUserEnter",dgv.CurrentRow.Index].Value.ToString();
			frm.idUserExit = dgv["idUserExit",dgv.CurrentRow.Index].Value.ToString();
			frm.txtPrePayment.Text = dgv["PrePayment",dgv.CurrentRow.Index].Value.ToString();
			frm.txtReturnPayment.Text = dgv["ReturnPayment",dgv.CurrentRow.Index].Value.ToString();
			frm.Operation = "Edit";
			SortItem = dtReceipt.DefaultView.Sort.ToString();
			FilterItem = dtReceipt.DefaultView.RowFilter.ToString();
			CurrentItem = dgv.CurrentRow.Index;
			frm.ShowDialog();
			LoadData();
			dtReceipt.DefaultView.RowFilter = FilterItem;
			lblCount.Text = dtReceipt.DefaultView.Count.ToString();
			dtReceipt.DefaultView.Sort = SortItem;
			if(dtReceipt.DefaultView.Count > CurrentItem)
			{
				dgv.CurrentCell = dgv["SerialReceipt",CurrentItem];
			}
			CSI.GridViewColoring(dgv);
		}

		/// <summary>
		/// Writes the whole receipt into the log text before deleting it, so that text is what
		/// remains of it.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			if(!btnDelete.Enabled)
				return;
			if(dgv.Rows.Count == 0)
			{
			    MessageBox.Show("موردي براي حذف وجود ندارد","",MessageBoxButtons.OK,MessageBoxIcon.Stop);
				return;
			}
			if(MessageBox.Show("براي حذف اين مورد اطمينان داريد؟حذف ميكنيد؟","تاييد حذف",MessageBoxButtons.YesNoCancel,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				// Builds HH:mm:ss by hand, padding each part to two digits: 9:05:03 becomes
				// "09:05:03".
				string cTime;
				string hour = DateTime.Now.Hour.ToString();
				if(hour.Length == 1) hour = "0" + hour;
				string minute = DateTime.Now.Minute.ToString();
				if(minute.Length == 1) minute = "0" + minute;
				string second = DateTime.Now.Second.ToString();
				if(second.Length == 1) second = "0" + second;
				cTime = hour + ":" + minute + ":" + second;
				string Content; 
				// Built from the current row before Delete and RemoveAt, which change which row is
				// current.
				Content = "حذف قبض:" + dgv["SerialReceipt",dgv.CurrentRow.Index].Value.ToString() + 
					"کاربر قبلی:" + dgv["UserName",dgv.CurrentRow.Index].Value.ToString() +
					" تاریخ ورود:"+ dgv["EnterDate",dgv.CurrentRow.Index].Value.ToString() +
					"ساعت ورود:" + dgv["EnterTime",dgv.CurrentRow.Index].Value.ToString() +
					" شماره کارت:" + dgv["CardNo",dgv.CurrentRow.Index].Value.ToString() +
					" کد راننده:" + dgv["DriverCode",dgv.CurrentRow.Index].Value.ToString() +
					" ش پلاک: " + dgv["TagNo",dgv.CurrentRow.Index].Value.ToString() +
					" نوع خودرو: " + dgv["CarType",dgv.CurrentRow.Index].Value.ToString() +
					" تاریخ خروج:" + dgv["ExitDate",dgv.CurrentRow.Index].Value.ToString() +
					" ساعت خروج:" + dgv["ExitTime",dgv.CurrentRow.Index].Value.ToString() +
					" مدت توقف: " + dgv["Pause",dgv.CurrentRow.Index].Value.ToString() +
					" مبلغ قابل پرداخت: " + dgv["Price",dgv.CurrentRow.Index].Value.ToString() +
					" مبلغ پرداختی: " + dgv["PricePayment",dgv.CurrentRow.Index].Value.ToString() +
					" مسیر عکس ورودی: " + dgv["EnterPic",dgv.CurrentRow.Index].Value.ToString(); 
				refSecure.Insert(idUser,pd.GetPersianNow(),cTime,Content,"1");
				refReceipt.Delete(dgv["idReceipt",dgv.CurrentRow.Index].Value.ToString());
				dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
				FilterItem = dtReceipt.DefaultView.RowFilter.ToString();
				LoadData();
				dtReceipt.DefaultView.RowFilter = FilterItem;
				lblCount.Text = dtReceipt.DefaultView.Count.ToString();
				CSI.GridViewColoring(dgv);
			}
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Does one of two jobs, chosen by the label dgv_CellEnter sets. A row still inside opens
		/// frmReceiptEdit in Exit mode; a row already out has its exit undone in place.
		/// </summary>
		private void btnRecExit_Click(object sender, System.EventArgs e)
		{
			if(!btnRecExit.Enabled)
				return;
			if(dgv.Rows.Count == 0)
			{
				MessageBox.Show("موردي وجود ندارد","",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			DataTable dt = (DataTable)System.Windows.Forms.Application.OpenForms["frmMain"].Tag;
			// With OneSide, a user without the edit right cannot record an exit at the entry door.
			if((bool)dtSetting.Rows[0]["OneSide"] && DoorEnter && !(bool)dt.Rows[0]["AEditReceipt"])
			{
				MessageBox.Show("ثبت خروج از درب ورود برای کاربری شما امکان ندارد","خطا",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			
			SortItem = dtReceipt.DefaultView.Sort.ToString();
			FilterItem = dtReceipt.DefaultView.RowFilter.ToString();
			CurrentItem = dgv.CurrentRow.Index;
			// The cancel wording appears only when the current row has an exit time.
			if(btnRecExit.Text.Contains("انصراف"))
			{
				// Before a vehicle goes back in, its card must not be held by an open receipt.
				// idCard "0" is exempt from this check.
				DataTable dtRowByIdCard = refReceipt.tblReceipt_SelectRowByIdCard(dgv["idCard",dgv.CurrentRow.Index].Value.ToString());
				if(dtRowByIdCard.Rows.Count > 0)
				{
					if(dgv["idCard",dgv.CurrentRow.Index].Value.ToString() != "0")
					{
						MessageBox.Show("اين شماره كارت هم اكنون در اختيار شخص ديگري ميباشد . لطفا قبض شماره " 
							+ dtRowByIdCard.Rows[0]["SerialReceipt"].ToString() + " را از قبوض صادره ملاحظه نماييد",
							"لغو عمليات",
							MessageBoxButtons.OK,MessageBoxIcon.Warning);
						return;
					}
				}
				if(MessageBox.Show("براي برگرداندن اين وسيله به پاركينگ اطمينان داريد؟","",MessageBoxButtons.YesNoCancel,MessageBoxIcon.Asterisk) == DialogResult.Yes)
				{
					string cTime;
					string hour = DateTime.Now.Hour.ToString();
					if(hour.Length == 1) hour = "0" + hour;
					string minute = DateTime.Now.Minute.ToString();
					if(minute.Length == 1) minute = "0" + minute;
					string second = DateTime.Now.Second.ToString();
					if(second.Length == 1) second = "0" + second;
					cTime = hour + ":" + minute + ":" + second;
					string Content;
					Content = "انصراف از خروج قبض:" + dgv["SerialReceipt",dgv.CurrentRow.Index].Value.ToString() +
						"کاربر قبلی:" + dgv["UserName",dgv.CurrentRow.Index].Value.ToString() +
						" تاریخ ورود:"+ dgv["EnterDate",dgv.CurrentRow.Index].Value.ToString() +
						"ساعت ورود:" + dgv["EnterTime",dgv.CurrentRow.Index].Value.ToString() +
						" شماره کارت:" + dgv["CardNo",dgv.CurrentRow.Index].Value.ToString() +
						" کد راننده:" + dgv["DriverCode",dgv.CurrentRow.Index].Value.ToString() +
						" ش پلاک: " + dgv["TagNo",dgv.CurrentRow.Index].Value.ToString() +
						" نوع خودرو: " + dgv["CarType",dgv.CurrentRow.Index].Value.ToString() +
						" تاریخ خروج:" + dgv["ExitDate",dgv.CurrentRow.Index].Value.ToString() +
						" ساعت خروج:" + dgv["ExitTime",dgv.CurrentRow.Index].Value.ToString() +
						" مدت توقف: " + dgv["Pause",dgv.CurrentRow.Index].Value.ToString() +
						" مبلغ قابل پرداخت: " + dgv["Price",dgv.CurrentRow.Index].Value.ToString() +
						" مبلغ پرداختی: " + dgv["PricePayment",dgv.CurrentRow.Index].Value.ToString() +
						" مسیر عکس ورودی: " + dgv["EnterPic",dgv.CurrentRow.Index].Value.ToString(); 
					refSecure.Insert(idUser,pd.GetPersianNow(),cTime,Content,"1");
					// Rewrites the whole row. Exit date and time go back to the masks "13__/__/__"
					// and "__:__" that mark a vehicle inside. Pause parts, price, payment, return
					// payment and exit user become "0", and TagExit becomes empty. Entry data,
					// ESC, PrePayment and tax stay as they were. Arguments follow Receipt.Update's
					// parameter order.
					if(refReceipt.Update(dgv["idReceipt",dgv.CurrentRow.Index].Value.ToString(),
						dgv["SerialReceipt",dgv.CurrentRow.Index].Value.ToString(),
						dgv["idCard",dgv.CurrentRow.Index].Value.ToString(),
						dgv["EnterDate",dgv.CurrentRow.Index].Value.ToString(),dgv["EnterTime",dgv.CurrentRow.Index].Value.ToString(),
						dgv["idDriver",dgv.CurrentRow.Index].Value.ToString(),dgv["TagNo",dgv.CurrentRow.Index].Value.ToString(),
						dgv["idCarType",dgv.CurrentRow.Index].Value.ToString(),dgv["CarName",dgv.CurrentRow.Index].Value.ToString(),
						dgv["CarColor",dgv.CurrentRow.Index].Value.ToString(),"13__/__/__","__:__",
						"0","0","0","0","0",
						dgv["EnterPic",dgv.CurrentRow.Index].Value.ToString(),"","0",
						dgv["idUser",dgv.CurrentRow.Index].Value.ToString(),dgv["Details",dgv.CurrentRow.Index].Value.ToString(),
						dgv["ESC",dgv.CurrentRow.Index].Value.ToString(),"",dgv["PrePayment",dgv.CurrentRow.Index].Value.ToString(),"0",
						dgv["idUserEnter",dgv.CurrentRow.Index].Value.ToString(),"0",
						dgv["tax",dgv.CurrentRow.Index].Value.ToString(),dgv["taxPrice",dgv.CurrentRow.Index].Value.ToString()) < 1)
					{
						// Returns before the reload; the log row above is already written.
						MessageBox.Show("ثبت انصراف از خروج با مشكل روبرو شده است","",MessageBoxButtons.OK,MessageBoxIcon.Stop);
						return;
					}
				}
			}
			else
			{
				frmReceiptEdit frm = new frmReceiptEdit();
				frm.Tag = dgv["idReceipt",dgv.CurrentRow.Index].Value.ToString();
				frm.txtDetails.Text = dgv["Details",dgv.CurrentRow.Index].Value.ToString();
				frm.txtDriverCode.Text = dgv["DriverCode",dgv.CurrentRow.Index].Value.ToString();
				frm.txtEnterDate.Text = dgv["EnterDate",dgv.CurrentRow.Index].Value.ToString();
				frm.txtEnterTime.Text = dgv["EnterTime",dgv.CurrentRow.Index].Value.ToString();
				frm.txtExitDate.Text = dgv["ExitDate",dgv.CurrentRow.Index].Value.ToString();
				frm.txtExitTime.Text = dgv["ExitTime",dgv.CurrentRow.Index].Value.ToString();
				frm.txtPrice.Text = dgv["Price",dgv.CurrentRow.Index].Value.ToString();
				frm.txtPricePayment.Text = dgv["PricePayment",dgv.CurrentRow.Index].Value.ToString();
				frm.txtSerialreceipt.Text = dgv["SerialReceipt",dgv.CurrentRow.Index].Value.ToString();
				frm.txtPause.Text = dgv["Pause",dgv.CurrentRow.Index].Value.ToString();
				frm.txtTagNo.Text = dgv["TagNo",dgv.CurrentRow.Index].Value.ToString();
				frm.lblCompanyName.Text = dgv["CompanyName",dgv.CurrentRow.Index].Value.ToString();
				frm.lblCompanytel.Text = dgv["CompanyTel",dgv.CurrentRow.Index].Value.ToString();
				frm.lblDetails.Text = dgv["Details",dgv.CurrentRow.Index].Value.ToString();
				frm.lblDriverName.Text = dgv["DriverName",dgv.CurrentRow.Index].Value.ToString();
				frm.lblMobile.Text = dgv["Moblie",dgv.CurrentRow.Index].Value.ToString();
				frm.cmbCarName.Text = dgv["CarName",dgv.CurrentRow.Index].Value.ToString();
				frm.cmbCarType.Text = dgv["CarType",dgv.CurrentRow.Index].Value.ToString();
                frm.cmbCarColor.Text = dgv["CarColor", dgv.CurrentRow.Index].Value.ToString();
				frm.idCard = dgv["idCard",dgv.CurrentRow.Index].Value.ToString();
				frm.txtCardNo.Text = dgv["CardNo",dgv.CurrentRow.Index].Value.ToString();
				frm.idCarType = dgv["idCarType",dgv.CurrentRow.Index].Value.ToString();
				frm.idDriver = dgv["idDriver",dgv.CurrentRow.Index].Value.ToString();
				frm.StopMinute = dgv["StopMinute",dgv.CurrentRow.Index].Value.ToString();
				frm.PauseDay = dgv["PauseDay",dgv.CurrentRow.Index].Value.ToString();
				frm.PauseHour = dgv["PauseHour",dgv.CurrentRow.Index].Value.ToString();
				frm.PauseMinute = dgv["PauseMinute",dgv.CurrentRow.Index].Value.ToString();
				frm.txtEnterPic.Text = dgv["EnterPic",dgv.CurrentRow.Index].Value.ToString();
				frm.txtPrePayment.Text = dgv["PrePayment",dgv.CurrentRow.Index].Value.ToString();
				// The signed-in user goes in as both idUser and idUserExit, while idUserEnter
				// stays the row's.
				frm.idUser = idUser;
				frm.Operation = "Exit";
				frm.idUserEnter = dgv["idUserEnter",dgv.CurrentRow.Index].Value.ToString();
				frm.idUserExit = idUser;
				frm.txtDetails.Tag = dgv["Details",dgv.CurrentRow.Index].Value.ToString();
				frm.txtDriverCode.Tag = dgv["DriverCode",dgv.CurrentRow.Index].Value.ToString();
				frm.txtEnterDate.Tag = dgv["EnterDate",dgv.CurrentRow.Index].Value.ToString();
				frm.txtEnterTime.Tag = dgv["EnterTime",dgv.CurrentRow.Index].Value.ToString();
				frm.txtExitDate.Tag = dgv["ExitDate",dgv.CurrentRow.Index].Value.ToString();
				frm.txtExitTime.Tag = dgv["ExitTime",dgv.CurrentRow.Index].Value.ToString();
				frm.txtPrice.Tag = dgv["Price",dgv.CurrentRow.Index].Value.ToString();
				frm.txtPricePayment.Tag = dgv["PricePayment",dgv.CurrentRow.Index].Value.ToString();
				frm.txtSerialreceipt.Tag = dgv["SerialReceipt",dgv.CurrentRow.Index].Value.ToString();
				frm.txtPause.Tag = dgv["Pause",dgv.CurrentRow.Index].Value.ToString();
				frm.txtTagNo.Tag = dgv["TagNo",dgv.CurrentRow.Index].Value.ToString();
				frm.lblCompanyName.Tag = dgv["CompanyName",dgv.CurrentRow.Index].Value.ToString();
				frm.lblCompanytel.Tag = dgv["CompanyTel",dgv.CurrentRow.Index].Value.ToString();
				frm.lblDetails.Tag = dgv["Details",dgv.CurrentRow.Index].Value.ToString();
				frm.lblDriverName.Tag = dgv["DriverName",dgv.CurrentRow.Index].Value.ToString();
				frm.lblMobile.Tag = dgv["Moblie",dgv.CurrentRow.Index].Value.ToString();
				frm.cmbCarName.Tag = dgv["CarName",dgv.CurrentRow.Index].Value.ToString();
				frm.cmbCarType.Tag = dgv["CarType",dgv.CurrentRow.Index].Value.ToString();
				frm.txtCardNo.Tag = dgv["CardNo",dgv.CurrentRow.Index].Value.ToString();
				frm.txtEnterPic.Tag = dgv["EnterPic",dgv.CurrentRow.Index].Value.ToString();
				frm.ShowDialog();
			}
			LoadData();
			dtReceipt.DefaultView.RowFilter = FilterItem;
			lblCount.Text = dtReceipt.DefaultView.Count.ToString();
			dtReceipt.DefaultView.Sort = SortItem;
			// The saved index may be past the reloaded rows. The empty catch leaves the grid on
			// its default row.
			if(dtReceipt.DefaultView.Count != 0)
			{
				try
				{
					dgv.CurrentCell = dgv["SerialReceipt",CurrentItem];
				}
				catch{}
			}
			CSI.GridViewColoring(dgv);
		}

		/// <summary>
		/// Runs on every cell entry and relabels F6 and F8 for the current row. btnRecExit_Click
		/// and btnEsc_Click branch on these labels, so the texts and the words they test must stay
		/// in step.
		/// </summary>
		private void dgv_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// "__:__" is the exit-time mask of a vehicle still inside.
			if(dgv["ExitTime",dgv.CurrentRow.Index].Value.ToString()=="__:__")
			{
				btnRecExit.Text = "ثبت خروج=F6";
				btnRecExit.BackColor = System.Drawing.Color.White;
			}
			else
			{
				btnRecExit.Text = "انصراف از خروج=F6";
				btnRecExit.BackColor = System.Drawing.Color.Yellow;
			}
			// Enabled again here because btnEsc_Click disables it when a reload leaves the grid
			// empty.
			btnEsc.Enabled = true;
			if((bool)dgv["ESC",dgv.CurrentRow.Index].Value)
			{
				btnEsc.Text = "انصراف از ثبت فرار= F8";
			}
			else
			{
				btnEsc.Text = "ثبت فرار= F8";
			}
		}
		private void txtSearch_TextChanged(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Searches only TagNo with the joined plate parts. The same six slots are cleared first,
		/// so no column from an earlier search lingers.
		/// </summary>
		private void SearchOfTag(string strTag)
		{
			ItemsOfSearch[0] = null;
			ItemsOfSearch[1] = null;
			ItemsOfSearch[2] = null;
			ItemsOfSearch[3] = null;
			ItemsOfSearch[4] = null;
			ItemsOfSearch[5] = null;
			
			ItemsOfSearch[0] = "TagNo";
	
			sd.SearchMultiObject(ItemsOfSearch,strTag,dtReceipt);
			lblCount.Text = dtReceipt.DefaultView.Count.ToString();
		}
		private void txtSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyData == Keys.Return)
			{
				ItemsOfSearch[0] = null;
				ItemsOfSearch[1] = null;
				ItemsOfSearch[2] = null;
				ItemsOfSearch[3] = null;
				ItemsOfSearch[4] = null;
				ItemsOfSearch[5] = null;

				// The combo picks the columns: receipt serial, card number, or six text columns
				// for the last item.
				if(cmbSearch.Text == "قبض") ItemsOfSearch[0] = "SerialReceipt";
				else if(cmbSearch.Text == "كارت") ItemsOfSearch[0] = "CardNo";
				else if(cmbSearch.Text == "همه")
				{
					ItemsOfSearch[0] = "DriverName";
					ItemsOfSearch[1] = "CarName";
					ItemsOfSearch[2] = "Details";
					ItemsOfSearch[3] = "UserName";
					ItemsOfSearch[4] = "TagNo";
					ItemsOfSearch[5] = "Moblie";
				}
				sd.SearchMultiObject(ItemsOfSearch,txtSearch.Text,dtReceipt);
				// A serial or card search that leaves exactly one row runs the exit step at once
				// when that vehicle is still inside. Typing a card number and pressing Enter then
				// records the exit.
				if(cmbSearch.Text == "قبض" || cmbSearch.Text == "كارت")
				{
					if(dtReceipt.DefaultView.Count == 1)
					{
						if(dgv["ExitTime",dgv.CurrentRow.Index].Value.ToString() == "__:__")
							btnRecExit_Click(sender,e);
					}
				}
				lblCount.Text = dtReceipt.DefaultView.Count.ToString();
			}
			// Up and Down move the grid cursor while focus stays in the search box. The bounds
			// checks keep the index within 0 to Rows.Count - 1.
			if(e.KeyData == Keys.Up)
			{
				if(dgv.CurrentRow != null && dgv.CurrentRow.Index > 0)
					dgv.CurrentCell = dgv["SerialReceipt",dgv.CurrentRow.Index -1];
			}
			if(e.KeyData == Keys.Down)
			{	
				if(dgv.CurrentRow != null && dgv.CurrentRow.Index < dgv.Rows.Count -1)
					dgv.CurrentCell = dgv["SerialReceipt",dgv.CurrentRow.Index+1];
			}
		}

		/// <summary>
		/// KeyPreview is on, so these keys reach the form before the focused control. They bypass
		/// the buttons, which is why each handler checks its own Enabled.
		/// </summary>
		private void frmReceiptList_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyData == Keys.F3) btnNew_Click(sender,e); 
			if(e.KeyData == Keys.F4) btnEdit_Click(sender,e);
			if(e.KeyData == Keys.F5)
			{
				btnDelete_Click(sender,e);
			}
			if(e.KeyData == Keys.F6)
			{
				btnRecExit_Click(sender,e);
			}
			if(e.KeyData == Keys.F7)
			{
				btnDeleteAll_Click(sender,e);
			}
			if(e.KeyData == Keys.F8) btnEsc_Click(sender,e);
			if(e.KeyData == Keys.Escape)
			{
				Close();
			}		
		}

		/// <summary>
		/// The dialog deletes every receipt, not just the filtered ones. The empty catch covers a
		/// saved index past the remaining rows.
		/// </summary>
		private void btnDeleteAll_Click(object sender, System.EventArgs e)
		{
			if(dgv.Rows.Count == 0)
			{
			    MessageBox.Show("موردي وجود ندارد","",MessageBoxButtons.OK,MessageBoxIcon.Stop);
				return;
			}
			if(!btnDeleteAll.Enabled)
				return;
			SortItem = dtReceipt.DefaultView.Sort.ToString();
			FilterItem = dtReceipt.DefaultView.RowFilter.ToString();
			CurrentItem = dgv.CurrentRow.Index;
			frmReceiptDelete frm = new frmReceiptDelete();
			frm.idUser = idUser;
			frm.ShowDialog();
			LoadData();
			dtReceipt.DefaultView.RowFilter = FilterItem;
			lblCount.Text = dtReceipt.DefaultView.Count.ToString();
			dtReceipt.DefaultView.Sort = SortItem;
			if(dtReceipt.Rows.Count != 0)
			{
				try
				{
					dgv.CurrentCell = dgv["SerialReceipt",CurrentItem];
				}
				catch{}
			}
			CSI.GridViewColoring(dgv);
		}

		/// <summary>
		/// Marks the current receipt as escaped, or undoes that, chosen by the label dgv_CellEnter
		/// sets. Both paths write the row back with its own values except ESC, and switch its card.
		/// </summary>
		private void btnEsc_Click(object sender, System.EventArgs e)
		{
			if(!btnEsc.Enabled)
				return;
			if(dgv.Rows.Count == 0)
			{
				MessageBox.Show("موردي وجود ندارد","",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			SortItem = dtReceipt.DefaultView.Sort.ToString();
			FilterItem = dtReceipt.DefaultView.RowFilter.ToString();
			CurrentItem = dgv.CurrentRow.Index;
			DataTable dtRowByIdCard = new DataTable();
			
			if(btnEsc.Text.Contains("انصراف"))
			{
				
				// Rows without a card number skip the card check. A card held by an open receipt
				// blocks the undo only when that receipt is another one; idCard "0" is exempt.
				if(dgv["CardNo",dgv.CurrentRow.Index].Value.ToString() != "")
				{	
					dtRowByIdCard = refReceipt.tblReceipt_SelectRowByIdCard(dgv["idCard",dgv.CurrentRow.Index].Value.ToString());
					if(dtRowByIdCard.Rows.Count > 0)
					{
						if(dgv["idCard",dgv.CurrentRow.Index].Value.ToString() != "0")
						{
							if(dtRowByIdCard.Rows[0]["idReceipt"].ToString() != dgv["idReceipt",dgv.CurrentRow.Index].Value.ToString())
							{
								MessageBox.Show("اين شماره كارت هم اكنون در اختيار خودروي ديگري ميباشد . لطفا قبض شماره "
									+ dtRowByIdCard.Rows[0]["SerialReceipt"].ToString() + " را از قبوض صادره ملاحظه نماييد",
									"لغو عمليات", 
									MessageBoxButtons.OK, MessageBoxIcon.Warning);
								return;
							}
						}
					}
				}	
				if(MessageBox.Show("براي انصراف از فرار اين خودرو اطمينان داريد؟","",MessageBoxButtons.YesNoCancel,MessageBoxIcon.Asterisk) == DialogResult.Yes)
				{
					string hour = DateTime.Now.Hour.ToString();
					if(hour.Length == 1) hour = "0" + hour;
					string minute = DateTime.Now.Minute.ToString();
					if(minute.Length == 1) minute = "0" + minute;
					string second = DateTime.Now.Second.ToString();
					if(second.Length == 1) second = "0" + second;
					string cTime = hour + ":" + minute + ":" + second;
					string Content;
						Content = "انصراف از ثبت فرار قبض:" + dgv["SerialReceipt",dgv.CurrentRow.Index].Value.ToString() +
						"کاربر قبلی:" + dgv["UserName",dgv.CurrentRow.Index].Value.ToString() +
						" تاریخ ورود:"+ dgv["EnterDate",dgv.CurrentRow.Index].Value.ToString() +
						"ساعت ورود:" + dgv["EnterTime",dgv.CurrentRow.Index].Value.ToString() +
						" شماره کارت:" + dgv["CardNo",dgv.CurrentRow.Index].Value.ToString() +
						" کد راننده:" + dgv["DriverCode",dgv.CurrentRow.Index].Value.ToString() +
						" ش پلاک: " + dgv["TagNo",dgv.CurrentRow.Index].Value.ToString() +
						" نوع خودرو: " + dgv["CarType",dgv.CurrentRow.Index].Value.ToString() +
						" تاریخ خروج:" + dgv["ExitDate",dgv.CurrentRow.Index].Value.ToString() +
						" ساعت خروج:" + dgv["ExitTime",dgv.CurrentRow.Index].Value.ToString() +
						" مدت توقف: " + dgv["Pause",dgv.CurrentRow.Index].Value.ToString() +
						" مبلغ قابل پرداخت: " + dgv["Price",dgv.CurrentRow.Index].Value.ToString() +
						" مبلغ پرداختی: " + dgv["PricePayment",dgv.CurrentRow.Index].Value.ToString() +
						" مسیر عکس ورودی: " + dgv["EnterPic",dgv.CurrentRow.Index].Value.ToString(); 
					refSecure.Insert(idUser,pd.GetPersianNow(),cTime,Content,"1");
					// Same field order as the undo-exit call, but every field keeps its current
					// value and ESC becomes False.
					if(refReceipt.Update(dgv["idReceipt",dgv.CurrentRow.Index].Value.ToString(),
						dgv["SerialReceipt",dgv.CurrentRow.Index].Value.ToString(),
						dgv["idCard",dgv.CurrentRow.Index].Value.ToString(),
						dgv["EnterDate",dgv.CurrentRow.Index].Value.ToString(),dgv["EnterTime",dgv.CurrentRow.Index].Value.ToString(),
						dgv["idDriver",dgv.CurrentRow.Index].Value.ToString(),dgv["TagNo",dgv.CurrentRow.Index].Value.ToString(),
						dgv["idCarType",dgv.CurrentRow.Index].Value.ToString(),dgv["CarName",dgv.CurrentRow.Index].Value.ToString(),
						dgv["CarColor",dgv.CurrentRow.Index].Value.ToString(),
						dgv["ExitDate",dgv.CurrentRow.Index].Value.ToString(),dgv["ExitTime",dgv.CurrentRow.Index].Value.ToString(),
						dgv["StopMinute",dgv.CurrentRow.Index].Value.ToString(),dgv["PauseDay",dgv.CurrentRow.Index].Value.ToString(),dgv["PauseHour", dgv.CurrentRow.Index].Value.ToString(),dgv["PauseMinute",dgv.CurrentRow.Index].Value.ToString(),
						dgv["Price",dgv.CurrentRow.Index].Value.ToString(),dgv["EnterPic",dgv.CurrentRow.Index].Value.ToString(),"",dgv["PricePayment",dgv.CurrentRow.Index].Value.ToString(),
						dgv["idUser",dgv.CurrentRow.Index].Value.ToString(),dgv["Details",dgv.CurrentRow.Index].Value.ToString(),
						false.ToString(),dgv["TagExit",dgv.CurrentRow.Index].Value.ToString(),dgv["PrePayment",dgv.CurrentRow.Index].Value.ToString(),
						dgv["ReturnPayment",dgv.CurrentRow.Index].Value.ToString(),
						dgv["idUserEnter",dgv.CurrentRow.Index].Value.ToString(),
						dgv["idUserExit",dgv.CurrentRow.Index].Value.ToString(),
						dgv["tax",dgv.CurrentRow.Index].Value.ToString(),
						dgv["taxPrice",dgv.CurrentRow.Index].Value.ToString()) < 1)
					{
						MessageBox.Show("ثبت انصراف از فرار با مشكل روبرو شده است","",MessageBoxButtons.OK,MessageBoxIcon.Stop);
						return;
					}
					// Reached only after a successful update, so a failed write leaves the card as
					// it was.
					if(dgv["CardNo",dgv.CurrentRow.Index].Value.ToString() != "")
						refCard.tblCard_DisableEnable(dgv["idCard",dgv.CurrentRow.Index].Value.ToString(),true.ToString(),"");
						
				}
			}
			else
			{
				if(MessageBox.Show("براي ثبت فرار اين خودرو اطمينان داريد؟","",MessageBoxButtons.YesNoCancel,MessageBoxIcon.Asterisk) == DialogResult.Yes)
				{
					string hour = DateTime.Now.Hour.ToString();
					if(hour.Length == 1) hour = "0" + hour;
					string minute = DateTime.Now.Minute.ToString();
					if(minute.Length == 1) minute = "0" + minute;
					string second = DateTime.Now.Second.ToString();
					if(second.Length == 1) second = "0" + second;
					string cTime = hour + ":" + minute + ":" + second;
					string Content;
					Content = "ثبت فرار قبض:" + dgv["SerialReceipt",dgv.CurrentRow.Index].Value.ToString() +
						"کاربر قبلی:" + dgv["UserName",dgv.CurrentRow.Index].Value.ToString() +
						" تاریخ ورود:"+ dgv["EnterDate",dgv.CurrentRow.Index].Value.ToString() +
						"ساعت ورود:" + dgv["EnterTime",dgv.CurrentRow.Index].Value.ToString() +
						" شماره کارت:" + dgv["CardNo",dgv.CurrentRow.Index].Value.ToString() +
						" کد راننده:" + dgv["DriverCode",dgv.CurrentRow.Index].Value.ToString() +
						" ش پلاک: " + dgv["TagNo",dgv.CurrentRow.Index].Value.ToString() +
						" نوع خودرو: " + dgv["CarType",dgv.CurrentRow.Index].Value.ToString() +
						" تاریخ خروج:" + dgv["ExitDate",dgv.CurrentRow.Index].Value.ToString() +
						" ساعت خروج:" + dgv["ExitTime",dgv.CurrentRow.Index].Value.ToString() +
						" مدت توقف: " + dgv["Pause",dgv.CurrentRow.Index].Value.ToString() +
						" مبلغ قابل پرداخت: " + dgv["Price",dgv.CurrentRow.Index].Value.ToString() +
						" مبلغ پرداختی: " + dgv["PricePayment",dgv.CurrentRow.Index].Value.ToString() +
						" مسیر عکس ورودی: " + dgv["EnterPic",dgv.CurrentRow.Index].Value.ToString(); 
					refSecure.Insert(idUser,pd.GetPersianNow(),cTime,Content,"1");
					// Every field is written back unchanged except ESC, which becomes True.
					if(refReceipt.Update(dgv["idReceipt",dgv.CurrentRow.Index].Value.ToString(),
						dgv["SerialReceipt",dgv.CurrentRow.Index].Value.ToString(),
						dgv["idCard",dgv.CurrentRow.Index].Value.ToString(),
						dgv["EnterDate",dgv.CurrentRow.Index].Value.ToString(),dgv["EnterTime",dgv.CurrentRow.Index].Value.ToString(),
						dgv["idDriver",dgv.CurrentRow.Index].Value.ToString(),dgv["TagNo",dgv.CurrentRow.Index].Value.ToString(),
						dgv["idCarType",dgv.CurrentRow.Index].Value.ToString(),dgv["CarName",dgv.CurrentRow.Index].Value.ToString(),
						dgv["CarColor",dgv.CurrentRow.Index].Value.ToString(),
						dgv["ExitDate",dgv.CurrentRow.Index].Value.ToString(),dgv["ExitTime",dgv.CurrentRow.Index].Value.ToString(),
						dgv["StopMinute",dgv.CurrentRow.Index].Value.ToString(),dgv["PauseDay",dgv.CurrentRow.Index].Value.ToString(),dgv["PauseHour", dgv.CurrentRow.Index].Value.ToString(),dgv["PauseMinute",dgv.CurrentRow.Index].Value.ToString(),
						dgv["Price",dgv.CurrentRow.Index].Value.ToString(),dgv["EnterPic",dgv.CurrentRow.Index].Value.ToString(),"",dgv["PricePayment",dgv.CurrentRow.Index].Value.ToString(),
						dgv["idUser",dgv.CurrentRow.Index].Value.ToString(),dgv["Details",dgv.CurrentRow.Index].Value.ToString(),
						true.ToString(),dgv["TagExit",dgv.CurrentRow.Index].Value.ToString(),dgv["PrePayment",dgv.CurrentRow.Index].Value.ToString(),
						dgv["ReturnPayment",dgv.CurrentRow.Index].Value.ToString(),
						dgv["idUserEnter",dgv.CurrentRow.Index].Value.ToString(),
						dgv["idUserExit",dgv.CurrentRow.Index].Value.ToString(),
						dgv["tax",dgv.CurrentRow.Index].Value.ToString(),
						dgv["taxPrice",dgv.CurrentRow.Index].Value.ToString()) < 1)
					{
						MessageBox.Show("ثبت فرار با مشكل روبرو شده است","",MessageBoxButtons.OK,MessageBoxIcon.Stop);
						return;
					}
					// Disables the card and stores a reason text with it.
					if(dgv["CardNo",dgv.CurrentRow.Index].Value.ToString() != "")
						refCard.tblCard_DisableEnable(dgv["idCard",dgv.CurrentRow.Index].Value.ToString(),false.ToString(),"خودروي فراري");
						
				}
			}
			LoadData();
			dtReceipt.DefaultView.RowFilter = FilterItem;
			lblCount.Text = dtReceipt.DefaultView.Count.ToString();
			dtReceipt.DefaultView.Sort = SortItem;
			if(dtReceipt.DefaultView.Count != 0)
			{
				try
				{
					dgv.CurrentCell = dgv["SerialReceipt",CurrentItem];
				}
				catch
				{}
			}
			CSI.GridViewColoring(dgv);
			// Recomputes the F8 label from the now-current row so it reflects the new ESC value.
			// An empty grid disables F8 until CellEnter enables it again.
			if(dgv.Rows.Count > 0)
			{
				if((bool)dgv["ESC",dgv.CurrentRow.Index].Value)
				{
					btnEsc.Text = "انصراف از ثبت فرار= F8";
				}
				else
				{
					btnEsc.Text = "ثبت فرار= F8";
				}
			}
			else
				btnEsc.Enabled = false;
		}

		/// <summary>
		/// Only the exit list reacts to the day filter. The reload drops any search filter.
		/// </summary>
		private void cmbReceipt_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(TypeRecept == "Exit")
				LoadData();
		}

		/// <summary>
		/// Picks the layout. If PrintAuto is on and the exit date is still masked, the automatic 8
		/// cm slip prints. Otherwise A5 opens the viewer and any other size prints the 8 cm receipt
		/// directly. Settings are reread so a change takes effect without reopening the form.
		/// </summary>
		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			if(dgv.Rows.Count == 0)
			{
				MessageBox.Show("موردي براي چاپ وجود ندارد","",MessageBoxButtons.OK,MessageBoxIcon.Stop);
				return;
			}
			dtSetting = refSetting.SelectAll();
			if((bool)dtSetting.Rows[0]["PrintAuto"] && dgv["ExitDate",dgv.CurrentRow.Index].Value.ToString().Contains("__"))
			{
				PrintAuto8Cm();
				btnPrint.Enabled = true;
			}
			else if(dtSetting.Rows[0]["SizePrintreceipt"].ToString() == "A5")
				Print();
			else
				PrintDoc();
		}
		/// <summary>
		/// Prints one copy to the default printer with no dialog; start and end page 0 mean all
		/// pages. The parameter is set on rd after FileName loads, because rd is the document that
		/// prints.
		/// </summary>
		private void PrintAuto8Cm()
		{
			dtPrint = refReport.Print8CmPrintAuto(dgv["idReceipt",dgv.CurrentRow.Index].Value.ToString());
			refPrintReceipt8CmAuto.SetParameterValue("@idReceipt",dgv["idReceipt",dgv.CurrentRow.Index].Value.ToString());
			frmPrint frmP = new frmPrint();
			rd.FileName =refPrintReceipt8CmAuto.FileName;
			ParameterFields paramFields = new ParameterFields();
			rd.SetDataSource(dtPrint);
			rd.SetParameterValue("@idReceipt",dgv["idReceipt",dgv.CurrentRow.Index].Value.ToString());
			rd.PrintToPrinter(1,false,0,0);
			rd.Refresh();
			rd.Close();
		}
		private void PrintDoc()
		{
			dtPrint = refReport.Print8Cm(dgv["idReceipt",dgv.CurrentRow.Index].Value.ToString());
			refPrintReceipt8Cm.SetParameterValue("@idReceipt",dgv["idReceipt",dgv.CurrentRow.Index].Value.ToString());
			frmPrint frmP = new frmPrint();
			rd.FileName =refPrintReceipt8Cm.FileName;
			ParameterFields paramFields = new ParameterFields();
			rd.SetDataSource(dtPrint);
			rd.SetParameterValue("@idReceipt",dgv["idReceipt",dgv.CurrentRow.Index].Value.ToString());
			rd.PrintToPrinter(1,false,0,0);
			rd.Refresh();
			rd.Close();
		}
		/// <summary>
		/// A5 goes to frmPrint's viewer rather than the printer. The "test" parameter gets an empty
		/// value so the viewer has one to use.
		/// </summary>
		private void Print()
		{
			refPrintReceipt.SetParameterValue("test","");
			frmPrint frmP = new frmPrint();
			rd.FileName =refPrintReceipt.FileName;
			ParameterFields paramFields = new ParameterFields();
			ParameterField prm = new ParameterField();
			ParameterDiscreteValue pdv = new ParameterDiscreteValue();
			prm.Name="test";
			pdv.Value = "";
			prm.CurrentValues.Add(pdv);
			paramFields.Add(prm);
			dtPrint = refReceipt.SelectRow(dgv["idReceipt",dgv.CurrentRow.Index].Value.ToString());
			rd.SetDataSource(dtPrint);
			rd.Refresh();
			frmP.crystalReportViewer1.RefreshReport();
			frmP.crystalReportViewer1.ParameterFieldInfo = paramFields;
			frmP.crystalReportViewer1.ReportSource=rd;
			frmP.crystalReportViewer1.Show();
			// A failure while showing the viewer is reported rather than thrown.
			try
			{
				frmP.ShowDialog();	
			}
			catch
			{
				MessageBox.Show("چاپ گزارش انجام نشد","خطا",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Opens the entry photo full screen. An empty path is refused, and a path that fails to
		/// load still opens the empty frame after the message.
		/// </summary>
		private void btnViewEnterPic_Click(object sender, System.EventArgs e)
		{
			if(dgv.CurrentRow == null)
				return;
			if(dgv["EnterPic",dgv.CurrentRow.Index].Value.ToString() == "")
			{
				MessageBox.Show("برای این خودرو تصویری ثبت نشده است","خطا",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			frmFullScreen frm = new frmFullScreen();
			try
			{
				frm.pcbFrame.Image =  System.Drawing.Image.FromFile(dgv["EnterPic",dgv.CurrentRow.Index].Value.ToString());
			}
			catch
			{
				MessageBox.Show("تصویر خودرو از مسیر ذکر شده حذف شده است و یا به هر دلیل نرم افزار دسترسی به عکس خودرو ندارد"
					,dgv["EnterPic",dgv.CurrentRow.Index].Value.ToString(),
					MessageBoxButtons.OK,MessageBoxIcon.Stop);
			}
			frm.ShowDialog();
			// Image.FromFile keeps the file locked until the image is disposed, so the image is
			// released before the form.
			if(frm.pcbFrame.Image != null)
				frm.pcbFrame.Image.Dispose();
			frm.Dispose();
		}

		private void dgv_DoubleClick(object sender, System.EventArgs e)
		{
			btnViewEnterPic_Click(sender,e);
		}

		/// <summary>
		/// Shared by all four plate boxes. Joins the parts in box order with no separator. An empty
		/// plate clears the main search box and sends Enter there, so that search reruns with empty
		/// text.
		/// </summary>
		private void txtt1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyData == Keys.Return)
			{
				string strTag;
				strTag = txtt1.Text + txtt2.Text + txtt3.Text + txtt4.Text;
				if(strTag == "" )
				{
					MessageBox.Show("شماره پلاکی وارد نشده است","خطا",MessageBoxButtons.OK,MessageBoxIcon.Stop);
					txtSearch.Focus();
					txtSearch.Text = "";
					SendKeys.Send("{Enter}");
					return;
				}
				SearchOfTag(strTag);
			}
		}
		/// <summary>
		/// When a box reaches its MaxLength (2, 1, 3, 2), Tab moves to the next box and Enter runs
		/// the plate search on what is typed so far.
		/// </summary>
		private void txtt1_TextChanged(object sender, System.EventArgs e)
		{
			if(txtt1.TextLength == 2)
			{
				SendKeys.Send("{Tab}");
				SendKeys.Send("{Enter}");
			}
		}

		private void txtt2_TextChanged(object sender, System.EventArgs e)
		{
			if(txtt2.TextLength == 1)
			{
				SendKeys.Send("{Tab}");
				SendKeys.Send("{Enter}");
			}
		}

		private void txtt3_TextChanged(object sender, System.EventArgs e)
		{
			if(txtt3.TextLength == 3)
			{
				SendKeys.Send("{Tab}");
				SendKeys.Send("{Enter}");
			}
		}

		private void txtt4_TextChanged(object sender, System.EventArgs e)
		{
			// The last box sends no Tab. Enter searches, and focus returns to the first box for
			// the next plate.
			if(txtt4.TextLength == 2)
			{
				SendKeys.Send("{Enter}");
				txtt1.Focus();
			}
		}

		/// <summary>
		/// Selecting everything on entry lets new typing replace the old part, which then triggers
		/// the advance again.
		/// </summary>
		private void txtt1_Enter(object sender, System.EventArgs e)
		{
			txtt1.SelectAll();
		}

		private void txtt2_Enter(object sender, System.EventArgs e)
		{
			txtt2.SelectAll();
		}

		private void txtt3_Enter(object sender, System.EventArgs e)
		{
			txtt3.SelectAll();
		}

		private void txtt4_Enter(object sender, System.EventArgs e)
		{
			txtt4.SelectAll();
		}
	}
}
