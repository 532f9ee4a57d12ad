/*
 * Base event data for firmware update notifications. It stores the component name given to the
 * constructor, and the derived argument classes pass that name through their base call.
 */
using System;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class FirmwareUpdateEventArgs : EventArgs
    {
        private string _component;

        public FirmwareUpdateEventArgs(string componentCompleted)
        {
            _component = componentCompleted;
        }

        public string Component
        {
            get
            {
                return _component;
            }
        }


    }
}
