using System;
using System.IO;
using System.Xml.Serialization;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Instrument data saved to a file before an update and restored after it. The file is XML
    /// whose root names the kind of data, so Load gives back the type that was saved.
    /// </summary>
    [XmlInclude(typeof(FirmwareUpdateRestorableDataDSA))]
    [XmlInclude(typeof(FirmwareUpdateRestorableData7697))]
    [XmlInclude(typeof(FirmwareUpdateRestorableDataG1888))]
    public abstract class FirmwareUpdateRestorableData
    {
        /// <summary>
        /// Returns null when the file can't be read or holds no restorable data.
        /// </summary>
        public static FirmwareUpdateRestorableData Load(string path)
        {
            try
            {
                using (FileStream stream = File.OpenRead(path))
                {
                    return (FirmwareUpdateRestorableData)new XmlSerializer(typeof(FirmwareUpdateRestorableData)).Deserialize(stream);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Overwrites the file. An IOException reaches the caller; data that can't be written as
        /// XML returns false.
        /// </summary>
        public bool Save(string path)
        {
            using (FileStream stream = File.Create(path))
            {
                try
                {
                    new XmlSerializer(typeof(FirmwareUpdateRestorableData)).Serialize(stream, this);
                }
                catch (InvalidOperationException)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
