// Stand-in for the WIA Video webcam library (WIAVIDEOLib), a device that cannot be had here:
// TakePicture writes a blank JPEG into ImagesDirectory and returns its path.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace WIAVIDEOLib
{
    public class WiaVideo
    {
        public string ImagesDirectory = Path.GetTempPath();

        public string TakePicture()
        {
            string path = Path.Combine(ImagesDirectory, "Cam" + DateTime.Now.Ticks + ".jpg");
            using (Bitmap picture = new Bitmap(640, 480))
                picture.Save(path, ImageFormat.Jpeg);
            return path;
        }
    }
}
