using System;
using System.IO;
using Agilent.Analytical.FirmwareUpdate;
using Xunit;

namespace FirmwareUpdate.Tests
{
    public class LogFileTests
    {
        [Fact]
        public void AnEntryWhereNoLogCanBeMadeIsDropped()
        {
            string address = "no-log-" + Guid.NewGuid().ToString("N");
            // A file where the log's folder should be, so neither the folder nor the log can be made.
            string blocker = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Agilent", "GCFirmwareUpdate", address);
            Directory.CreateDirectory(Path.GetDirectoryName(blocker));
            File.WriteAllText(blocker, string.Empty);
            try
            {
                new LogFile(address).NewEntry("an entry");
            }
            finally
            {
                File.Delete(blocker);
            }
        }
    }
}
