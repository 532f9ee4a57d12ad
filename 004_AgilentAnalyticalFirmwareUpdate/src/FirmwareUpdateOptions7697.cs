using System;

namespace Agilent.Analytical.FirmwareUpdate
{
   /// <summary>
   /// Flags for selecting how to update an instrument
   /// </summary>
   [Flags]
   public enum FirmwareUpdateOptions7697
   {
      /// <summary>
      /// Nothing is selected
      /// </summary>
      None = 0,
      /// <summary>
      /// Update BCR Application Data
      /// </summary>
      UpdateBCR = 128,
      /// <summary>
      /// Update Tray Application Data
      /// </summary>
      UpdateTray = 256,
      /// <summary>
      /// Update 4556 Application Data
      /// </summary>
      Update4556App = 1,
      /// <summary>
      /// Update 4557 Application Data
      /// </summary>
      Update4557App = 2,
      /// <summary>
      /// Update 4558 Application Data
      /// </summary>
      Update4558App = 4,
      /// <summary>
      /// Update BootLoader Application Data
      /// </summary>
      UpdateBoot = 8,
      /// <summary>
      /// Update FPGA Application Data
      /// </summary>
      UpdateFpga = 16,       
      /// <summary>
      /// Update Font Data
      /// </summary>
      UpdateFont = 32,      
      /// <summary>
      /// Update Modular Monitor Data
      /// </summary>
      UpdateMmon = 64,
   }
}
