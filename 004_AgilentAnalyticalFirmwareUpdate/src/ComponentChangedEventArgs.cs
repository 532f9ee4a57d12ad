/*
 * Event data holding one component name, which is passed to the constructor and returned unchanged
 * by Component. It derives directly from EventArgs.
 */
using System;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class ComponentChangedEventArgs : EventArgs
    {
        private string m_component;

        public ComponentChangedEventArgs(string component)
        {
            m_component = component;
        }

        public string Component
        {
            get
            {
                return m_component;
            }
        }
    }
}
