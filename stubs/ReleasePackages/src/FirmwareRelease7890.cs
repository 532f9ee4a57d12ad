// Stand-in for the release-package libraries (not served by any registry): the older 7890 release format, which 004
// converts into a FirmwareRelease78xx when a release file holds one.
using System;
using Agilent.Analytical.AgSMFirmwareRelease;

namespace Agilent.Analytical.FirmwareRelease7890
{
    [Serializable]
    public class FirmwareRelease7890 : ReleaseImages
    {
    }
}
