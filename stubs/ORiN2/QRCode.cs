// Stand-in for the CAO provider "CaoProv.DENSO.QRCode" and its reader on a serial line (a device
// that is not here): the line is stood in by a text file, each line added to it being one code read.
// It opens no serial port. See ../shared/DEVICES.md.
using System;
using System.IO;
using System.Linq;
using System.Threading;

namespace ORiN2.interop.CAO
{
    internal class QrController : CaoController
    {
        private volatile bool reading = true;

        /// <summary>Starts reading the file named by CAO_QR_FILE, else QR.txt in the current folder, from its present end.</summary>
        internal QrController()
        {
            string path = Environment.GetEnvironmentVariable("CAO_QR_FILE");
            path = Path.GetFullPath(string.IsNullOrEmpty(path) ? "QR.txt" : path);
            int read = CompleteLines(path).Length;
            new Thread(() =>
            {
                while (reading)
                {
                    try
                    {
                        string[] lines = CompleteLines(path);
                        for (read = Math.Min(read, lines.Length); read < lines.Length && reading; read++)
                            RaiseMessage(lines[read]);
                    }
                    catch (IOException)
                    {
                    }
                    Thread.Sleep(100);
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>The lines of the file that end with a line break.</summary>
        private static string[] CompleteLines(string path)
        {
            if (!File.Exists(path))
                return new string[0];
            string[] parts = File.ReadAllText(path).Split('\n');
            return parts.Take(parts.Length - 1).Select(line => line.TrimEnd('\r')).ToArray();
        }

        internal override void Removed() => reading = false;
    }
}
