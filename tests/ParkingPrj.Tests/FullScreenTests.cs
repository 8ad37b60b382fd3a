/*
 * Opens frmFullScreen and calls its private pcbFrame_MouseClick handler by reflection with a
 * right-button click. This checks that successive right clicks switch the picture between the 960
 * by 720 normal size and a 1600 by 1200 zoom that scrolls the form.
 */
using System.Reflection;
using System.Windows.Forms;
using ParkingPrj.UserInterFace;
using Xunit;

namespace ParkingPrj.Tests
{
    [Collection("db")]
    public class FullScreenTests
    {
        static void RightClick(frmFullScreen fs)
        {
            // If the handler is renamed, GetMethod returns null and Invoke throws. The click is at
            // (10, 10) inside pcbFrame.
            typeof(frmFullScreen).GetMethod("pcbFrame_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(fs, new object[] { fs.pcbFrame, new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0) });
        }

        [Fact]
        public void RightClickTogglesNormalSizeAndZoom()
        {
            frmFullScreen fs = new frmFullScreen();
            fs.Show();
            RightClick(fs); // the designer size is not the 960 wide normal size, so this sets it
            Assert.Equal(new System.Drawing.Rectangle(12, 12, 960, 720), fs.pcbFrame.Bounds);
            RightClick(fs);
            Assert.Equal(1600, fs.pcbFrame.Width);
            Assert.Equal(1200, fs.pcbFrame.Height);
            Assert.Equal(230, fs.HorizontalScroll.Value);
            // A third right click returns the picture to the 960-wide normal size.
            RightClick(fs);
            Assert.Equal(960, fs.pcbFrame.Width);
            fs.Close();
        }
    }
}
