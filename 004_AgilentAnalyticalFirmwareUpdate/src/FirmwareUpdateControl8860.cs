/*
 * Specializes the shared AQM firmware-update control so that its release object is a
 * FirmwareRelease8860 bound to the entered instrument address.
 */
using System.Windows.Forms;
using AgSM7890FirmwareRelease;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class FirmwareUpdateControl8860 : FirmwareUpdateControlAQM
    {
        public FirmwareUpdateControl8860() { }
        protected override FirmwareRelease CreateRelease()
        {
            return new FirmwareRelease8860(InstrumentAddress);
        }
    }
}
