/*
 * Connects the TwinCAT panel and samples its display twice, 700 ms apart. Each sample must show a
 * velocity with exactly two decimals inside ±1300, a position inside −300 to 800, a direction
 * word, and exactly one of five LEDs lit green with the other four gray. The position must differ
 * between samples. Disconnecting must stop timTC3, null caoTC3 and empty the controller list. A
 * second test calls the private Double2String by reflection.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using ORiN2.interop.CAO;
using Xunit;

namespace ORiN_TC3_Demo1.Tests
{
    public class TwinCATTests
    {
        [Fact]
        public void ShowsTheOutputsVelocityDirectionAndPositionAsTheAxisRuns()
        {
            using (Window w = new Window())
            {
                Label velocity = w.Get<Label>("txtVelocity"), position = w.Get<Label>("txtPosition");
                string[] leds = { "rcDI1", "rcDI2", "rcDI3", "rcDI4", "rcDI5" };

                w.Click("btnTC3Conn");
                Assert.Equal(Color.Lime, w.Get<Label>("lblTC3").BackColor);
                string before = null;
                // The before value starts as null, so the first comparison always passes and only
                // the second proves that the position moved.
                for (int moment = 0; moment < 2; moment++)
                {
                    Window.Pump(700);
                    Assert.Matches(@"^-?\d+\.\d\d$", velocity.Text);
                    Assert.InRange(double.Parse(velocity.Text), -1300, 1300);
                    Assert.InRange(double.Parse(position.Text), -300, 800);
                    Assert.Contains(w.Get<Label>("lblDirection").Text, new[] { "Forward", "Backward", "Stop" });
                    // Assert.Single together with the gray count requires exactly one lit LED and
                    // no LED in any third color.
                    Assert.Single(leds, led => w.Get<RectangleShape>(led).FillColor == Color.LimeGreen);
                    Assert.Equal(4, leds.Count(led => w.Get<RectangleShape>(led).FillColor == Color.Gray));
                    Assert.NotEqual(before, position.Text);
                    before = position.Text;
                }
                Assert.Empty(w.Messages);

                w.Click("btnTC3Conn");
                Assert.Equal(Color.Gray, w.Get<Label>("lblTC3").BackColor);
                Assert.False(w.Get<Timer>("timTC3").Enabled);
                Assert.Null(w.Get<CaoController>("caoTC3"));
                // Disconnecting must also remove the controller from caoCtrls, not only null the
                // field.
                Assert.Empty(w.Get<CaoControllers>("caoCtrls").List);
            }
        }

        [Fact]
        public void Double2StringCutsToTwoDecimals()
        {
            using (Window w = new Window())
            {
                // Call reaches the private method through reflection and boxes the double
                // argument.
                Assert.Equal("3.00", w.Call("Double2String", 3.0));
                Assert.Equal("1.50", w.Call("Double2String", 1.5));
                // The value 1.239 must give 1.23 rather than 1.24, and −12.3456 must give −12.34,
                // so digits past the second decimal are cut, not rounded.
                Assert.Equal("1.23", w.Call("Double2String", 1.239));
                Assert.Equal("-12.34", w.Call("Double2String", -12.3456));
            }
        }
    }
}
