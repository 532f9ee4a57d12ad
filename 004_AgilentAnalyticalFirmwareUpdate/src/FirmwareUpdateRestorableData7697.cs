using Agilent.Analytical.Drivers.LanteNor;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// The method and configuration of a 7697 headspace sampler. Either may be null when it was
    /// not saved.
    /// </summary>
    public class FirmwareUpdateRestorableData7697 : FirmwareUpdateRestorableData
    {
        /// <summary>
        /// For loading from a file.
        /// </summary>
        public FirmwareUpdateRestorableData7697()
        {
        }

        public FirmwareUpdateRestorableData7697(MethodSetpoints method, UserConfiguration configuration)
        {
            this.Method = method;
            this.Configuration = configuration;
        }

        public MethodSetpoints Method { get; set; }

        public UserConfiguration Configuration { get; set; }
    }
}
