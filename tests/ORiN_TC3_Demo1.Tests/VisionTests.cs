/*
 * Feeds the vision panel a saved 320×260 picture through CAO_USBCAM1. The left half of the picture
 * is red and the right half, from x=160, is blue. Each display mode is picked by its radio button
 * and checked by reading pixels of picVis' image. Normal mode must show the original colors, gray
 * mode equal channels, and edge mode dark flat areas with a bright border. With the histogram
 * checked, bar columns are drawn along the bottom row. A second test points the variable at a
 * missing file and expects the connection to fail with an error tagged Vision.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ORiN2.interop.CAO;
using Xunit;

namespace ORiN_TC3_Demo1.Tests
{
    public class VisionTests
    {
        [Fact]
        public void ShowsTheCameraNormalGrayEdgesAndHistogram()
        {
            string path = Path.Combine(Path.GetTempPath(), "usbcam-test.png");
            using (Bitmap scene = new Bitmap(320, 260))
            using (Graphics g = Graphics.FromImage(scene))
            {
                g.Clear(Color.FromArgb(200, 30, 30));
                g.FillRectangle(new SolidBrush(Color.FromArgb(30, 30, 200)), 160, 0, 160, 260);
                scene.Save(path);
            }
            Environment.SetEnvironmentVariable("CAO_USBCAM1", path);
            try
            {
                using (Window w = new Window())
                {
                    // Reads from the image currently in picVis, so it sees whatever the last timer
                    // tick drew.
                    Func<int, int, Color> pixel = (x, y) => ((Bitmap)w.Get<PictureBox>("picVis").Image).GetPixel(x, y);
                    // The 300 ms of pumping gives timVis time to draw a frame in the newly chosen
                    // mode.
                    Action<string> show = mode => { w.Get<RadioButton>(mode).Checked = true; Window.Pump(300); };

                    w.Click("btnVisConn");
                    Assert.Equal(Color.Lime, w.Get<Label>("lblVis").BackColor);
                    Assert.Equal("Disconnect", w.Get<Button>("btnVisConn").Text);

                    show("rdoVisNormal");
                    // Both sample points sit well inside one half each, so the normal frame must
                    // match the saved colors exactly there.
                    Assert.Equal(Color.FromArgb(200, 30, 30).ToArgb(), pixel(80, 130).ToArgb());
                    Assert.Equal(Color.FromArgb(30, 30, 200).ToArgb(), pixel(240, 130).ToArgb());

                    show("rdoVisGray");
                    Color gray = pixel(80, 130);
                    Assert.True(gray.R == gray.G && gray.G == gray.B && gray.R > 0, gray.ToString());

                    show("rdoVisEdge");
                    // At x=80 the surrounding pixels are all the same red, so the edge value must
                    // be zero. At x=160, where red meets blue, it must exceed 20.
                    Assert.Equal(0, pixel(80, 130).R);
                    Assert.True(pixel(160, 130).R > 20);

                    // Red's gray level is 80, and 256 bars share picVis' width: bar 80 fills its column.
                    w.Get<CheckBox>("chkVisHist").Checked = true;
                    show("rdoVisNormal");
                    // Takes the middle of bar 80's slice of the box width. For a box 320 pixels
                    // wide this gives (80.5 × 320) / 256 = 100.
                    int bar = (int)((80 + 0.5) * w.Get<PictureBox>("picVis").Width / 256);
                    Assert.Equal(Color.FromArgb(128, 128, 128).ToArgb(), pixel(bar, 259).ToArgb());
                    // At x=10 the bottom row must still show the red frame, so the bars are drawn
                    // over the frame rather than replacing it.
                    Assert.Equal(Color.FromArgb(200, 30, 30).ToArgb(), pixel(10, 259).ToArgb());

                    w.Click("btnVisConn");
                    Assert.Equal(Color.Gray, w.Get<Label>("lblVis").BackColor);
                    Assert.False(w.Get<Timer>("timVis").Enabled);
                    Assert.Null(w.Get<CaoController>("caoVis"));

                    // Reconnecting after a disconnect must succeed, which shows that the release
                    // left the panel reusable.
                    w.Click("btnVisConn");
                    Assert.Equal(Color.Lime, w.Get<Label>("lblVis").BackColor);
                    Assert.Empty(w.Messages);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("CAO_USBCAM1", null);
            }
        }

        [Fact]
        public void AFrameThatCannotBeReadIsReportedUnderVision()
        {
            // This path does not exist, so reading the first frame fails on connect.
            Environment.SetEnvironmentVariable("CAO_USBCAM1", "/nonexistent/usbcam.png");
            try
            {
                using (Window w = new Window())
                {
                    w.Click("btnVisConn");

                    // The failure must be logged with the file name, and the panel must stay
                    // disconnected with caoVis null.
                    Assert.Contains(w.Messages, m => m.Contains(" Vision: ") && m.Contains("usbcam.png"));
                    Assert.Equal(Color.Gray, w.Get<Label>("lblVis").BackColor);
                    Assert.Null(w.Get<CaoController>("caoVis"));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("CAO_USBCAM1", null);
            }
        }
    }
}
