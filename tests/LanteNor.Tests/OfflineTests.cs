/*
 * Tests the driver's helpers without an instrument. The first test parses address strings into
 * domain, name, id, port or location, checks the canonical form they format back to, and checks
 * that malformed input is rejected. The second writes configuration and method objects to
 * temporary files as indented text and parses them back.
 */
using System.IO;
using System.Text;
using System.Xml;
using Agilent.Analytical.Drivers.LanteNor;
using Xunit;

namespace LanteNor.Tests
{
    /// <summary>The helpers that work without an instrument.</summary>
    public class OfflineTests
    {
        [Fact]
        public void AddressesParseAndFormat()
        {
            MethodUri byName = new MethodUri("http://127.0.0.1:9120/active/Residual");
            Assert.Equal(StorageDomainSelector.ACTIVE, byName.Domain.Value);
            Assert.Equal("Residual", byName.Name);
            // The lowercase domain in the input comes back in upper case, and the given port is
            // kept.
            Assert.Equal("http://127.0.0.1:9120/ACTIVE/Residual", byName.Uri.ToString());

            StorageUri byId = new StorageUri("127.0.0.1/persistent#3");
            Assert.Equal(3, byId.ID);
            // The string has no scheme or port, yet the parsed address reports 9110 and formats
            // with http.
            Assert.Equal(9110, byId.Port);
            Assert.Equal("http://127.0.0.1:9110/PERSISTENT#3", byId.Uri.ToString());
            // ATTRIBUTE reads as ACTIVE.
            Assert.Equal(StorageDomainSelector.ACTIVE, new StorageUri("127.0.0.1/attribute#1").Domain.Value);

            // A storage address must end in #id, so a name-style path is refused.
            Assert.Throws<InstrumentUriFormatException>(() => new StorageUri("http://127.0.0.1/ACTIVE/Name"));
            Assert.Throws<InstrumentUriFormatException>(() => new StorageUri("http://127.0.0.1/NOSUCH#1"));

            // The integer argument becomes the location.
            Assert.Equal(12, new VialUri("127.0.0.1/Vial", 12).Location);
            Assert.Equal("http://127.0.0.1:9110/Vial#12", new VialUri("http", "127.0.0.1", 9110, 12).Uri.ToString());
            VialLocationUri oven = new VialLocationUri("http://127.0.0.1:9110/OVEN#3");
            Assert.Equal(VialLocationDomainSelector.OVEN, oven.Domain.Value);
            Assert.Equal(3, oven.Location);
            // Lowercase input still maps to the underscored BAR_CODE_READER domain.
            Assert.Equal(VialLocationDomainSelector.BAR_CODE_READER, new VialLocationUri("127.0.0.1/bar_code_reader#4").Domain.Value);
        }

        [Fact]
        public void SavedConfigurationAndMethodReadBack()
        {
            // Saved the way the firmware update saves them, then loaded from the file.
            string path = Path.GetTempFileName(), methodPath = Path.GetTempFileName();
            try
            {
                UserConfiguration user = new UserConfiguration { PressureUnits = "kPa", TrayChiller = OnOffState.ON };
                File.WriteAllText(path, user.ToString(Formatting.Indented, Encoding.Default));
                UserConfiguration userBack = UserConfiguration.Parse(path);
                Assert.Equal("kPa", userBack.PressureUnits);
                Assert.Equal(OnOffState.ON, userBack.TrayChiller);
                // The file that was read can be saved again.
                File.WriteAllText(path, userBack.ToString(Formatting.Indented, Encoding.Default));

                MethodSetpoints method = new MethodSetpoints { Oven = new MethodSetpointsOven { Temperature = 80 } };
                File.WriteAllText(methodPath, method.ToString(Formatting.Indented, Encoding.Default));
                Assert.Equal(80, MethodSetpoints.Parse(methodPath).Oven.Temperature);
            }
            finally
            {
                // Path.GetTempFileName creates both files, so they are deleted here even when an
                // assertion fails.
                File.Delete(path);
                File.Delete(methodPath);
            }
        }
    }
}
