/*
 * Event data carrying one model number string. The constructor overwrites the string.Empty
 * initializer, so a null argument is returned as null.
 */
using System;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class ModelNumberEventArgs : EventArgs
    {
        private string m_modelNumber = string.Empty;

        public ModelNumberEventArgs(string modelNumber)
        {
            m_modelNumber = modelNumber;
        }

        public string ModelNumber
        {
            get
            {
                return m_modelNumber;
            }
        }
    }
}
