/*
 * Only forwards ipAddress and portNum, unchanged, to the FirmwareRelease68xxGC constructor.
 */
namespace Agilent.Analytical.FirmwareUpdate
{
  public class FirmwareRelease6852 : FirmwareRelease68xxGC
  {
    public FirmwareRelease6852(string ipAddress, int portNum)
      : base(ipAddress, portNum)
    {
    }
  }
}
