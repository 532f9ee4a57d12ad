/*
 * Event data for one component that adds a command string and an integer error code to the
 * inherited component name. Both values are fixed in the constructor and exposed read-only.
 */
namespace Agilent.Analytical.FirmwareUpdate
{
    public class InitializeBarcodeDownloadBufferEventArgs : FirmwareUpdateEventArgs
    {
        private string _command;
        private int _errorCode;

        public InitializeBarcodeDownloadBufferEventArgs(string component, string command, int errorCode)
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
