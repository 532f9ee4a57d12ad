using System.Collections.Generic;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// String fields default to empty, so fields missing from the JSON read as "". Nested objects
    /// and lists stay null when absent.
    /// </summary>
    public class ManifestFile
    {
        /// <summary>
        /// Extended Compatiblity for the Firmware
        /// </summary>
        public string CompatibleInstrumentTypes { get; set; } = string.Empty;

        /// <summary>
        /// Type of content being installed
        /// </summary>
        public string ContentType { get; set; } = string.Empty;

        /// <summary>
        /// Version number
        /// </summary>
        public string FWRevision { get; set; } = string.Empty;

        /// <summary>
        /// Instrument type/model
        /// </summary>
        public string InstrumentType { get; set; } = string.Empty;

        /// <summary>
        /// Pre-requsites required for this firmware
        /// </summary>
        public ManifestPreRequisites PreRequisites { get; set; }

        /// <summary>
        /// Contents of this firmware file
        /// </summary>
        public ManifestContents Contents { get; set; }

        /// <summary>
        /// Null members such as a missing PreRequisites or Contents are omitted, while empty
        /// strings are still written.
        /// </summary>
        public override string ToString()
        {
            Newtonsoft.Json.JsonSerializerSettings ser = new Newtonsoft.Json.JsonSerializerSettings();
            ser.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, ser);
        }
    }

    public class ManifestPreRequisites
    {
        public string Deneb { get; set; } = string.Empty;
        public string DenebFWRev { get; set; } = string.Empty;
        public string FWRevision { get; set; } = string.Empty;
        /// <summary>
        /// Kept as text; nothing here parses or checks the amount.
        /// </summary>
        public string RequiredSpace { get; set; } = string.Empty;
    }

    /// <summary>
    /// Any member may be null when the manifest omits it. Nothing here enforces the one-or-more
    /// rule for the lists.
    /// </summary>
    public class ManifestContents
    {
        /// <summary>
        /// FPGA code information
        /// </summary>
        public ManifestFirmwareContent Deneb { get; set; }

        /// <summary>
        /// All files needed for the Nextuvo - should be 1 or more
        /// </summary>
        public IList<ManifestFirmwareContent> Nextuvo { get; set; }

        /// <summary>
        /// File for suplemental use
        /// </summary>
        public ManifestFirmwareContent SI { get; set; }

        /// <summary>
        /// All files needed for the Yocto - should be 1 or more
        /// </summary>
        public IList<ManifestFirmwareContent> Yocto { get; set; }
    }

    /// <summary>
    /// Timeout is kept as text and is not parsed here.
    /// </summary>
    public class ManifestContent
    {
        /// <summary>
        /// Action to take with the provided file/object
        /// </summary>
        public string Action { get; set; } = string.Empty;
        /// <summary>
        /// Where the file/object belongs on the instrument filesystem
        /// </summary>
        public string Destination { get; set; } = string.Empty;
        /// <summary>
        /// The name of the file in the TGZ for utlity to find and install
        /// </summary>
        public string FileName { get; set; } = string.Empty;
        /// <summary>
        /// Should the JSON provide special progress events
        /// </summary>
        public bool KillSwitchJson { get; set; }
        /// <summary>
        /// If available KillSwitchJson, they all must contain these keywords and codes
        /// </summary>
        public IList<ManifestKillSwitchKeyword> KillSwitchKeywords { get; set; }
        /// <summary>
        /// Should the code look for progress events from the JSON
        /// </summary>
        public bool ProgressEvents { get; set; }
        /// <summary>
        /// Should this content force a reboot of the instrument after its successful installation. Not recommended!
        /// </summary>
        public bool Reboot { get; set; }
        /// <summary>
        /// How long to wait for content to install
        /// </summary>
        public string Timeout { get; set; } = string.Empty;
    }

    public class ManifestFirmwareContent : ManifestContent
    {
        /// <summary>
        /// Version of the content
        /// </summary>
        public string Version { get; set; } = string.Empty;
    }

    public class ManifestHelpContent : ManifestContent
    {
        /// <summary>
        /// First Version of firmware required to upgrade
        /// </summary>
        public string FromVersion { get; set; } = string.Empty;

        /// <summary>
        /// Last Version of firmware required to upgrade
        /// </summary>
        public string ToVersion { get; set; } = string.Empty;
    }

    /// <summary>
    /// Code and Keyword are matched as a pair.
    /// </summary>
    public class ManifestKillSwitchKeyword
    {
        /// <summary>
        /// Code to look for in the JSON file to finish the action. Note elapse time should be considered as well
        /// </summary>
        public string Code { get; set; } = string.Empty;
        /// <summary>
        /// What keyword should the code look for in the JSON file. Note elapse time should be considered as well.
        /// </summary>
        public string Keyword { get; set; } = string.Empty;
    }
}
