/*
 * Specializes the shared AQM firmware-update control so that its release object is a
 * FirmwareRelease9000 bound to the entered instrument address.
 */
using System.Windows.Forms;
using AgSM7890FirmwareRelease;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class FirmwareUpdateControl9000 : FirmwareUpdateControlAQM
    {
        public FirmwareUpdateControl9000() { }
        protected override FirmwareRelease CreateRelease()
        {
            return new FirmwareRelease9000(InstrumentAddress);
        }
    }
}
