using System;

namespace Agilent.Analytical.UIShared {
    /// <summary>
    /// The kinds of quantity a setpoint or curve can hold. NONE and OTHER have no display units.
    /// </summary>
    public enum UnitsTypes {
        NONE,
        OTHER,
        Time,
        CelsiusTemperature,
        CelsiusTemperatureRate,
        Pressure,
        PressureRate,
        Flow,
        FlowRate,
        ColumnVelocity
    }

    /// <summary>
    /// Shared display information for each kind of quantity, and formatting of raw values.
    /// </summary>
    public static class Units {
        public static readonly QPInfo TimeUnits = new QPInfo(UnitsTypes.Time);
        public static readonly QPInfo TemperatureUnits = new QPInfo(UnitsTypes.CelsiusTemperature);
        public static readonly QPInfo TemperatureChangeUnits = new QPInfo(UnitsTypes.CelsiusTemperatureRate);
        public static readonly QPInfo PressureUnits = new QPInfo(UnitsTypes.Pressure);
        public static readonly QPInfo PressureChangeUnits = new QPInfo(UnitsTypes.PressureRate);
        public static readonly QPInfo FlowUnits = new QPInfo(UnitsTypes.Flow);
        public static readonly QPInfo FlowChangeUnits = new QPInfo(UnitsTypes.FlowRate);

        /// <summary>
        /// Formats a raw value in display units; withUnits appends the units text.
        /// </summary>
        public static string RawToFormat(double rawValue, UnitsTypes units, bool withUnits) {
            return new QPInfo(units).FormatDisplay(rawValue, withUnits);
        }

        public static string DisplayUnits(UnitsTypes units) {
            return new QPInfo(units).DisplayUnits;
        }
    }
}
