namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// The JSON reply of waves-invoke /instrument/system/commands/dvc_fw_update.
    /// </summary>
    public class ALSDeviceFwUpdateInvoker
    {
        public bool Success { get; set; }

        public string Error { get; set; }
    }
}
