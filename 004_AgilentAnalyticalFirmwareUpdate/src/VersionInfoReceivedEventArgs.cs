/*
 * Event data carrying an array of UpdateableComponent. The array reference is stored and returned
 * as given, not copied, so handlers share it with the sender.
 */
using System;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class VersionInfoReceivedEventArgs : EventArgs
    {
        UpdateableComponent[] m_components;

        public VersionInfoReceivedEventArgs(UpdateableComponent[] components)
        {
            m_components = components;
        }

        public UpdateableComponent[] Components
        {
            get
            {
                return m_components;
            }
        }
    }
}
