/*
 * Describes one PID module: its index, name, default and currently installed module, candidate
 * files, active PID terms, channels, and CP label type and support. All values are set at
 * construction and read through get-only properties. ToString returns the module name, so controls
 * that display an object through ToString show that name.
 */
using Agilent.Analytical.Gc.Instruments.Ec;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class PIDModule {
        private bool m_cpLabelSupported;
        private int m_moduleIndex;
        private PIDModuleChannels m_moduleChannels;
        private System.Collections.Generic.List<string> m_availableFiles;
        private CPF_LABEL_ID m_cpLabelType;
        /// <summary>
        /// Shorter form: the active PID terms default to an empty string and CP label support to
        /// true.
        /// </summary>
        public PIDModule(int moduleIndex, string moduleName, string defaultModule, string currentlyInstalledModule, System.Collections.Generic.List<string> availableFiles, PIDModuleChannels moduleChannels, CPF_LABEL_ID cpLabelType) : this(moduleIndex, moduleName, defaultModule, currentlyInstalledModule, availableFiles, string.Empty, moduleChannels, cpLabelType, true) {
        }
        private string m_activePidTerms = string.Empty;
        private string m_moduleName = string.Empty;
        private string m_currentlyInstalledModule = string.Empty;
        private string m_defaultModule = string.Empty;
        /// <summary>
        /// The file list is kept by reference, so later changes to the caller's list show through
        /// AvailableFiles, and changes made through that property reach the caller.
        /// </summary>
        public PIDModule(int moduleIndex, string moduleName, string defaultModule, string currentlyInstalledModule, System.Collections.Generic.List<string> availableFiles, string activePidTerms, PIDModuleChannels moduleChannels, CPF_LABEL_ID cpLabelType, bool cpLabelSupported) {
            m_moduleIndex = moduleIndex;
            m_moduleName = moduleName;
            m_currentlyInstalledModule = currentlyInstalledModule;
            m_defaultModule = defaultModule;
            m_availableFiles = availableFiles;
            m_activePidTerms = activePidTerms;
            m_moduleChannels = moduleChannels;
            m_cpLabelType = cpLabelType;
            m_cpLabelSupported = cpLabelSupported;
        }
        public string ActivePIDTerms {
            get {
                return m_activePidTerms;
            }
        }
        public System.Collections.Generic.List<string> AvailableFiles {
            get {
                return m_availableFiles;
            }
        }
        public string CurrentlyInstalledModule {
            get {
                return m_currentlyInstalledModule;
            }
        }
        public int ModuleIndex {
            get {
                return m_moduleIndex;
            }
        }
        public string ModuleName {
            get {
                return m_moduleName;
            }
        }
        public string DefaultModule {
            get {
                return m_defaultModule;
            }
        }
        public PIDModuleChannels ModuleChannels {
            get {
                return m_moduleChannels;
            }
        }
        public CPF_LABEL_ID CPLabelType {
            get {
                return m_cpLabelType;
            }
        }
        /// <summary>
        /// Reports whatever the caller passed; only the shorter constructor fixes it at true.
        /// </summary>
        public bool SupportsCPLabel {
            get {
                return m_cpLabelSupported;
            }
        }
        /// <summary>
        /// Returns the PID module name.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The name is returned as stored, so a null moduleName gives null here.
            return m_moduleName;
        }
    }
}
