/*
 * Checks the method report on one report: it is built from a temperature program and a peak list,
 * then flattened into ID, name and value rows, printed as text, turned into XML and back under a
 * new name, and finally turned into audit trail entries. The checks cover IDs, display names and
 * that nothing is lost on the way.
 */
using System.Linq;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.GC7890.GCModel.AuditTrail;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using Agilent.Analytical.WS7890.Client;
using Xunit;

namespace GC7890.Tests
{
    public class ReportTests
    {
        [Fact]
        public void MethodReport_PrintsFlatFormattedAndAsXml()
        {
            ReportType report = ReportType.MTReport("Method 1", "Front GC", "oven program");
            var ramp = new RampControl
            {
                State = OnOffState.ON_STATE, InitialValue = 50, InitialHoldTime = 1,
                Ramp = new[] { new RampSpec { Rate = 10, Next = 200, HoldTime = 2 }, new RampSpec { Rate = 0 } }
            };
            var peaks = new[] { new PeakEvaluationPeakInfo { guidx = 1, Name = "Decane", Enabled = true, Definition = new PeakDefinition() } };
            report.Section = new[] { SectionType.MakeTemperatureSection(ramp, true), SectionType.MakePeakEvalPeakListSection(peaks, "pA") };

            var flat = report.Flatten();
            Assert.Contains(flat, p => p.ID == "ID.Description" && p.Name == "Method 1: Description" && p.Value == "oven program");
            // IDs count ramp steps from 0, while the printed text ("#1 Rate") and the audit trail
            // ("Program[1]") count from 1.
            Assert.Contains(flat, p => p.ID == "ID.TEMPERATURE.RAMP.0.RATE" && p.Name == "Method 1: Temperature: Program(0): Rate");
            Assert.Contains(flat, p => p.ID == "ID.PEAKLIST.PEAKLIST.1.COMPOUNDNAME" && p.Value == "Decane");

            string text = report.ToFormattedString();
            Assert.StartsWith("Module Type: GC" + System.Environment.NewLine + "Module Name: Front GC", text);
            Assert.Contains("#1 Rate", text);
            // printing leaves the report as it was
            Assert.Equal(text, report.ToFormattedString());

            // XmlReport renames the report on the way through XML, and the module name and the
            // number of flattened rows stay the same.
            string xml = ReportType.XmlReport(Utility.PutToNonWSDLXml(report), "Method 2", null);
            ReportType read = Utility.GetFromNonWsdlXml<ReportType>(xml);
            Assert.Equal("Method 2", read.Name);
            Assert.Equal("Front GC", read.ModuleDisplayName);
            Assert.Equal(flat.Count, read.Flatten().Count);

            AuditTrailEntryType[] audit = report.Section[0].Table[0].AddedTable().ToArray();
            Assert.Equal(3, audit.Length);
            Assert.All(audit, a => Assert.Equal(OperationEnum.Added, a.Operation));
            Assert.StartsWith("Program[1] Rate added: ", audit[0].Description);
        }
    }
}
