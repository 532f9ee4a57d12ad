/*
 * Waits for an instrument to connect back to this PC over TCP and report its IP address. Setting
 * DestinationIP chooses the local IPv4 address to bind. StartListening binds the first free port
 * in a small range, records an UpgradeCookie with that address and port, and starts a background
 * thread. The thread accepts a set number of connections and parses each received chunk for a
 * cookie and a dotted address. It pings that address and raises IPAddressReceived when the address
 * answers; errors go out through ErrorOccurred. StopListening runs when the thread ends and resets
 * the port and the listening flag.
 */
using System;
using System.Configuration;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Class to listen for an instrument's phone home message and parse the IP address sent.
    /// </summary>
    internal class PhoneHomeListener
    {
        public delegate void ErrorOccurredHandler(object sender, ErrorOccurredEventArgs e);
        public delegate void IPAddressReceivedHandler(object sender, IPAddressReceivedEventArgs e);
        public UpgradeCookie Cookie { get; private set; }
#pragma warning disable IDE0060 // Remove unused parameter
        private IPAddress m_currIP;
        private IPAddress m_destIP;
        public IPAddress DestinationIP
        {
            get
            {
                return m_destIP;
            }
            set
            {
                m_destIP = value;
                // Setting the destination also refreshes the local address. StartListening binds
                // to whatever m_currIP holds, so set DestinationIP or CurrentIP first.
                m_currIP = GetIPv4Address();
            }
        }
        public IPAddress CurrentIP
        {
            get
            {
                return m_currIP;
            }
            set
            {
                m_currIP = value;
                return;
            }
        }
#pragma warning restore IDE0060 // Remove unused parameter
        private TcpListener m_listener;
        public bool IsListening { get; private set; }
        /// <summary>
        /// How many phone-home connections the listener thread will still accept. It counts down,
        /// and the thread ends when it reaches zero.
        /// </summary>
        private int m_numReboots;
        public int PortNumber { get; private set; }

        public event ErrorOccurredHandler ErrorOccurred;
        public event IPAddressReceivedHandler IPAddressReceived;
        #region PhoneHomeListener()

        private void onErrorOccurred(ErrorOccurredEventArgs e)
        {
            if (ErrorOccurred != null)
            {
                ErrorOccurred(this, e);
            }
        }

        private void onReceivedIPAddress(IPAddressReceivedEventArgs e)
        {
            if (IPAddressReceived != null)
            {
                IPAddressReceived.Invoke(this, e);
            }
        }
        public PhoneHomeListener()
        {
        }

        /// <summary>
        /// The finalizer only detaches event handlers; it does not stop a running listener.
        /// </summary>
        ~PhoneHomeListener()
        {
            ErrorOccurred = null;
            IPAddressReceived = null;
        }

        #endregion PhoneHomeListener()
        #region StartListening()

        public bool StartListening()
        {
            // One reboot means the thread accepts a single connection and then stops.
            return StartListening(1);
        }

        public bool StartListening(int numberOfReboots)
        {
            if (!IsListening)
            {
                // Find available port number by trial and error
                int minPortNum = 5150;
                // Ports 5150 through 5160 are tried in order, eleven in all. The loop stops at the
                // first port that starts; a port that fails reports an error and the loop moves
                // on. If all fail, IsListening stays false and Cookie keeps its earlier value.
                int maxPortNum = minPortNum + 10;
                for (int pNum = minPortNum; (pNum <= maxPortNum) && (!IsListening); pNum++)
                {
                    PortNumber = pNum;
                    try
                    {
                        m_listener = new TcpListener(m_currIP, PortNumber);
                        m_listener.Start();
                        // IsListening and m_numReboots are set before the thread starts, because
                        // the thread's loop condition reads both.
                        IsListening = true;
                        m_numReboots = numberOfReboots;
                        Thread thr = new Thread(Listener);
                        thr.Start();
                        // The cookie is stamped with the current time, so each successful start
                        // gets a new one.
                        Cookie = new UpgradeCookie(m_currIP, PortNumber);
                    }
                    catch (Exception ex)
                    {
                        onErrorOccurred(new ErrorOccurredEventArgs("Error starting listener thread on port '" + pNum.ToString() + "'.", ex));
                    }
                }
            }
            return IsListening;
        }

        #endregion StartListening()
        #region StopListening()

        public void StopListening()
        {
            try
            {
                if (IsListening & m_listener != null)
                {
                    // Stopping the listener makes a blocked AcceptTcpClient on the thread fail
                    // with a SocketException, which the thread reports before it ends.
                    m_listener.Stop();
                }
            }
            catch (Exception ex)
            {
                this.onErrorOccurred(new ErrorOccurredEventArgs("Error stopping listener thread. ", ex));
            }
            finally
            {
                // This reset runs even if Stop threw, so a later StartListening can bind again.
                this.IsListening = false;
                this.m_listener = null;
                this.PortNumber = 0;
            }
        }

        #endregion StopListening()
        #region GetIPv4Address()

        private IPAddress GetIPv4Address()
        {
            // The appSetting "PhoneHomeAddress", where set, is this PC's address; otherwise it is looked up below.
            if (IPAddress.TryParse(ConfigurationManager.AppSettings["PhoneHomeAddress"], out IPAddress configured))
            {
                return configured;
            }

            try
            {
                // Without a valid setting, the first IPv4 address of the first Ethernet interface
                // that is up is used, in the order the system lists interfaces. Wireless and other
                // interface types are skipped.
                foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (item.NetworkInterfaceType == NetworkInterfaceType.Ethernet && item.OperationalStatus == OperationalStatus.Up)
                    {
                        foreach (UnicastIPAddressInformation ip in item.GetIPProperties().UnicastAddresses)
                        {
                            if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                            {
                                return ip.Address;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                onErrorOccurred(new ErrorOccurredEventArgs("Error getting IPv4 address!  Trying via socket info...", ex));
            }
            //  If we haven't run into other exceptions, but haven't returned properly yet, use the socket info.
            try
            {
                string last;

                using (Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.IP))
                {
                    // Connecting a UDP socket sends no packet. It only makes the system choose the
                    // local address on the route to that public host, which LocalEndPoint then
                    // reports. The method returns null if this also fails.
                    sock.Connect("8.8.8.8", 65530);
                    last = (sock.LocalEndPoint as IPEndPoint).Address.ToString();
                }
                if (IPAddress.TryParse(last, out IPAddress result))
                {
                    return result;
                }
            }
            catch (Exception ex)
            {
                onErrorOccurred(new ErrorOccurredEventArgs("Error getting current PC's IPv4 address!", ex));
            }
            return null;
        }

        #endregion GetIPv4Address()
        #region Listener()

        /// <summary>
        /// Threaded function that hosts the TCPListener and listens for the TCP connection from the instrument FW when it phones home
        /// </summary>
        private void Listener()
        {
            try
            {
                // The post-decrement checks the old count. With 2, two connections are accepted
                // before the loop ends.
                while (IsListening && m_numReboots-- > 0)
                {
                    using (TcpClient client = m_listener.AcceptTcpClient())
                    {
                        using (NetworkStream stream = client.GetStream())
                        {
                            Byte[] data = new Byte[256];
                            string response = string.Empty;

                            // Read the Tcp stream's bytes chunk by chunk and process each chunk
                            int i;
                            // Each read of up to 256 bytes is parsed on its own, so the cookie and
                            // address must arrive within one read to be recognised. Reading
                            // continues until the instrument closes the connection.
                            while ((i = stream.Read(data, 0, data.Length)) != 0)
                            {
                                // Convert bytes to ASCII string
                                response = Encoding.ASCII.GetString(data, 0, i);
                                ProcessResponse(response);
                            }
                        }
                    }
                }
            }
            catch (Exception ex) when (ex is SocketException || ex is System.IO.IOException || ex is PingException)
            {
                // Only socket, I/O and ping errors are caught here. Any other exception leaves the
                // thread after the finally block runs.
                onErrorOccurred(new ErrorOccurredEventArgs("Error occurred while listening for phone home message!", ex));
            }
            finally
            {
                // Whether the count ran out or an error occurred, the listener is stopped and the
                // port is freed.
                StopListening();
            }
        }

        /// <summary>
        /// Processes the cookie sent by the instrument after it phones home if we are expecting it, then determine its IP address
        /// </summary>
        /// <param name="response">Raw unparsed response from the instrument</param>
        private bool ProcessResponse(string response)
        {
            if (!string.IsNullOrEmpty(response))
            {
                // Expects cookie text made of letters, digits, dashes, underscores and colons,
                // then one space, then a dotted quad. The match may sit anywhere in the chunk.
                Match m = Regex.Match(response, "(?<cookie>[-a-zA-Z0-9_:]*) (?<ipAddr>[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3})");
                if (m.Success)
                {
                    string foundIP = m.Result("${ipAddr}");
                    string foundCookie = m.Result("${cookie}");
                    using (Ping p = new Ping())
                    {
                        // Only an address that answers a ping is reported. The port in the event
                        // is this listener's own port, taken from Cookie, not a value sent by the
                        // instrument.
                        if (p.Send(foundIP).Status == IPStatus.Success)
                        {
                            onReceivedIPAddress(new IPAddressReceivedEventArgs(foundIP, Cookie.PortNumber, foundCookie));
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        #endregion Listener()
    }
}
