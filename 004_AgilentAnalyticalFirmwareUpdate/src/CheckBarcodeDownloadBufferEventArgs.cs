/*
 * Event data for one component that adds a command string and an integer error code to the
 * component name kept by FirmwareUpdateEventArgs. Both values are set once in the constructor and
 * are read-only afterwards.
 */
namespace Agilent.Analytical.FirmwareUpdate
{
    public class CheckBarcodeDownloadBufferEventArgs : FirmwareUpdateEventArgs
    {
        private string _command;
        private int _errorCode;

        public CheckBarcodeDownloadBufferEventArgs(string component, string command, int errorCode)
            : base(component)
        {
            _command = command;
            _errorCode = errorCode;
        }

        public string Command
        {
            get
            {
                return _command;
            }
        }

        public int ErrorCode
        {
            get
            {
                return _errorCode;
            }
        }

    }
}
