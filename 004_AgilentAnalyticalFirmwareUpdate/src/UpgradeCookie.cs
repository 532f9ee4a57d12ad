/*
 * Holds the token an instrument echoes when it reconnects after a firmware reboot: the PC's IP
 * address, the listening port and a timestamp. ToString and ToStream render the token as three
 * lines, ipaddr, port and cookie. One Compare overload checks another cookie's values, and the
 * other checks the layout of returned text. IPAddressReceivedEventArgs carries what the listener
 * parsed from an instrument's reply.
 */
using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Class to specify the unique cookie an instrument's phone-home mechanism will generate when preparing itself to receive fw upgrade re-boot
    /// </summary>
    public class UpgradeCookie
    {
        private IPAddress m_ipAddress;
        private int m_portNumber;
        private DateTime m_cookie;

        public DateTime Cookie
        {
            get
            {
                return m_cookie;
            }
        }

        public string CookieString
        {
            get
            {
                // The "s" format is the sortable yyyy-MM-ddTHH:mm:ss pattern. The cookie therefore
                // holds whole seconds and contains only digits, dashes, T and colons, all of which
                // the listener's cookie pattern allows.
                return string.Format("{0:s}", m_cookie);
            }
        }

        public IPAddress IPAddress
        {
            get
            {
                return m_ipAddress;
            }
        }

        public int PortNumber
        {
            get
            {
                return this.m_portNumber;
            }
        }

        #region Constructors

        public UpgradeCookie(IPAddress ipAddress, int portNumber) : this(ipAddress, portNumber, DateTime.Now)
        {
        }

        public UpgradeCookie(IPAddress ipAddress, int portNumber, DateTime uniqueCookie)
        {
            m_cookie = uniqueCookie;
            m_ipAddress = ipAddress;
            m_portNumber = portNumber;
        }
        #endregion Constructors
        #region Compare()

        public bool Compare(UpgradeCookie foundCookie)
        {
            // Two cookies match when address, port and timestamp to the second all agree. Times
            // that differ only below one second still match.
            if (foundCookie.IPAddress.Equals(this.IPAddress))
            {
                if (foundCookie.PortNumber.Equals(this.PortNumber) && foundCookie.CookieString.Equals(this.CookieString))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks only the layout of the text, not whether its values match this cookie. Lines must
        /// be separated by "\n" or "\r\n".
        /// </summary>
        public bool Compare(string foundCookie)
        {
            // The three lines must appear in this order. The pattern is unanchored, so extra text
            // around them is accepted, and ToString's output passes.
            Match m = Regex.Match(foundCookie, "ipaddr [0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}" + "\\r?\\n" +
                "port [0-9]+" + "\\r?\\n" +
                "cookie [-a-zA-Z0-9_:]*");
            return m.Success;
        }

        #endregion Compare()
        #region ToStream()

        public Stream ToStream()
        {
            MemoryStream str = new MemoryStream();
            // The writer is flushed but not disposed, because disposing it would close the memory
            // stream. The position is reset to 0 so readers start at the beginning.
            StreamWriter writer = new StreamWriter(str);
            writer.Write(this.ToString());
            writer.Flush();
            str.Position = 0;
            return str;
        }

        #endregion ToStream()
        #region ToString()

        public override string ToString()
        {
            // A null address leaves nothing after "ipaddr ". Each line ends in a bare newline.
            return "ipaddr " + IPAddress?.ToString() + "\n" + "port " + PortNumber.ToString() + "\n" + "cookie " + CookieString + "\n";
        }
        #endregion ToString()
    }

    /// <summary>
    /// Arguments to pass to event handler when new IP Address has been received.
    /// </summary>
    public class IPAddressReceivedEventArgs : System.EventArgs
    {
        /// <summary>
        /// The address is kept as text exactly as parsed from the instrument's reply, without
        /// conversion to IPAddress.
        /// </summary>
        private string m_ipAddress = string.Empty;
        private int m_portNumber;
        private string m_cookie = string.Empty;
        public string Cookie
        {
            get
            {
                return this.m_cookie;
            }
        }

        public string IPAddress
        {
            get
            {
                return this.m_ipAddress;
            }
        }

        public int PortNumber
        {
            get
            {
                return this.m_portNumber;
            }
        }

        public IPAddressReceivedEventArgs(string ipAddress, int portNum, string cookie)
        {
            m_ipAddress = ipAddress;
            m_cookie = cookie;
            m_portNumber = portNum;
        }
    }
}
