namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// A GC release: besides the instrument itself it updates the attached ALS parts, each from
    /// its own firmware file and named by the attachment the instrument reports.
    /// </summary>
    public abstract class FirmwareReleaseGC : FirmwareRelease
    {
        public abstract void BeginUpdateALSController(string fwUpdateFile, string attachmentName);

        public abstract void BeginUpdateBackInjector(string fwUpdateFile, string attachmentName);

        public abstract void BeginUpdateFrontInjector(string fwUpdateFile, string attachmentName);

        public abstract void BeginUpdateTray(string fwUpdateFile, string attachmentName);

        public abstract void BeginUpdateBarcodeReader(string fwUpdateFile, string attachmentName);
    }
}
