/*
 * Supplies this model's SSH connection control; everything else on the firmware-update screen,
 * from building component rows to starting updates, comes unchanged from DeviceFirmwareAQM.
 */
using System.Windows.Forms;


namespace Agilent.Analytical.FirmwareUpdate
{
    public class DeviceFirmware8890 : DeviceFirmwareAQM
    {
        #region Public_Methods
        #endregion Public_Methods

        #region Protected_Methods
        protected override ConnectionControl CreateConnectionControl()
        {
            // The only difference from the sibling model classes is which connection control is
            // created.
            return new ConnectionControlSSH_8890();
        }
        #endregion Protected_Methods
        #region Public_Defines
        public DeviceFirmware8890()
        {
        }
        #endregion Public_Defines
    }
}
