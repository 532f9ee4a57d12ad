// Example: identifies a GC from its connection configuration, prints a few of its capabilities and a method
// report of an oven program, flat and formatted.
// Usage: GC7890 [model name] [WSDL version date], for example: GC7890 "7890B GC" 2017-01-01
using System;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using Agilent.Analytical.WS7890.Client;

namespace GC7890Example
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            // With no arguments the model is "7890B GC" and the WSDL version is "2017-01-01"; a
            // single argument replaces only the model name.
            var configuration = new GCConnectionConfiguration
            {
                ConnectionSettings = new GCConnectionSettings
                {
                    ModelName = args.Length > 0 ? args[0] : "7890B GC",
                    WsdlVersion = args.Length > 1 ? args[1] : "2017-01-01"
                }
            };
            // All the capability lines below are read from this one Identity, so they describe the
            // model and version chosen above.
            Identity gc = Identity.Create(configuration);
            Console.WriteLine("{0}: {1}", gc.ModelName, gc.ThisGCType);
            Console.WriteLine("columns {0}, valves {1}, oven ramps {2}, signals {3}", gc.MaxColumns, gc.MaxValves, gc.MaxOvenRamps, gc.NumberOfSignals());
            Console.WriteLine("oven {0} to {1} °C, up to {2} °C/min", gc.MinOvenTemp(), gc.MaxOvenTempForOvenVoltage(), gc.MaxOvenTempRateForOvenVoltage());
            Console.WriteLine("headspace configuration {0}, sleep/wake {1}, EMF {2}", gc.SupportsGetHS(), gc.SupportsSleepWake(), gc.SupportsEMF());
            Console.WriteLine();

            ReportType report = ReportType.MTReport("Method", gc.ModelName, "Example oven program");
            // The oven program starts at 50, holds 1, then rises at rate 20 to 250 and holds 3; at
            // 20 °C/min, the unit the capability line prints, the climb takes (250 − 50) / 20 = 10
            // minutes.
            report.Section = new[]
            {
                SectionType.MakeTemperatureSection(new RampControl
                {
                    State = OnOffState.ON_STATE, InitialValue = 50, InitialHoldTime = 1,
                    Ramp = new[] { new RampSpec { Rate = 20, Next = 250, HoldTime = 3 }, new RampSpec() }
                }, true)
            };
            // The report is printed twice: first as one ID, value and unit per flattened
            // parameter, then as the library's formatted text.
            foreach (ParameterType parameter in report.Flatten())
            {
                Console.WriteLine("{0} = {1} {2}", parameter.ID, parameter.Value, parameter.Unit);
            }
            Console.WriteLine();
            Console.Write(report.ToFormattedString());
        }
    }
}
