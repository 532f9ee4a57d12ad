// Stand-in for the release-package libraries (not served by any registry): one firmware image of a release, and the
// images and notes a GC release carries in either format.
using System;

namespace Agilent.Analytical.AgSMFirmwareRelease
{
    /// <summary>
    /// A firmware image in a release: its version tag, the image, the checksum the instrument reports for it and,
    /// for an ALS controller, the controller type (empty when the release has none).
    /// </summary>
    [Serializable]
    public class ReleaseComponent
    {
        public string Tag { get; set; }
        public byte[] BinaryFile { get; set; }
        public string Checksum { get; set; }
        public string Type { get; set; }
    }

    /// <summary>
    /// The images of each updatable GC component and the release notes shown before an update.
    /// </summary>
    [Serializable]
    public abstract class ReleaseImages
    {
        public ReleaseComponent Application { get; set; }
        public ReleaseComponent ALSController { get; set; }
        public ReleaseComponent BootLoader { get; set; }
        public ReleaseComponent UnicodeTable { get; set; }
        public ReleaseComponent Fpga { get; set; }
        public ReleaseComponent Mmon { get; set; }
        public string ReleaseNotes { get; set; }
    }
}
