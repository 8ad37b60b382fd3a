/*
 * Shows the program's version details and offers login, security and database-restore actions. On
 * load it first stops any running process with a set name and deletes Card.txt from the startup
 * folder. It then makes sure the version table and its stored procedures exist, seeds one row if
 * the table is empty, and shows the stored version. When the stored VersionNo differs from
 * ExeVersion, UpdateVersion writes the program's values back. Closing this form exits the whole
 * application, so the buttons leave it with Hide instead.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ParkingPrj.Class;

namespace ParkingPrj.UserInterFace
{
    public partial class frmAbout : Form
    {
        /// <summary>
        /// Filled only when a restore starts; the fallback path reads its first row.
        /// </summary>
        DataTable dtSetting = new DataTable();
        DataAccessLayer.Setting refSetting = new DataAccessLayer.Setting();
        DataTable dtVersion = new DataTable();
        DataAccessLayer.Version refVersion = new DataAccessLayer.Version();
        /// <summary>
        /// Compiled-in values that Load compares with the stored row and UpdateVersion writes back.
        /// </summary>
        private string ExeVersion { get; set; }
        private string ExeLastUpdate { get; set; }
        DataTable dtReceipt = new DataTable();
        PersianDate pd = new PersianDate();
        DataAccessLayer.Receipt refReceipt = new DataAccessLayer.Receipt();
        public frmAbout()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hide rather than Close, because closing raises FormClosed, which ends the application.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            frmLogin frm = new frmLogin();
            frm.Show();
            Hide();
        }

        private void frmAbout_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void btnReStore_Click(object sender, EventArgs e)
        {
            dtSetting = refSetting.SelectAll();
            string Path = "";
            try
            {
                openFile.Filter = "BackUp Files(*.bak)|*.bak";
                // Cancelling the dialog leaves the database untouched.
                if (openFile.ShowDialog() != DialogResult.OK) return;
                Path = openFile.FileName.ToString();
                
                // Only checks that ".BAK" appears somewhere in the path, ignoring case, so
                // "x.bak.txt" also passes.
                if (!Path.ToUpper().Contains(".BAK"))
                {
                    MessageBox.Show("فايل انتخابي مورد نظر شما معتبر نيست", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                refSetting.ReStoreBackUp(Path);
                MessageBox.Show("بازيابي اطلاعات با موفقيت انجام شد", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                string PathBackUp = dtSetting.Rows[0]["PathBackUp"].ToString() + "\\";
                try
                {
                    // Any exception from ReStoreBackUp leads here: a second attempt uses the same
                    // chosen file and ParkingDB.mdf in the startup folder, and the bool from
                    // Restore picks the message shown.
                    string pathtext = Application.StartupPath.ToString() + "\\ParkingDB.mdf";
                    if(refSetting.Restore(pathtext, Path))
                    MessageBox.Show("بازيابي اطلاعات با موفقيت انجام شد", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show("بازيابي اطلاعات انجام نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch
                {
                    MessageBox.Show("بازيابي اطلاعات با خطا متوقف شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// The security form is modal, so Application.Exit runs only after it closes, whatever the
        /// user did there.
        /// </summary>
        private void btnSecure_Click(object sender, EventArgs e)
        {
            frmSecurity frm = new frmSecurity();
            this.Hide();
            frm.ShowDialog();
            Application.Exit();
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            // Stops every running process with this name before the form is shown.
            System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName("RFT-230");
            foreach (System.Diagnostics.Process p in processes)
            {
                p.Kill();
            }
            string PathDev = Application.StartupPath.ToString() + "\\Card.txt";
            // File.Delete raises no error when the file is already absent.
            System.IO.File.Delete(PathDev);


            // On four fixed Persian calendar days, every row of tblUser is set active.
            if (pd.GetPersianNow() == "1396/11/20" || pd.GetPersianNow() == "1396/11/21" || pd.GetPersianNow() == "1396/11/19" || pd.GetPersianNow()=="1396/11/22")
                    refVersion.ChangeDataBase("update tblUser  set  isactive = 1");

            ExeVersion = "514";
            ExeLastUpdate = "1396/11/30";

            // A failing SelectAll is taken to mean tblVersion is missing; the catch creates the
            // table and its Update, SelectAll and Insert procedures, then reads it again.
            try
            {
                dtVersion = refVersion.SelectAll();
            }
            catch
            {
                refVersion.ChangeDataBase("CREATE TABLE [dbo].[tblVersion](\t[idVersion] [int] IDENTITY(1,1) NOT NULL,\t[VersionNo] [int] NOT NULL,\t[LastUpdate] [nvarchar](50) NULL,\t[Temp] [nvarchar](50) NULL, CONSTRAINT [PK_tblVersion] PRIMARY KEY CLUSTERED (\t[idVersion] ASC)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]) ON [PRIMARY]");
                refVersion.ChangeDataBase("Create Procedure [dbo].[tblVersion_Update]\t@idVersion int,\t@VersionNo int,\t@LastUpdate nvarchar(50),\t@Temp nvarchar(50) As Begin\tUpdate tblVersion\tSet\t\t[VersionNo] = @VersionNo,\t\t[LastUpdate] = @LastUpdate,\t\t[Temp] = @Temp\tWhere\t\t\t\t[idVersion] = @idVersion End");
                refVersion.ChangeDataBase("Create Procedure [dbo].[tblVersion_SelectAll] As Begin\tSelect \t\t[idVersion],\t\t[VersionNo],\t\t[LastUpdate],\t\t[Temp]\tFrom tblVersion End");
                refVersion.ChangeDataBase("Create Procedure [dbo].[tblVersion_Insert]\t@VersionNo int,\t@LastUpdate nvarchar(50) = NULL,\t@Temp nvarchar(50) = NULL As Begin\tInsert Into tblVersion\t\t([VersionNo],[LastUpdate],[Temp])\tValues\t\t(@VersionNo,@LastUpdate,@Temp)\tDeclare @ReferenceID int\tSelect @ReferenceID = @@IDENTITY\tReturn @ReferenceID End");
                dtVersion = refVersion.SelectAll();
            }

            // Seeds a default row so that Rows[0] below exists.
            if (dtVersion.Rows.Count == 0)
            {
                refVersion.Insert("205", "1391/06/01", "Omomi");
                dtVersion = refVersion.SelectAll();
            }

            // Shows the first three digits of VersionNo separated by commas, e.g. 514 becomes
            // "5,1,4"; VersionNo needs at least three digits or Substring throws.
            lblVersion.Text = dtVersion.Rows[0]["VersionNo"].ToString().Substring(0, 1) + "," + dtVersion.Rows[0]["VersionNo"].ToString().Substring(1, 1) + "," + dtVersion.Rows[0]["VersionNo"].ToString().Substring(2, 1);
            lblLastUpdate.Text = dtVersion.Rows[0]["LastUpdate"].ToString();

            // Only the first row counts, compared as text with ExeVersion.
            if (dtVersion.Rows[0]["VersionNo"].ToString() != ExeVersion)
                this.UpdateVersion(dtVersion.Rows[0]["VersionNo"].ToString());
        }

        /// <summary>
        /// Brings the stored version row, now at VersionNo, to this program's ExeVersion and
        /// ExeLastUpdate, and shows them.
        /// </summary>
        private void UpdateVersion(string VersionNo)
        {
            // Keeps the row's idVersion and Temp, replaces VersionNo and LastUpdate, then re-reads
            // so dtVersion matches the table.
            refVersion.Update(dtVersion.Rows[0]["idVersion"].ToString(), ExeVersion, ExeLastUpdate, dtVersion.Rows[0]["Temp"].ToString());
            dtVersion = refVersion.SelectAll();
            lblVersion.Text = ExeVersion.Substring(0, 1) + "," + ExeVersion.Substring(1, 1) + "," + ExeVersion.Substring(2, 1);
            lblLastUpdate.Text = ExeLastUpdate;
        }
    }
}
