/*
 * Adds no members; its constructor passes ipAddress and portNum unchanged to
 * FirmwareRelease68xxGC.
 */
namespace Agilent.Analytical.FirmwareUpdate
{
  public class FirmwareRelease6820 : FirmwareRelease68xxGC
  {
    public FirmwareRelease6820(string ipAddress, int portNum)
      : base(ipAddress, portNum)
    {
    }

  }
}
