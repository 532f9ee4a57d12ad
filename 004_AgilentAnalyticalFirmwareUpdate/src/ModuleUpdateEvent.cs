/*
 * Defines the kinds of module firmware-update event, each carrying a readable text in a
 * Description attribute, and a class that pairs one event kind with a file name and message.
 */
using System.ComponentModel;

namespace Agilent.Analytical.FirmwareUpdate
{
    public enum ModuleEvents
    {
        [Description("Module update started.")]
        UPDATE, 
        [Description("Module failed to update.")]
        ERROR, 
        [Description("Module updated successfully.")]
        SUCCESS, 
        [Description("Module bootfirmware update process completed.")]
        END, 
        [Description("Unknown Module Event.")]
        UNKNOWN
    }

    class ModuleUpdateEvent
    {
        public ModuleEvents EventType { get; set; }
        public string FileName { get; set; }
        public string Message { get; set; }
    }

}
