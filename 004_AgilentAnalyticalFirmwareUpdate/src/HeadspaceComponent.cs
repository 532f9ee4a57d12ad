using System;

namespace Agilent.Analytical.FirmwareUpdate
{
   /// <summary>
   /// Individual microcontrollers within the system
   /// </summary>
   [Flags]
   public enum HeadspaceComponent
   {
      /// <summary>
      /// Mainboard is 0, so HasFlag(Mainboard) is always true and cannot detect it.
      /// </summary>
      Mainboard = 0x0,
      Tray = 0x1,
      BarcodeReader = 0x2
   }
}
