using System;
using System.Windows.Forms;

namespace ParkingPrj.UserInterFace
{
    /// <summary>
    /// The camera window. Setting TakePic asks it for a picture; its timer takes one through the
    /// webcam, saves it in the settings' picture folder and writes the path into frmMain's
    /// txtPathTakePic, where frmMain routes it to the form that asked.
    /// </summary>
    public partial class frmViewCam : Form
    {
        public static bool TakePic = false;
        WIAVIDEOLib.WiaVideo wiaVideo = new WIAVIDEOLib.WiaVideo();
        DataAccessLayer.Setting refSetting = new DataAccessLayer.Setting();

        public frmViewCam()
        {
            InitializeComponent();
        }

        private void frmViewCam_Load(object sender, EventArgs e)
        {
            string path = refSetting.SelectAll().Rows[0]["PathSavePics"].ToString();
            if (System.IO.Directory.Exists(path))
                wiaVideo.ImagesDirectory = path;
        }

        private void tmrTakePic_Tick(object sender, EventArgs e)
        {
            if (!TakePic) return;
            TakePic = false;
            Form main = Application.OpenForms["frmMain"];
            string path;
            try
            {
                path = wiaVideo.TakePicture();
            }
            catch (Exception ex)
            {
                path = ex.Message;
            }
            if (main != null)
                main.Controls["txtPathTakePic"].Text = path;
        }
    }
}
