using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ORiN2.interop.CAO;
using Xunit;

namespace ORiN_TC3_Demo1.Tests
{
    public class IPCameraTests
    {
        [Fact]
        public void ShowsEachCameraAndMovesItWithItsOwnPanTiltZoom()
        {
            using (Window w = new Window())
            {
                TrackBar pan = w.Get<TrackBar>("trkPan"), tilt = w.Get<TrackBar>("trkTilt");
                Func<string> view = () =>
                {
                    Window.Pump(300);
                    Bitmap image = (Bitmap)w.Get<PictureBox>("picIPCam").Image;
                    return string.Join(",", Enumerable.Range(1, 5).SelectMany(i => Enumerable.Range(1, 5).Select(j => image.GetPixel(i * 50, j * 40).ToArgb())));
                };
                Func<int, int, int> camera = (c, axis) => w.Get<CaoVariable[,]>("caovPTZ")[c, axis].Value;

                w.Click("btnIPCamConn");
                Assert.Equal(Color.Lime, w.Get<Label>("lblIPCam").BackColor);
                Assert.True(w.Get<RadioButton>("rdoIPCam2").Enabled && pan.Enabled && tilt.Enabled && w.Get<TrackBar>("trkZoom").Enabled);
                Assert.Equal(new[] { -170, 170, 0 }, new[] { pan.Minimum, pan.Maximum, pan.Value });
                string first = view();

                pan.Value = 100;
                tilt.Value = -45;
                Assert.Equal(100, camera(0, 0));
                Assert.Equal(-45, camera(0, 1));
                string moved = view();
                Assert.NotEqual(first, moved);

                w.Get<RadioButton>("rdoIPCam2").Checked = true;
                Assert.Equal(new[] { 0, 0 }, new[] { pan.Value, tilt.Value });
                Assert.Equal(new[] { 0, 0 }, new[] { camera(1, 0), camera(1, 1) });
                Assert.NotEqual(first, view());

                w.Get<RadioButton>("rdoIPCam1").Checked = true;
                Assert.Equal(new[] { 100, -45 }, new[] { pan.Value, tilt.Value });
                Assert.Equal(moved, view());
                Assert.Empty(w.Messages);

                w.Click("btnIPCamConn");
                Assert.False(pan.Enabled || w.Get<RadioButton>("rdoIPCam1").Enabled);
                Assert.Equal(Color.Gray, w.Get<Label>("lblIPCam").BackColor);
                Assert.Empty(w.Get<CaoControllers>("caoCtrls").List);
            }
        }
    }
}
