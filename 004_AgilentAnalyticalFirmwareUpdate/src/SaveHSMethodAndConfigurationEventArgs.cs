/*
 * Event data carrying a UserConfiguration and a MethodSetpoints object. Each can be read as the
 * object or as indented XML text, and the text is built again on every property read rather than
 * cached.
 */
using System;
using System.Text;
using Agilent.Analytical.Drivers.LanteNor;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class SaveHSMethodAndConfigurationEventArgs : EventArgs
    {
        private UserConfiguration m_configuration;
        private MethodSetpoints m_method;

        public SaveHSMethodAndConfigurationEventArgs(UserConfiguration configuration, MethodSetpoints method)
        {
            m_configuration = configuration;
            m_method = method;
        }

        public UserConfiguration Configuration
        {
            get
            {
                return m_configuration;
            }
        }
        public String ConfigurationString
        {
            get
            {
                // A null configuration yields string.Empty, so callers can write the result
                // without a null check.
                String configurationString = String.Empty;
                if (m_configuration != null)
                {
                    configurationString = m_configuration.ToString(System.Xml.Formatting.Indented, Encoding.Default);
                }
                

                return configurationString;
            }
        }
        
        public MethodSetpoints Method
        {
            get
            {
                return m_method;
            }
        }

        public String MethodString
        {
            get
            {
                // A null method yields string.Empty in the same way. Otherwise the text uses the
                // same indented formatting and Encoding.Default as the configuration string.
                String methodString = String.Empty;
                if (m_method != null)
                {
                    methodString = m_method.ToString(System.Xml.Formatting.Indented, Encoding.Default);
                }
                return methodString;
            }
        }

    }
}
