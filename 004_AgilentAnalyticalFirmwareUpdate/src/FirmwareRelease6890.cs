/*
 * Adds no members; the constructor hands ipAddress and portNum to FirmwareRelease68xxGC as given.
 */
namespace Agilent.Analytical.FirmwareUpdate
{
  public class FirmwareRelease6890 : FirmwareRelease68xxGC
  {
    public FirmwareRelease6890(string ipAddress, int portNum)
      : base(ipAddress, portNum)
    {
    }
  }
}
