namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// A CONFIG_CHANGED event of /instrument/system/events. A caller PID of 0 means the system
    /// itself changed the configuration.
    /// </summary>
    public class ConfigChangedEvent
    {
        public Arguments Args { get; set; }

        public class Arguments
        {
            public CallerInfo Caller { get; set; }
        }

        public class CallerInfo
        {
            public int PID { get; set; }
        }
    }
}
