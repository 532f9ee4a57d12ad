/*
 * Plain data classes whose public property names match the PID interface JSON, so a JSON
 * deserializer can fill them by name. They hold no logic. PidFile is the type ImportedPIDView
 * deserializes for each imported entry, and it shows only the name.
 */
namespace Agilent.Analytical.FirmwareUpdate
{ 
    public class JsonPidInterface
    {
  
        public PidChannel[] Channels { get; set; }
    }

    public class PidChannel
    {
        public Active active { get; set; }
        public string comment { get; set; }
        public string config { get; set; }
        public string configPath { get; set; }
        public bool isepc { get; set; }
        public int lvds { get; set; }
        public string modId { get; set; }
        public string modLabel { get; set; }
        public string name { get; set; }
        public bool present { get; set; }
        public Supported[] supported { get; set; }
        public int type { get; set; }
    }

    public class PidFile
    {
        public string crc { get; set; }
        /// <summary>
        /// The only field ImportedPIDView puts in its grid, and also the base of the file name that
        /// Delete removes.
        /// </summary>
        public string name { get; set; }
        public string path { get; set; }
        public int type { get; set; }
    }

    public class PidFiles
    {
        public PidFile[] _default { get; set; }
        public PidFile[] failed { get; set; }
        public PidFile[] imported { get; set; }
    }

    public class Active
    {
        public int id { get; set; }
        public string name { get; set; }
    }

    public class Supported
    {
        public int id { get; set; }
        public string name { get; set; }
    }
}
