/*
 * Supplies this model's SSH connection control; everything else on the firmware-update screen,
 * including the single-injector row name, comes from DeviceFirmwareAQM.
 */
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class DeviceFirmware9000 : DeviceFirmwareAQM
    {
        #region Public_Methods
        #endregion Public_Methods

        #region Protected_Methods
        protected override ConnectionControl CreateConnectionControl()
        {
            // The only difference from the sibling model classes is which connection control is
            // created.
            return new ConnectionControlSSH_9000();
        }
        #endregion Protected_Methods

        #region Public_Defines
        public DeviceFirmware9000()
            : base()
        {
        }
        #endregion Public_Defines
    }
}
