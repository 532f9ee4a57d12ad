/*
 * Event data holding a response string and a flag marking it as safe. The one-argument constructor
 * sets the flag to true.
 */
using System;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class UnknownResponseEventArgs : EventArgs
    {
        private string m_response = string.Empty;
        private bool m_safeResponse = true;

        /// <summary>
        /// Forwards with safeResponse true, so only the two-argument form can produce a false flag.
        /// </summary>
        public UnknownResponseEventArgs(string response) : this(response, true)
        {
        }

        public UnknownResponseEventArgs(string response, bool safeResponse)
        {
            m_response = response;
            m_safeResponse = safeResponse;
        }

        public string Response
        {
            get
            {
                return m_response;
            }
        }

        public bool SafeResponse
        {
            get
            {
                return m_safeResponse;
            }
        }
    }

    
}
