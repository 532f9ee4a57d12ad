/*
 * Adds nothing beyond passing ipAddress and portNum straight to FirmwareRelease68xxGC.
 */
namespace Agilent.Analytical.FirmwareUpdate
{
  public class FirmwareRelease6850 : FirmwareRelease68xxGC
  {
    public FirmwareRelease6850(string ipAddress, int portNum)
      : base(ipAddress, portNum)
    {
    }
  }
}
