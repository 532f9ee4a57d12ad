namespace Agilent.Analytical.FirmwareUpdate
{
   /// <summary>
   /// Firmware update type
   /// </summary>
   public enum G1888BackupRestoreType
   {
      /// <summary>
      /// None is 0 and so the default, meaning an unset field selects neither.
      /// </summary>
      None,
      Data,
      Calibration
   }
}
