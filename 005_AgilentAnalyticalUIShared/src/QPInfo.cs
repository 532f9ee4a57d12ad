using System;

namespace Agilent.Analytical.UIShared {
    /// <summary>
    /// Display information of one kind of quantity: the units text, the multiplier from raw
    /// (instrument) values to display values, and the display format.
    /// </summary>
    public class QPInfo {
        private string m_format = "0.###";

        public QPInfo() {
            SetupField(UnitsTypes.NONE);
        }

        public QPInfo(UnitsTypes units) {
            SetupField(units);
        }

        public string DisplayUnits { get; private set; }
        public double DisplayMultiplier { get; private set; }

        /// <summary>
        /// Raw values come in minutes, degrees Celsius, psi, mL/min and cm/sec, which are also the
        /// display units.
        /// </summary>
        public void SetupField(UnitsTypes units) {
            DisplayMultiplier = 1d;
            m_format = "0.###";
            switch (units) {
                case UnitsTypes.Time:
                    DisplayUnits = "min";
                    break;
                case UnitsTypes.CelsiusTemperature:
                    DisplayUnits = "°C";
                    m_format = "0.#";
                    break;
                case UnitsTypes.CelsiusTemperatureRate:
                    DisplayUnits = "°C/min";
                    m_format = "0.##";
                    break;
                case UnitsTypes.Pressure:
                    DisplayUnits = "psi";
                    break;
                case UnitsTypes.PressureRate:
                    DisplayUnits = "psi/min";
                    break;
                case UnitsTypes.Flow:
                    DisplayUnits = "mL/min";
                    break;
                case UnitsTypes.FlowRate:
                    DisplayUnits = "mL/min/min";
                    break;
                case UnitsTypes.ColumnVelocity:
                    DisplayUnits = "cm/sec";
                    m_format = "0.##";
                    break;
                default:
                    DisplayUnits = string.Empty;
                    m_format = "G";
                    break;
            }
        }

        /// <summary>
        /// Converts a raw value to display units and formats it; withUnits appends the units text.
        /// </summary>
        public string FormatDisplay(double rawValue, bool withUnits) {
            string text = (rawValue * DisplayMultiplier).ToString(m_format);
            if (withUnits && DisplayUnits.Length > 0)
                return text + " " + DisplayUnits;
            return text;
        }
    }
}
