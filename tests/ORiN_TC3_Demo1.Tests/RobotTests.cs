/*
 * Drives the robot panel against a temporary folder named by CAO_RC8_DIR, holding two .pcs
 * programs and one non-program file. Connecting must list only the programs, and selecting one
 * loads its text into txtPCSValue. Starting it must highlight a line that moves forward over time,
 * stopping must freeze that highlight, and disconnecting must clear the list and text and disable
 * the start and stop buttons. A second test deletes a listed file before selecting it and expects
 * an error tagged Robot.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ORiN_TC3_Demo1.Tests
{
    public class RobotTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "rc8-test");

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets freshly written files and
        /// Dispose removes them afterward.
        /// </summary>
        public RobotTests()
        {
            Directory.CreateDirectory(folder);
            // Line index 2 of A.pcs is "Move P, P1", the line checked right after it is selected.
            File.WriteAllText(Path.Combine(folder, "A.pcs"), "Sub Main\r\n\tMotor On\r\n\tMove P, P1\r\n\tMove P, P2\r\n\tMove P, P3\r\n\tMove P, P4\r\nEnd Sub\r\n");
            File.WriteAllText(Path.Combine(folder, "B.pcs"), "Sub Main\r\nEnd Sub\r\n");
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "not a program\r\n");
            Environment.SetEnvironmentVariable("CAO_RC8_DIR", folder);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("CAO_RC8_DIR", null);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ListsShowsAndRunsAProgramWithItsLineHighlighted()
        {
            using (Window w = new Window())
            {
                RichTextBox text = w.Get<RichTextBox>("txtPCSValue");
                ComboBox list = w.Get<ComboBox>("cmbProgList");

                w.Click("btnRoboConn");
                Assert.Equal(Color.Lime, w.Get<Label>("lblRobo").BackColor);
                Assert.True(w.Get<Button>("btnRoboStart").Enabled && w.Get<Button>("btnRoboStop").Enabled);
                // notes.txt must be left out and the two programs listed in name order.
                Assert.Equal(new[] { "A.pcs", "B.pcs" }, list.Items.Cast<string>());

                list.SelectedIndex = 0;
                Assert.Equal("Move P, P1", text.Lines[2].Trim());

                w.Click("btnRoboStart");
                // After 1300 ms of running, the selection must start past the first character and
                // cover exactly one whole line. The comparison strips carriage returns and adds
                // the newline that Lines omits.
                Window.Pump(1300);
                int running = text.SelectionStart;
                Assert.True(running > 0);
                Assert.Equal(text.Lines[text.GetLineFromCharIndex(running)] + "\n", text.SelectedText.Replace("\r", ""));
                // Another 600 ms must move the highlight further into the program.
                Window.Pump(600);
                Assert.True(text.SelectionStart > running);

                w.Click("btnRoboStop");
                int stopped = text.SelectionStart;
                // A full 1100 ms of pumping after Stop must not move the highlight, and the timer
                // must be off.
                Window.Pump(1100);
                Assert.Equal(stopped, text.SelectionStart);
                Assert.False(w.Get<Timer>("timRobot").Enabled);

                w.Click("btnRoboConn");
                Assert.False(w.Get<Button>("btnRoboStart").Enabled || w.Get<Button>("btnRoboStop").Enabled);
                Assert.Empty(list.Items);
                Assert.Equal("", text.Text);
                Assert.Equal(Color.Gray, w.Get<Label>("lblRobo").BackColor);
                Assert.Empty(w.Messages);
            }
        }

        [Fact]
        public void AProgramWhoseFileIsGoneIsReportedUnderRobot()
        {
            using (Window w = new Window())
            {
                w.Click("btnRoboConn");
                // The file is removed after connecting, so index 1 still lists B.pcs while its
                // file is gone.
                File.Delete(Path.Combine(folder, "B.pcs"));

                w.Get<ComboBox>("cmbProgList").SelectedIndex = 1;

                Assert.Contains(w.Messages, m => m.Contains(" Robot: ") && m.Contains("B.pcs"));
            }
        }
    }
}
