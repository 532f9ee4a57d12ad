/*
 * Round-trips a GC configuration and a method with free XML content through the Utility XML
 * helpers, and checks that the values survive and that the compare helper finds the result equal.
 * Null and an empty string give null in both directions instead of throwing.
 */
using System.Xml;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.WS7890.Client;
using Xunit;

namespace GC7890.Tests
{
    public class XmlTests
    {
        [Fact]
        public void MethodAndConfiguration_SurviveTheXmlRoundTrip()
        {
            var configuration = IdentityTests.Config("7890B", "2014-06-01", "B.01.01").GCConfiguration;
            configuration.Fixed.ALS = new ALSInfo { FrontInjector = new ALSInjectorInfo { Present = true, Model = "G4513A" } };
            var doc = new XmlDocument();
            doc.LoadXml("<Oven xmlns='urn:test'><Initial>50</Initial></Oven>");
            // The method's content is kept as raw elements in Any, so the namespaced Oven element
            // must come back with its child intact.
            var method = new Method { Any = new[] { doc.DocumentElement } };

            var configurationBack = Utility.GetFromXml<GC_Configuration>(Utility.PutToXml(configuration));
            var methodBack = Utility.GetFromXml<Method>(Utility.PutToXml(method));

            Assert.Equal("B.01.01", configurationBack.Fixed.FWRevision.GCApplication);
            Assert.Equal("G4513A", configurationBack.Fixed.ALS.FrontInjector.Model);
            Assert.Equal("50", methodBack.Any[0]["Initial"].InnerText);
            Assert.True(Utility.AreEqual(configuration, configurationBack));
            Assert.Null(Utility.PutToXml(null));
            Assert.Null(Utility.GetFromXml<Method>(""));
        }
    }
}
