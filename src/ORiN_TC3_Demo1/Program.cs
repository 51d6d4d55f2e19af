/*
 * Runs frmMain as the application's main window on a single-threaded apartment thread, with visual
 * styles.
 */
using System;
using System.Windows.Forms;

namespace ORiN_TC3_Demo1
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
