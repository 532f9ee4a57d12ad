/*
 * Event data describing text for an instrument display: a header, a display string and a blink
 * flag. All three are set together in the constructor and exposed read-only. The class derives
 * from EventArgs, not FirmwareUpdateEventArgs, so it carries no component name.
 */
using System;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class InstrumentDisplayStatusEventArgs : EventArgs
    {
        private bool _blink;
        private string _displayString;
        private string _header;

        public InstrumentDisplayStatusEventArgs(string header, string displayString, bool blink)
        {
            _header = header;
            _displayString = displayString;
            _blink = blink;
        }

        public bool Blink
        {
            get
            {
                return _blink;
            }
        }

        public string DisplayString
        {
            get
            {
                return _displayString;
            }
        }

        public string Header
        {
            get
            {
                return _header;
            }
        }
    }
}
