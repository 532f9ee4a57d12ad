/*
 * Gives typed access to one user-scoped setting, PreviousInstruments, a string collection stored
 * through ApplicationSettingsBase and read through the shared Default instance.
 */
namespace Agilent.Analytical.FirmwareUpdate.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the single shared instance so that concurrent reads and writes of its
        /// settings are serialized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string>test/test</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection PreviousInstruments {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["PreviousInstruments"]));
            }
            set {
                // Assignment changes the value in memory only; it reaches the user's settings
                // store when Save is called on the instance.
                this["PreviousInstruments"] = value;
            }
        }
        
        public Settings() 
        {
        }
    }
}
