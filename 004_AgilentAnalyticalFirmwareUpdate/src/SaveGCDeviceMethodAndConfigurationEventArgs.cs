/*
 * Event data holding a method and a configuration as two strings. One constructor takes ready-made
 * strings; the other converts Method and GC_Configuration objects with Utility.PutToXml.
 */
using System;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.GC7890;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class SaveGCDeviceMethodAndConfigurationEventArgs : EventArgs
    {
        private string m_configuration = String.Empty;
        private string m_method = String.Empty;

        public SaveGCDeviceMethodAndConfigurationEventArgs(String method, String configuration)
        {
            m_method = method;
            m_configuration = configuration;
        }
        /// <summary>
        /// Converts both objects to strings at construction time, so later changes to those objects
        /// do not reach the stored text.
        /// </summary>
        public SaveGCDeviceMethodAndConfigurationEventArgs(Method method, GC_Configuration configuration)
        {
            m_method = Utility.PutToXml(method);
            m_configuration = Utility.PutToXml(configuration);
        }

        public String Method
        {
            get
            {
                return m_method;
            }
        }

        public String Configuration
        {
            get
            {
                return m_configuration;
            }
        }
    }
}
