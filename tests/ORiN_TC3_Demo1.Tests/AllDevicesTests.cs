using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ORiN2.interop.CAO;
using Xunit;

namespace ORiN_TC3_Demo1.Tests
{
    public class AllDevicesTests
    {
        private static readonly string[] Leds = { "lblIPCam", "lblVis", "lblQR", "lblRobo", "lblTC3" };
        private static readonly string[] Timers = { "timIPCam", "timVis", "timRobot", "timTC3" };

        [Fact]
        public void ConnectAllAndDisconnectAllActOnEveryDevice()
        {
            using (Window w = new Window())
            {
                CaoControllers controllers = w.Get<CaoControllers>("caoCtrls");
                w.Click("btnTC3Conn");

                w.Click("btnConnectAll");
                Assert.All(Leds, led => Assert.Equal(Color.Lime, w.Get<Label>(led).BackColor));
                Assert.Equal(6, controllers.List.Count);
                Window.Pump(300);
                Assert.NotNull(w.Get<PictureBox>("picIPCam").Image);
                Assert.NotNull(w.Get<PictureBox>("picVis").Image);
                Assert.NotEmpty(w.Get<Label>("txtPosition").Text);

                w.Click("btnDisconnectAll");
                Assert.All(Leds, led => Assert.Equal(Color.Gray, w.Get<Label>(led).BackColor));
                Assert.All(Timers, timer => Assert.False(w.Get<Timer>(timer).Enabled));
                Assert.Empty(controllers.List);
                Assert.Empty(w.Messages);
            }
        }

        [Fact]
        public void CloseWithEveryDeviceConnectedReleasesThemAll()
        {
            using (Window w = new Window())
            {
                CaoEngine engine = w.Get<CaoEngine>("caoEng");
                CaoControllers controllers = w.Get<CaoControllers>("caoCtrls");
                w.Click("btnConnectAll");
                Window.Pump(300);

                w.Click("btnClose");

                Assert.True(w.Form.IsDisposed);
                Assert.Empty(controllers.List);
                Assert.Empty(engine.Workspaces.List);
                Assert.Null(w.Get<CaoEngine>("caoEng"));
            }
        }

        [Fact]
        public void MessagePaneListsTenMessagesThenFull()
        {
            using (Window w = new Window())
            {
                w.Call("AddToMessagePane", "Robot", "");
                Assert.Empty(w.Messages);

                for (int i = 1; i <= 12; i++)
                    w.Call("AddToMessagePane", "Robot", "error " + i);

                Assert.Equal(11, w.Messages.Length);
                Assert.Matches(@"^\S+ \S+ Robot: error 1$", w.Messages[0]);
                Assert.EndsWith(" Robot: error 10", w.Messages[9]);
                Assert.Equal("(Full)", w.Messages[10]);
            }
        }
    }
}
