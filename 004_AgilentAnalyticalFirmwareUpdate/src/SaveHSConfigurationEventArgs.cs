/*
 * Event data wrapping a UserConfiguration object. It offers the object itself and an indented XML
 * text form that is built on request.
 */
using System;
using System.Text;
using Agilent.Analytical.Drivers.LanteNor;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class SaveHSConfigurationEventArgs : EventArgs
    {
        private UserConfiguration m_configuration;

        public SaveHSConfigurationEventArgs(UserConfiguration configuration)
        {
            m_configuration = configuration;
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
                // Returns string.Empty when the configuration is null. Otherwise it formats the
                // text again on every read, using indentation and Encoding.Default.
                String configurationString = String.Empty;
                if(m_configuration!=null)
                {
                    configurationString = m_configuration.ToString(System.Xml.Formatting.Indented, Encoding.Default);
                }

                return configurationString;
            }
        }
    }
}
