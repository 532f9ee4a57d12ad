/*
 * Event data wrapping a MethodSetpoints object. It exposes the object and an indented XML text
 * form that is produced each time MethodString is read.
 */
using System;
using System.Text;
using Agilent.Analytical.Drivers.LanteNor;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class SaveHSMethodEventArgs : EventArgs
    {
        private MethodSetpoints m_methodSetpoints;

        public SaveHSMethodEventArgs(MethodSetpoints methodSetpoints)
        {
            m_methodSetpoints = methodSetpoints;
        }

        public MethodSetpoints Method
        {
            get
            {
                return m_methodSetpoints;
            }
        }

        public String MethodString
        {
            get
            {
                // Returns string.Empty for a null method. Otherwise it formats with indentation
                // and Encoding.Default.
                String methodString = String.Empty;
                if (m_methodSetpoints != null)
                {
                    methodString = m_methodSetpoints.ToString(System.Xml.Formatting.Indented, Encoding.Default);
                }
                return methodString;
            }
        }
    }
}
