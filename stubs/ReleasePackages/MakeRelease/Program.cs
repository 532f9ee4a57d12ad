// Writes a release file as the release tools would, for the 78xx and 7697 update screens and the stand-ins:
// MakeRelease.exe <78xx|7697> <firmware file> <version> <release file>. The release's application is the firmware file,
// tagged with the version and carrying its checksum; its boot loader, monitor, FPGA and font table are empty images
// tagged with the versions the stand-in GC (stubs/GC78xx) starts with, and its ALS controller has neither, so an update
// of the stand-in replaces the application only. The file is a FirmwareRelease78xx (FirmwareRelease7697 for a 7697)
// written with BinaryFormatter, as 004 reads it.
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Agilent.Analytical.AgSMFirmwareRelease;
using GC78xx;

namespace MakeRelease
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 4 || (args[0] != "78xx" && args[0] != "7697"))
            {
                Console.Error.WriteLine("usage: MakeRelease <78xx|7697> <firmware file> <version> <release file>");
                return 2;
            }
            var gc = new StandIn78xx("127.0.0.1");
            FirmwareRelease78xx release = args[0] == "7697" ? new FirmwareRelease7697() : new FirmwareRelease78xx();
            release.Application = Component(args[2], File.ReadAllBytes(args[1]));
            release.BootLoader = Component(gc.Parts["Boot"].Version, new byte[0]);
            release.Mmon = Component(gc.Parts["Mmon"].Version, new byte[0]);
            release.Fpga = Component(gc.Parts["Fpga"].Version, new byte[0]);
            release.UnicodeTable = Component(gc.Parts["Font"].Version, new byte[0]);
            release.ALSController = Component(string.Empty, new byte[0]);
            release.ReleaseNotes = "Firmware " + args[2];
            using (FileStream file = File.Create(args[3]))
            {
                new BinaryFormatter().Serialize(file, release);
            }
            return 0;
        }

        private static ReleaseComponent Component(string tag, byte[] image)
        {
            return new ReleaseComponent { Tag = tag, BinaryFile = image, Checksum = StandIn78xx.Checksum(image), Type = string.Empty };
        }
    }
}
