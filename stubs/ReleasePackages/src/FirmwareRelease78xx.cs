// Stand-in for the release-package libraries (not served by any registry): the 78xx GC release that 004 loads from a
// BinaryFormatter release file, and the instrument-specific releases derived from it.
using System;

namespace Agilent.Analytical.AgSMFirmwareRelease
{
    /// <summary>
    /// A GC firmware release.
    /// </summary>
    [Serializable]
    public class FirmwareRelease78xx : ReleaseImages
    {
        public FirmwareRelease78xx()
        {
        }

        /// <summary>
        /// Carries a release of the older 7890 format over to this one.
        /// </summary>
        public FirmwareRelease78xx(FirmwareRelease7890.FirmwareRelease7890 release)
        {
            Application = release.Application;
            ALSController = release.ALSController;
            BootLoader = release.BootLoader;
            UnicodeTable = release.UnicodeTable;
            Fpga = release.Fpga;
            Mmon = release.Mmon;
            ReleaseNotes = release.ReleaseNotes;
        }
    }

    [Serializable]
    public class FirmwareRelease7890A : FirmwareRelease78xx
    {
    }

    [Serializable]
    public class FirmwareRelease7890B : FirmwareRelease78xx
    {
    }

    [Serializable]
    public class FirmwareRelease7820A : FirmwareRelease78xx
    {
    }

    /// <summary>
    /// A 7697 headspace sampler release: the same images as a GC release, loaded over the same protocol.
    /// </summary>
    [Serializable]
    public class FirmwareRelease7697 : FirmwareRelease78xx
    {
    }
}
