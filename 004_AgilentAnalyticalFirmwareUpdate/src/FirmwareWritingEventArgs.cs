/*
 * Defines six event-argument types. Each one adds a single read-only value to the component name
 * held by FirmwareUpdateEventArgs: a written byte count, an erased block count, a checksum string,
 * an S-record download figure, an arrived S-record count, or a received count. Each value is set
 * once in the constructor and never changes, so a handler sees exactly what the sender passed in.
 */
namespace Agilent.Analytical.FirmwareUpdate
{
    public class FirmwareWritingEventArgs : FirmwareUpdateEventArgs
    {
        /// <summary>
        /// The byte count is stored as given, with no range check, so zero or negative values reach
        /// handlers unchanged.
        /// </summary>
        private int bytes;

        public FirmwareWritingEventArgs(string component, int byteCount):base(component)
        {
            bytes = byteCount;
        }

        public int ByteCount
        {
            get
            {
                return bytes;
            }
        }

    }
    
    public class FirmwareErasingEventArgs : FirmwareUpdateEventArgs
    {
        /// <summary>
        /// The block count is stored unchecked in the same way as the byte count above.
        /// </summary>
        private int blocks;

        public FirmwareErasingEventArgs(string component, int blockCount) : base(component)
        {
            blocks = blockCount;
        }

        public int BlockCount
        {
            get
            {
                return blocks;
            }
        }

    }

    public class ChecksumReceivedEventArgs : FirmwareUpdateEventArgs
    {
        private string _checksum;

        /// <summary>
        /// The checksum is kept as the string supplied, with no parsing or format check.
        /// </summary>
        public ChecksumReceivedEventArgs(string component, string checksum) : base(component)
        {
            _checksum = checksum;
        }

        public string Checksum
        {
            get
            {
                return _checksum;
            }
        }

    }
    
    public class SRecordsDownloadedProgressEventArgs : FirmwareUpdateEventArgs
    {
        private int _sRecordsDownloaded;

        public SRecordsDownloadedProgressEventArgs(string component, int sRecordsDownloaded) : base(component)
        {
            _sRecordsDownloaded = sRecordsDownloaded;
        }

        /// <summary>
        /// Returns the int passed as sRecordsDownloaded, with no scaling, so it is a percentage
        /// only if the sender passed one.
        /// </summary>
        public int SRecordsDownloadedProgress
        {
            get
            {
                return _sRecordsDownloaded;
            }
        }

    }

    public class SRecordsArrivedEventArgs : FirmwareUpdateEventArgs
    {
        private int _sRecordsReceived;

        public SRecordsArrivedEventArgs(string component, int sRecordsReceived) : base(component)
        {
            _sRecordsReceived = sRecordsReceived;
        }

        /// <summary>
        /// The public name differs from the field and parameter names, but it returns the same
        /// sRecordsReceived value.
        /// </summary>
        public int SRecordsArrived
        {
            get
            {
                return _sRecordsReceived;
            }
        }

    }

    public class FirmwareArrivedEventArgs : FirmwareUpdateEventArgs
    {
        /// <summary>
        /// The received count is stored as given, with no validation.
        /// </summary>
        private int received;

        public FirmwareArrivedEventArgs(string component, int receivedCount) : base(component)
        {
            received = receivedCount;
        }

        public int ReceivedCount
        {
            get
            {
                return received;
            }
        }
    }
}
