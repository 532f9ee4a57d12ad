/*
 * Declares a UI contract with connect and disconnect events plus instrument image, type and title
 * properties.
 */
namespace Agilent.Analytical.FirmwareUpdate
{
   using System.Drawing;

   public interface FirmwareUpdateControlUI
   {
      event ConnectionEventHandler Connected;
      event ConnectionEventHandler Disconnected;

      Image InstrumentImage { get; set; }

      string InstrumentType { get; set; }

      string TitleText { get; set; }
   }
}
