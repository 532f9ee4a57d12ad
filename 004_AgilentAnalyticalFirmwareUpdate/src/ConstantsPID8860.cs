/*
 * Reuses the AQM PID handling unchanged, except that after base setup it hides ActivePidTerms and
 * shows Available.
 */
using System.Windows.Forms;
using Newtonsoft.Json;
using AgGC7890Utility;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class ConstantsPID8860 : ConstantsPIDAQM
    {
        public ConstantsPID8860(FirmwareRelease device) 
            : base(device)
        {
            ActivePidTerms.Visible = false;
            Available.Visible = true;
        }
    }
}
