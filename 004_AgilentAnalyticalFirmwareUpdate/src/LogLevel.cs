namespace Agilent.Analytical.FirmwareUpdate
{
   /// <summary>
   /// How verbose the logging should be.
   /// </summary>
   public enum LogLevel
   {
      /// <summary>
      /// Supress all logging
      /// </summary>
      None = 0,
      /// <summary>
      /// Only informational messages and above
      /// </summary>
      Info = 1,
      /// <summary>
      /// Informational messages and verbose ones
      /// </summary>
      Verbose = 2,
      /// <summary>
      /// Get Everything
      /// </summary>
      Debug = 3

   }
}
