using System;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Event parameters for notifying when the user requests to update a firmware component.
    /// </summary>
    public class FirmwareUpdateRequestEventArgs : EventArgs
    {
        /// <summary>
        /// Stores the path as given, including null or empty.
        /// </summary>
        public FirmwareUpdateRequestEventArgs(string filePath)
        {
            m_filePath = filePath;
        }

        /// <summary>
        /// Firmware is preferred. The extracted file is used only for FirmwareFileAQM. With a null
        /// argument, or when neither file is set, FilePath stays null.
        /// </summary>
        public FirmwareUpdateRequestEventArgs(FirmwareFile firmwareFile)
        {
            if (firmwareFile != null)
            {
                if (firmwareFile.Firmware != null)
                {
                    // This is new firmware that needs to be loaded.
                    m_filePath = firmwareFile.Firmware.FullName;
                }
                else if (firmwareFile is FirmwareFileAQM)
                {
                    FirmwareFileAQM firmware = firmwareFile as FirmwareFileAQM;

                    if (firmware.ExtractedFirmwareFile != null)
                    {
                        // This is firmware contained within an editable firmware file, use that.
                        m_filePath = firmware.ExtractedFirmwareFile.FullName;
                    }
                }
            }
        }

        /// <summary>
        /// The full path to the firmware upload file.
        /// </summary>
        public string FilePath
        {
            get { return m_filePath; }
        }

        private string m_filePath;
   }

    /// <summary>
    /// Event parameters for notifying when the user requests to update firmware in a 7697 module.
    /// </summary>
    public class FirmwareUpdateRequest7697EventArgs : FirmwareUpdateRequestEventArgs
    {
        /// <summary>
        /// This constructor leaves UpdateOptions null.
        /// </summary>
        public FirmwareUpdateRequest7697EventArgs(string filePath) : base(filePath)
        {

        }

        public FirmwareUpdateRequest7697EventArgs(string filePath, FirmwareUpdateOptions7697 options) : base(filePath)
        {
            UpdateOptions = options;
        }

        /// <summary>
        /// Can be replaced after construction and is null unless given.
        /// </summary>
        public FirmwareUpdateOptions7697 UpdateOptions
        {
            get 
            { 
                return m_options; 
            }
            set
            {
                m_options = value;
            }
        }

        private FirmwareUpdateOptions7697 m_options;
    }
    
    /// <summary>
    /// Event parameters for notifying when the user requests to update firmware in GC or GCMS detectors.
    /// </summary>
    public class FirmwareUpdateRequest78xxEventArgs : FirmwareUpdateRequestEventArgs
    {
        /// <summary>
        /// Options are stored as passed; null is accepted.
        /// </summary>
        public FirmwareUpdateRequest78xxEventArgs(string filePath, FirmwareUpdateOptions options) : base(filePath)
        {
            UpdateOptions = options;
        }

        public FirmwareUpdateOptions UpdateOptions
        {
            get 
            { 
                return m_options; 
            }
            set
            {
                m_options = value;
            }
        }

        private FirmwareUpdateOptions m_options;
    }
}
