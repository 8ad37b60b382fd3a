// Stand-in for the plate-reader (ANPR) window "MainForm" and its camera, a device that cannot be
// had here. A plate typed into its box and confirmed with Enter goes to frmMain as a fresh
// reading: txtTG and lblNewCar.Tag get the plate, lblNewCar.Text the seconds since midnight.
// Setting TakePic to true saves a blank JPEG in the temp folder and writes its path into
// frmMain's txtPathTakePic.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace ParkingPrj.UserInterFace
{
    public class MainForm : Form
    {
        static bool takePic;
        TextBox txtPlate = new TextBox();

        public MainForm()
        {
            Name = "MainForm";
            Text = "پلاک خوان";
            txtPlate.Dock = DockStyle.Top;
            txtPlate.KeyDown += txtPlate_KeyDown;
            Controls.Add(txtPlate);
        }

        public static bool TakePic
        {
            get { return takePic; }
            set
            {
                takePic = value;
                if (value) SavePicture();
            }
        }

        static Control FindOnMain(string name)
        {
            Form main = Application.OpenForms["frmMain"];
            return main == null ? null : main.Controls.Find(name, true)[0];
        }

        static void SavePicture()
        {
            string path = Path.Combine(Path.GetTempPath(), "Tag" + DateTime.Now.Ticks + ".jpg");
            using (Bitmap picture = new Bitmap(640, 480))
                picture.Save(path, ImageFormat.Jpeg);
            takePic = false;
            Control box = FindOnMain("txtPathTakePic");
            if (box != null) box.Text = path;
        }

        void txtPlate_KeyDown(object sender, KeyEventArgs e)
        {
            Control label = FindOnMain("lblNewCar");
            if (e.KeyCode != Keys.Enter || label == null) return;
            FindOnMain("txtTG").Text = txtPlate.Text;
            label.Tag = txtPlate.Text;
            label.Text = ((int)DateTime.Now.TimeOfDay.TotalSeconds).ToString();
        }
    }
}
