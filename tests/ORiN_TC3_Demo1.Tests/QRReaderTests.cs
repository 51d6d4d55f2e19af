/*
 * Exercises the QR reader panel by pointing CAO_QR_FILE at a temporary text file and appending
 * lines to it as if codes were scanned. After btnQR connects, each appended code must appear in
 * txtQR. After a second click disconnects, a further appended line must leave the last code in
 * place, and the message pane must stay empty.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ORiN2.interop.CAO;
using Xunit;

namespace ORiN_TC3_Demo1.Tests
{
    public class QRReaderTests
    {
        [Fact]
        public void ShowsEachCodeReadUntilDisconnected()
        {
            string path = Path.Combine(Path.GetTempPath(), "qr-test.txt");
            File.WriteAllText(path, "READ-BEFORE-CONNECT\n");
            // Set before the Window is built, so the form sees it from the start. The finally
            // block clears it and deletes the file so later tests, which run one at a time, start
            // without it.
            Environment.SetEnvironmentVariable("CAO_QR_FILE", path);
            try
            {
                using (Window w = new Window())
                {
                    TextBox text = w.Get<TextBox>("txtQR");
                    Action<string, string> read = (code, shown) =>
                    {
                        File.AppendAllText(path, code + "\n");
                        Stopwatch watch = Stopwatch.StartNew();
                        // Pumps in 50 ms slices until the box shows the expected code or 2000 ms
                        // pass, so a missing read fails the assertion below instead of hanging.
                        do
                            Window.Pump(50);
                        while (text.Text != shown && watch.ElapsedMilliseconds < 2000);
                        Assert.Equal(shown, text.Text);
                    };

                    w.Click("btnQR");
                    Assert.Equal(Color.Lime, w.Get<Label>("lblQR").BackColor);
                    read("ABC-123", "ABC-123");
                    read("XYZ-789", "XYZ-789");

                    w.Click("btnQR");
                    Assert.Equal(Color.Gray, w.Get<Label>("lblQR").BackColor);
                    Assert.Null(w.Get<CaoController>("caoQR"));
                    File.AppendAllText(path, "AFTER-DISCONNECT\n");
                    // Gives any reading still in flight 600 ms to pick up AFTER-DISCONNECT; the
                    // box still showing XYZ-789 proves reading stopped with the disconnect.
                    Window.Pump(600);
                    Assert.Equal("XYZ-789", text.Text);
                    Assert.Empty(w.Messages);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("CAO_QR_FILE", null);
                File.Delete(path);
            }
        }
    }
}
