using System;

namespace Agilent.Analytical.UIShared {
    /// <summary>
    /// One step of a ramp: change at Rate (units per minute) up or down to Next, then hold for
    /// HoldTime minutes. A Rate of zero or less ends the program.
    /// </summary>
    public class RampLine {
        public double Rate { get; set; }
        public double Next { get; set; }
        public double HoldTime { get; set; }
    }

    /// <summary>
    /// A run time program: start at InitialValue, hold for InitialHoldTime, then follow the ramp
    /// lines. PostRunValue is held during post run. Times are in minutes.
    /// </summary>
    public class RampProgram {
        /// <summary>The longest run time, in minutes.</summary>
        public const double MaxRunTime = 999.99;

        public double InitialValue { get; set; }
        public double InitialHoldTime { get; set; }
        public double PostRunValue { get; set; }
        public RampLine[] Ramp { get; set; }

        /// <summary>
        /// The initial hold plus each ramp's change time and hold, up to the first line whose
        /// Rate is zero or less.
        /// </summary>
        public double TotalRampTime() {
            double total = InitialHoldTime;
            double value = InitialValue;
            if (Ramp == null)
                return total;
            foreach (RampLine line in Ramp) {
                if (line.Rate <= 0)
                    break;
                total += Math.Abs(line.Next - value) / line.Rate + line.HoldTime;
                value = line.Next;
            }
            return total;
        }
    }

    /// <summary>
    /// Inlet pressure, column flow and average column velocity at a run time (minutes).
    /// </summary>
    public class Pneumatics {
        public double time;
        public double Pin;
        public double Flow;
        public double Velocity;
    }
}
