using System.IO;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Result of loading a FRIT file: the file, and an error text that is empty when it loaded.
    /// </summary>
    public class FritLoadResult
    {
        public FritLoadResult(FileInfo fritFileInfo, string error)
        {
            this.FritFileInfo = fritFileInfo;
            this.Error = error;
        }

        public FileInfo FritFileInfo { get; }

        public string Error { get; }
    }
}
