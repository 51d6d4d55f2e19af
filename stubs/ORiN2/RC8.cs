// Stand-in for the CAO provider "CaoProv.DENSO.RC8" and its robot controller (a device that is not
// here): it serves the controller's program files from a folder and runs a program's task through
// its lines on a timer. See ../shared/DEVICES.md.
using System;
using System.IO;
using System.Threading;

namespace ORiN2.interop.CAO
{
    internal class Rc8Controller : CaoController
    {
        /// <summary>The controller's program folder: CAO_RC8_DIR, else the sample folder beside the program.</summary>
        private static string Folder
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("CAO_RC8_DIR");
                return string.IsNullOrEmpty(dir) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RC8") : dir;
            }
        }

        public override dynamic this[string bstrOption]
        {
            get
            {
                string[] names = Array.ConvertAll(Directory.GetFiles(Folder), Path.GetFileName);
                Array.Sort(names, StringComparer.Ordinal);
                return names;
            }
        }

        protected override CaoFile NewFile(string name, string option) => new CaoFile { Value = string.Join("\r\n", ReadProgram(name)) };

        protected override CaoTask NewTask(string name) => new ProgramTask(ReadProgram(name + ".pcs").Length);

        private static string[] ReadProgram(string name)
        {
            string path = Path.Combine(Folder, name);
            if (!File.Exists(path))
                throw NotFound(name);
            return File.ReadAllLines(path);
        }
    }

    /// <summary>A program's task: Start runs through its lines once, one line per step, on a background timer.</summary>
    internal class ProgramTask : CaoTask
    {
        private const int StepMilliseconds = 500;

        private readonly int lines;
        private int line = 1;
        private Timer timer;

        internal ProgramTask(int lines)
        {
            this.lines = lines;
        }

        protected override CaoVariable NewVariable(string name) =>
            name == "@LINE_NO" ? new CaoVariable(() => new[] { line }) : throw new Exception("Not found: " + name);

        public override void Start(int lMode = 0, string bstrOption = null)
        {
            lock (this)
            {
                if (line >= lines)
                    line = 1;
                timer?.Dispose();
                timer = new Timer(_ => Step(), null, StepMilliseconds, StepMilliseconds);
            }
        }

        private void Step()
        {
            lock (this)
            {
                if (line < lines)
                    line++;
                else
                    Stop();
            }
        }

        public override void Stop(int lMode = 0, string bstrOption = null)
        {
            lock (this)
            {
                timer?.Dispose();
                timer = null;
            }
        }

        internal override void Removed() => Stop();
    }
}
