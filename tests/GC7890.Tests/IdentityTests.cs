/*
 * Checks how Identity.Create picks a model class from a connection configuration and what limits
 * and capabilities each class reports. Config builds the smallest configuration these tests need,
 * and XmlTests reuses it: model name, WSDL service date, GC application firmware and a list of
 * features all marked SUPPORTED. Model detection, feature flags and the WSDL date each affect the
 * answers.
 */
using System.Linq;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.WS7890.Client;
using Xunit;

namespace GC7890.Tests
{
    public class IdentityTests
    {
        internal static GCConnectionConfiguration Config(string model, string wsdl = null, string firmware = null, params string[] features)
        {
            return new GCConnectionConfiguration
            {
                ConnectionSettings = new GCConnectionSettings { ModelName = model, WsdlVersion = wsdl },
                GCConfiguration = new GC_Configuration { Fixed = new GC_ConfigurationFixed { FWRevision = new FWRevisionInfo { GCApplication = firmware } } },
                Features = features.Select(f => new IsFeatureSupportedItem { Feature = f, Supported = FeatureSupported.SUPPORTED }).ToArray()
            };
        }

        [Fact]
        public void Create_IdentifiesTheModelAndAnswersItsCapabilities()
        {
            GCConnectionConfiguration config = Config("G3440B 7890B GC", "2014-06-01");
            // The value is set together with its Specified flag, which XML-serialized optional
            // values need in order to count as set.
            config.GCConfiguration.Fixed.BaxterConfigured = true;
            config.GCConfiguration.Fixed.BaxterConfiguredSpecified = true;
            Identity gc7890B = Identity.Create(config);
            // The model name is changed after Create, yet the identity still reports the old one,
            // so Create keeps the value it read.
            config.ConnectionSettings.ModelName = "changed";
            Assert.IsType<Identity7890B>(gc7890B);
            Assert.Equal("G3440B 7890B GC", gc7890B.ModelName);
            Assert.Equal(12, gc7890B.MaxValves);
            Assert.True(gc7890B.SupportsGetHS());
            Assert.False(gc7890B.SupportsOrderedSandwichLayers());

            // Limits here come from the model: ten valves and eight signals. Sample overlap is
            // supported only because the feature is listed.
            Identity gc9000 = Identity.Create(Config("9000", "2016-01-01", "2.03", "SAMPLE_OVERLAP"));
            Assert.Equal(GCType.MODEL_9000, gc9000.ThisGCType);
            Assert.Equal(10, gc9000.MaxValves);
            Assert.Equal(8, gc9000.NumberOfSignals());
            Assert.True(gc9000.SupportsSampleOverlap());
            Assert.False(gc9000.SupportsGetMethodMetadata());
            Assert.False(gc9000.SupportsSetHS());

            Identity gc6850 = Identity.Create(Config("6850"));
            Assert.IsType<Identity6850>(gc6850);
            Assert.False(gc6850.Is6890());
            Assert.Equal(1, gc6850.MaxColumns);
            Assert.Equal("Inlet", gc6850.ConnectionName(PneumaticConnectionEnum.AUXPRESSURE1));

            Identity unknown = Identity.Create(Config("XYZ"));
            Assert.IsType<IdentityUnknown>(unknown);
            Assert.Equal(6, unknown.MaxColumns);
            Assert.Equal(0, unknown.MinOvenTemp());
            Assert.Equal("None", unknown.ConnectionName(PneumaticConnectionEnum.SEPTUM));

            // no configuration: the default model name stands for a 7890
            Assert.IsType<Identity7890A>(Identity.Create((GCConnectionConfiguration)null));
        }

        [Theory]
        [InlineData("7890B", GCType.MODEL_7890B)]
        [InlineData("9000M", GCType.MODEL_RIPTIDEII)]
        [InlineData("8890E", GCType.MODEL_NEXUS_E)]
        [InlineData("8890", GCType.MODEL_NEXUS_A)]
        [InlineData("7890 6890", GCType.MODEL_7890)]
        [InlineData("", GCType.MODEL_NONE)]
        public void DetermineInstrumentType_TestsTheSpecificNamesFirst(string model, GCType expected)
        {
            // Names are tested from the most specific: "8890E" must not match the general 8890
            // case, and "7890 6890" is taken as 7890.
            Assert.Equal(expected, Identity.DetermineInstrumentType(model));
        }

        [Theory]
        [InlineData("2021-02-22", 32, 100)]
        [InlineData("2021-02-21", 20, 50)]
        [InlineData("not a date", 20, 50)]
        public void WsdlFeatures_NeedAServiceDateOnOrAfterTheFeatureDate(string wsdl, int ramps, int rtes)
        {
            // A service date on or after the feature date raises the oven ramp and RTE limits; a
            // date one day earlier, or one that cannot be parsed, keeps the lower limits.
            Identity nexus = Identity.Create(Config("8890", wsdl));
            Assert.Equal(ramps, nexus.MaxOvenRamps);
            Assert.Equal(rtes, nexus.MaxPersistentRTEs);
        }
    }
}
