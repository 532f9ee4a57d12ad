/*
 * Event data bundling a block of bytes with its G1888BackupSaveType, model and serial strings, so
 * a handler can store or label the data. All four values come from the constructor and are exposed
 * read-only.
 */
using System;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class SaveG1888DataEventArgs : EventArgs
    {
        private byte[] m_data;
        private G1888BackupSaveType m_dataType;
        private string m_model = string.Empty;
        private string m_serial = string.Empty;

        public SaveG1888DataEventArgs(G1888BackupSaveType dataType, byte[] data, string model, string serial)
        {
            m_dataType = dataType;
            m_data = data;
            m_model = model;
            m_serial = serial;
        }

        /// <summary>
        /// Returns the same array reference the constructor received, so element changes made by a
        /// handler are visible to every holder of that array.
        /// </summary>
        public byte[] Data
        {
            get
            {
                return m_data;
            }
        }

        public G1888BackupSaveType DataType
        {
            get
            {
                return m_dataType;
            }
        }

        public string Model
        {
            get
            {
                return m_model;
            }
        }

        public string Serial
        {
            get
            {
                return m_serial;
            }
        }
    }
}
