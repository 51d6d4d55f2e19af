// Stand-in for the CAO provider "CaoProv.Beckhoff.ADS" and the TwinCAT3 PLC behind it (a device that
// is not here): its variables come from a small simulation of the axis over elapsed time. See
// ../shared/DEVICES.md.
using System;
using System.Diagnostics;

namespace ORiN2.interop.CAO
{
    internal class AdsController : CaoController
    {
        /// <summary>The axis runs back and forth between these positions (mm), once each period (s).</summary>
        private const double Low = -200;
        private const double High = 700;
        private const double Period = 6;

        private readonly Stopwatch clock = Stopwatch.StartNew();

        private double Phase => 2 * Math.PI * clock.Elapsed.TotalSeconds / Period;

        private double Position => (Low + High) / 2 - (High - Low) / 2 * Math.Cos(Phase);

        private double Velocity => (High - Low) / 2 * 2 * Math.PI / Period * Math.Sin(Phase);

        private string Mode => Velocity > 0 ? "Forward" : Velocity < 0 ? "Backward" : "Stop";

        /// <summary>Output n (0 to 4) is on while the axis is in the n-th fifth of its travel.</summary>
        private bool Output(int n) => Math.Min(4, (int)((Position - Low) / (High - Low) * 5)) == n;

        protected override CaoVariable NewVariable(string name)
        {
            switch (name)
            {
                case "Main.UI_ActVelocity":
                    return new CaoVariable(() => Velocity);
                case "Main.UI_MotorMode":
                    return new CaoVariable(() => Mode);
                case "Main.UI_ActPosition":
                    return new CaoVariable(() => Position);
            }
            for (int n = 0; n < 5; n++)
            {
                int output = n;
                if (name == "Main.bEl2008_0" + (n + 1))
                    return new CaoVariable(() => Output(output));
            }
            throw NotFound(name);
        }
    }
}
