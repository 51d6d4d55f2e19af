using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ORiN_TC3_Demo1.Tests
{
    /// <summary>The program's main window, shown as Program.Main shows it, with its private parts reached by name.</summary>
    internal sealed class Window : IDisposable
    {
        internal readonly frmMain Form = new frmMain();

        internal Window()
        {
            Form.Show();
            Pump(100);
        }

        internal T Get<T>(string name) =>
            (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

        internal object Call(string method, params object[] args) =>
            typeof(frmMain).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);

        internal void Click(string button)
        {
            Get<Button>(button).PerformClick();
            Pump(50);
        }

        internal string[] Messages => Get<ListBox>("lstMsgPane").Items.Cast<object>().Select(o => o.ToString()).ToArray();

        /// <summary>Runs the message loop for a while, so that timers tick and invoked calls run.</summary>
        internal static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (watch.ElapsedMilliseconds < milliseconds);
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
                Form.Close();
        }
    }
}
