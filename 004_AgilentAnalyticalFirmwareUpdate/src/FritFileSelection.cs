using System.IO;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// One FRIT file in the file combo box, shown by its file name.
    /// </summary>
    public class FritFileSelection
    {
        public FritFileSelection(FileInfo fileInfo)
        {
            this.FileInfo = fileInfo;
        }

        public FileInfo FileInfo { get; }

        public override string ToString()
        {
            return this.FileInfo.Name;
        }
    }
}
