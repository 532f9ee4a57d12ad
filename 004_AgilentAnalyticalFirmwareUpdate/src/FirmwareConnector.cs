using System;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Timers;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// An abstract base class for firmware connectors, which provides functionality for accessing
    /// Agilent instruments.
    /// </summary>
    public abstract class FirmwareConnector
    {
        #region Constructors
        protected FirmwareConnector() { }
        #endregion

        #region abstract Methods
        public abstract bool CreateConnection();

        public abstract bool DestroyConnections();

        public abstract object ReadFromDevice(string strToFind, bool binary);

        public abstract string SendToDevice(string data, bool wantReturnValue, bool asynch);

        public abstract bool SendToDevBin(byte[] myBuffer);
        #endregion

        #region Public properties
        /// <summary>
        /// The base class always reports false; the serial and TCP connectors override this.
        /// </summary>
        public virtual bool IsConnected
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region public methods
        /// <summary>
        /// Both return values are ignored, so callers must check IsConnected afterwards.
        /// </summary>
        public void RefreshConnection()
        {
            DestroyConnections();
            CreateConnection();
        }
        #endregion

    }

    /// <summary>
    /// Connects to instrument using SRecord (version 1) protocol over TCP
    /// </summary>
    /// <remarks>
    /// 
    /// Due to legacy protocol requirement, this connector must always be terminated without a carriage
    /// return line feed.
    /// 
    /// </remarks>
    public class FirmwareConnectorSRecordTCP : FirmwareConnector
    {
        #region Constructors
        /// <summary>
        /// No validation happens here. An address that does not parse as an IP makes
        /// CreateConnection return false.
        /// </summary>
        public FirmwareConnectorSRecordTCP(string ipAddress, int portNumber)
            : base()
        {
            this.m_ipAddress = ipAddress;
            this.m_portNum = portNumber;
        }        
        #endregion

        #region Public properties

        public string IPAddress
        {
            get
            {
                return m_ipAddress;
            }
        }

        /// <summary>
        /// Reports false when there is no client (never connected, or after DestroyConnections). It
        /// throws inside the try, which gives false. Connected reflects the last socket operation,
        /// not a live check.
        /// </summary>
        public override bool IsConnected
        {
            get
            {
                try
                {
                    return m_connection.Connected;
                }
                catch
                {
                    return false;
                }
            }
        }
        
        public int PortNumber
        {
            get
            {
                return m_portNum;
            }
        }
        #endregion

        #region Overridden Methods
        /// <summary>
        /// Order: tear down any old connection, parse the IP, configure the terminal server on port
        /// 23, ping, then connect on m_portNum. The SendMIOSettings result is ignored.
        /// </summary>
        public override bool CreateConnection()
        {         
            DestroyConnections();

            System.Net.IPAddress tmpIpAddress;
            if (System.Net.IPAddress.TryParse(m_ipAddress, out tmpIpAddress) == false)
            {
                // Not a valid ip address. Quit.
                return false;
            }

            // Send the Enter keystroke to ensure the MIO is in the port state expected by
            // the firmware.
            SendMIOSettings(tmpIpAddress.ToString(), m_portNum);
            // SendMIOSettings left m_connection and m_networkStream on its port-23 session; both
            // are replaced here.
            m_connection = new TcpClient();
            // 10000 ms, so a blocking socket read or write throws after 10 s. Character reads in
            // ReadFromDevice rely on this.
            m_connection.ReceiveTimeout = 10000;
            m_connection.SendTimeout = 10000;

            try
            {
                using (Ping pinger = new Ping())
                {
                    PingReply reply = pinger.Send(tmpIpAddress.ToString());
                    // Only a timed-out ping aborts. Other failure statuses still go on to Connect,
                    // and a ping exception is caught below and returns false.
                    if (reply.Status == IPStatus.TimedOut)
                    {
                        // Return false if we can't reach the instrument on our IP segment.
                        return false;
                    }
                }

                // Attempt to connect to the ip address and port specified.
                m_connection.Connect(tmpIpAddress.ToString(), m_portNum);
                m_networkStream = m_connection.GetStream();
            }
            catch (System.FormatException)
            {
                // Wasn't a valid IP address, check if it is a valid hostname.
                try
                {
                    m_connection.Connect(Dns.GetHostEntry(tmpIpAddress.ToString()).AddressList[0].ToString(), m_portNum);
                    m_networkStream = m_connection.GetStream();
                }
                catch (Exception)
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }

            if (m_connection.Connected)
            {
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// Closes the stream before the client and nulls both, so later calls do nothing and
        /// IsConnected is false. Returns false only if a close throws; the fields may then stay
        /// set.
        /// </summary>
        public override bool DestroyConnections()
        {
            try
            {
                if (m_networkStream != null)
                {
                    m_networkStream.Close();
                    m_networkStream.Dispose();
                    m_networkStream = null;
                }

                if (m_connection != null)
                {
                    // close connection with instrument
                    m_connection.Close();
                    m_connection = null;
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Read data from the SRecordTCP socket connection buffer.
        /// </summary>
        /// <param name="strToFind">Substring to find in the response data before returning.</param>
        /// <param name="binary">Flag indicating if the response is a byte array or
        /// a string.</param>
        /// <remarks>
        /// Client should use SendToDevice with the third paramater true (Want Return value) to ensure
        /// that the response is in the buffer before calling ReadFromDevice.
        /// Client should know what type of data to expect in its ReadFromDevice call. Expecting a byte[]
        /// when data was sent to the instrument which expects a string response can result in a 
        /// quit condition due to timeout.
        /// </remarks>
        /// <returns>byte[] if binary is true, otherwise an ASCII string containing
        /// 1-strToFind.Length line feed and carriage return characters removed.
        /// </returns>
        public override object ReadFromDevice(string strToFind, bool binary)
        {
            // Do not dispose these readers: disposing a StreamReader or BinaryReader also closes
            // m_networkStream.
            BinaryReader binReader = null;
            bool timedOut = false;
            long totalTime = 0;
            string data = "";
            StreamReader reader = null;
            if (binary)
            {
                binReader = new BinaryReader(m_networkStream);
            }
            else
            {
                reader = new StreamReader(m_networkStream);
            }

            // "False" is the timeout and error result. Binary mode also returns this string on
            // timeout, so binary callers must check the returned type before casting to byte[].
            data = "False";
            try
            {
                DateTime now = System.DateTime.Now;
                totalTime = now.Ticks;  // setting time factor

                // Wait until there is data available.
                while (m_networkStream.DataAvailable == false && timedOut == false)
                {
                    now = System.DateTime.Now;
                    // BASETIMEFACTOR is 10,000,000 ticks, which is 1 s at 10,000 ticks per
                    // millisecond. DoEvents keeps the UI live but lets other UI handlers run
                    // during the wait.
                    timedOut = (now.Ticks - totalTime > BASETIMEFACTOR);
                    System.Windows.Forms.Application.DoEvents();
                }

                if (timedOut == true)
                {
                    return "False";
                }
                else
                {
                    data = "";
                    now = System.DateTime.Now;
                    totalTime = now.Ticks;

                    // Binary mode returns an array holding just the first byte received. Any
                    // further bytes stay in the stream for the next call.
                    if (binary)
                    {
                        // We're loading a firmware file here, this is
                        // really slow, so we return the response
                        // as soon as possible after the instrument starts sending
                        // a response.
                        return new byte[] { binReader.ReadByte() };
                    }
                    else
                    {
                        // An empty strToFind ends the loop at once and returns "". There is no
                        // tick limit after the first byte: a missing match ends only when the 10 s
                        // socket timeout throws or the instrument closes the connection, giving
                        // "False".
                        while (data.Contains(strToFind) == false)
                        {
                            // Returned when instrument starts sending data.
                            int next = reader.Read();
                            if (next < 0) throw new EndOfStreamException();
                            data = data + (char)next;
                            System.Windows.Forms.Application.DoEvents();
                        }
                        // Trim off the \r\n so it's just the response the client expected.
                        data = data.TrimEnd('\n');
                        // Trimming '\n' before '\r' turns "OK\r\n" into "OK". A trailing "\n\r"
                        // would keep its '\n'.
                        data = data.TrimEnd('\r');
                        // Drops whatever the abandoned reader buffered past the match, so the next
                        // call starts from a fresh reader.
                        reader.DiscardBufferedData();
                    }
                }
            }
            catch
            {
                data = "False";
           }

            // Try cleaning up the stream, won't effect us if it hangs because we've consumed everything from the InputBuffer
            // above this point because data was available.
            try
            {
                m_networkStream.Flush();
                reader = null;
                binReader = null;
            }
            catch
            {
            }

            return data;      
        }

        /// <summary>
        /// Device 0 means the data is sent without a prefix.
        /// </summary>
        public override string SendToDevice(string data, bool wantReturnValue, bool asynch)
        {
            return SendToDevice(0, data, wantReturnValue, asynch);
        }

        /// <summary>
        /// Sends a string command to a device.
        /// </summary>
        /// <param name="device">Intended device on the instrument.</param>
        /// <param name="data">Data to send.</param>
        /// <param name="wantReturnValue">True if the caller expects a response from the instrument.</param>
        /// <param name="asynch">True to wait for the response without a timeout.</param>
        /// <returns>
        /// True if the command was sent successfully or the response if expected.
        /// Return value from instrument if wantReturnValue is True.
        /// </returns>
        /// <remarks>
        /// Can return a Timeout value (Resource.TimedOut). Client can check for the timeout value just
        /// prior to checking for True return.
        /// </remarks>
        public string SendToDevice(int device, string data, bool wantReturnValue, bool asynch)
        {
            // Devices 0 and 4 send the data unprefixed, with null becoming "". Devices 1 to 3 get
            // fixed routing prefixes. Any other device returns "False" without sending anything.
            StreamWriter writer;
            string returnValue = string.Empty;
            bool timedOut = false;

            long totalTime = 0;

            // prefix data with device prefix if it exists.
            if (device == (0) || device == 4)
            {
                if (data == null)
                {
                    data = "";
                }
            }
            else if (device == 1)
            {
                data = "00ssCPI1 " + data;
            }
            else if (device == 2)
            {
                data = "00ssCPI2 " + data;
            }
            else if (device == 3)
            {
                data = "00ssCPTR " + data;
            }
            else
            {
                return "False";
            }

            // Send TCP command to device.
            if (m_networkStream != null && m_networkStream.CanWrite && m_networkStream.CanRead)
            {
                // Not disposed, for the same reason as the readers in ReadFromDevice: disposing
                // would close m_networkStream.
                writer = new StreamWriter(m_networkStream);
                StreamReader reader = new StreamReader(m_networkStream);
                reader.DiscardBufferedData();
                writer.AutoFlush = true;   // so Data in 'buffer' gets flushed to master whenever Data is written

                try
                {
                    // write data + linefeed + carriage return to the instrument.
                    writer.WriteLine(data);
                }
                catch
                {
                }

                // A failed write was swallowed above, so this point is reached either way.
                if (wantReturnValue)
                {   // data is expected to be sent back from device
                    reader = new StreamReader(m_networkStream);

                    try
                    {
                        // wait until data available in reader
                        if (asynch)
                        {
                            // In asynch mode there is no limit on the wait for the first byte.
                            while (m_networkStream.DataAvailable == false)
                            {
                                System.Windows.Forms.Application.DoEvents();
                            }
                        }
                        else
                        {
                            totalTime = System.DateTime.Now.Ticks;

                            while (m_networkStream.DataAvailable == false && timedOut == false)
                            {
                                // TIMEOUTTICKS is 50,000,000 ticks, which is 5 s. On timeout the
                                // caller gets Resource.TimedOut, not "False".
                                timedOut = System.DateTime.Now.Ticks - totalTime > TIMEOUTTICKS;
                                System.Windows.Forms.Application.DoEvents();
                            }

                            if (timedOut == true) return Resource.TimedOut;
                        }

                        returnValue = string.Empty;

                        totalTime = System.DateTime.Now.Ticks;

                        // Stops at the first '\r' or '\n', so the reply "OK\r\n" ends the loop at
                        // "OK\r". A '\n' the reader already buffered is dropped by
                        // DiscardBufferedData below.
                        while (returnValue.Contains("\n") == false && returnValue.Contains("\r") == false)
                        {
                            int next = reader.Read();
                            if (next < 0) throw new EndOfStreamException();
                            returnValue = returnValue + (char)next;
                            System.Windows.Forms.Application.DoEvents();
                        }
                        returnValue = returnValue.TrimEnd('\n');
                        returnValue = returnValue.TrimEnd('\r');
                        if (timedOut == true) return Resource.TimedOut;
                        reader.DiscardBufferedData();
                    }
                    catch (Exception)
                    {
                        // Any read failure, including the 10 s socket timeout, gives "False".
                        returnValue = "False";
                    }

                    try
                    {
                        m_networkStream.Flush();
                        writer = null;
                        reader = null;
                    }
                    catch (Exception)
                    {
                    }

                    return returnValue;
                }
                else
                {
                    // With no reply wanted, "True" means only that the write call was made; a
                    // failed write was swallowed.
                    reader.DiscardBufferedData();
                    returnValue = "True";
                }
            }
            else
            {
                // Destroy and recreate the connection then caller can attempt to send the data again.
                RefreshConnection();

                // Assume an empty return value means error.
                return returnValue;
            }

            // return result
            return returnValue;
        }

        /// <summary>
        /// Needs an open connection, because m_networkStream is used outside the try. Sends the raw
        /// bytes with no length prefix. The BinaryWriter is left undisposed so the stream stays
        /// open.
        /// </summary>
        public override bool SendToDevBin(byte[] myBuffer)
        {
            bool returnValue;

            if (m_networkStream.CanWrite && m_networkStream.CanRead)
            {
                try
                {
                    BinaryWriter writer = new BinaryWriter(m_networkStream);
                    writer.Write(myBuffer);
                    writer.Flush();
                    returnValue = true;
                }
                catch
                {
                    returnValue = false;
                }
            }
            else
            {
                return false;
            }
            
            return returnValue;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Loads the whole file into memory and writes it in one call; tempBinary only supplies a
        /// length equal to the file size. An empty file writes nothing and returns true. A missing
        /// file or missing stream returns false.
        /// </summary>
        public bool SendFileToDevice(string filepath)
        {
            byte[] myBinary;
            byte[] tempBinary;

            try
            {
                myBinary = File.ReadAllBytes(filepath);
                tempBinary = new Byte[myBinary.Length];

                if (m_networkStream.CanWrite && m_networkStream.CanRead && myBinary != null)
                {
                    m_networkStream.Write(myBinary, 0, tempBinary.GetLength(0));
                }
                else
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        #endregion

        #region Private properties

        /// <summary>
        /// Configures the terminal server over a session on port 23. Order: three bare line
        /// endings, "buffer-packing:off", "write-mode:all_push", then "quit", with a pause after
        /// each step. No replies are read.
        /// </summary>
        private bool SendMIOSettings(string ipAddress, int portNum)
        {
            bool notWriteYet = false;
            long totalTime = 0;
            // m_timeout is only ever set to false in this class, so the result depends on whether
            // an exception escapes the steps.
            m_timeout = false;
            m_connection = new TcpClient();
            System.Net.IPAddress tmpIp;

            // Access the MIO on port 23 and turn-off all buffering.
            try
            {
                tmpIp = System.Net.IPAddress.Parse(ipAddress);
                m_timeoutTimer = new Timer(2000);
                m_timeoutTimer.Start();
                // Port 23 is the terminal server's Telnet port, separate from m_portNum used for
                // the firmware connection.
                m_connection.Connect(tmpIp, 23);
                m_networkStream = m_connection.GetStream();
                // Send an "Enter" to ensure the MIO will not sit in the Login state. Send three times to cover
                // systems with both a password and no password set.
                SendToDevice(0, "", false, false);
                SendToDevice(0, "", false, false);
                SendToDevice(0, "", false, false);

                totalTime = System.DateTime.Now.Ticks;
                notWriteYet = false;
                while (notWriteYet == false)
                {
                    // 500,000 ticks is a 50 ms pause that pumps messages, so the previous line is
                    // written before the next one is sent.
                    notWriteYet = System.DateTime.Now.Ticks - totalTime > 500000;
                    System.Windows.Forms.Application.DoEvents();
                }
                // must disable caching on the terminal server first so firmware downloads and executes correctly.
                SendToDevice(0, "buffer-packing:off", false, false);

                totalTime = System.DateTime.Now.Ticks;
                notWriteYet = false;
                while (notWriteYet == false)
                {
                    notWriteYet = System.DateTime.Now.Ticks - totalTime > 500000;
                    System.Windows.Forms.Application.DoEvents();
                }

                // must set the terminal server to all_push write mode so the '\r' characters sent to the instrument for SRecord TCP protocol
                // cannot get queued by the MIO.
                SendToDevice(0, "write-mode:all_push", false, false);  

                // wait no that the chracter has been written. logout
                totalTime = System.DateTime.Now.Ticks;
                notWriteYet = false;
                while (notWriteYet == false)
                {
                    notWriteYet = System.DateTime.Now.Ticks - totalTime > 500000;
                    System.Windows.Forms.Application.DoEvents();
                }

                // Ends the terminal server session. CreateConnection then replaces the socket and
                // opens the firmware port.
                SendToDevice(0, "quit", false, false);

                // wait no that the chracter has been written. logout
                totalTime = System.DateTime.Now.Ticks;
                notWriteYet = false;
                while (notWriteYet == false)
                {
                    notWriteYet = System.DateTime.Now.Ticks - totalTime > 500000;
                    System.Windows.Forms.Application.DoEvents();
                }
                m_timeoutTimer.Stop();
                m_timeoutTimer.Close();

            }
            catch (System.FormatException)
            {
                m_timeout = false;
                m_timeoutTimer = new Timer(2000);
                m_timeoutTimer.Start();
                m_connection.Connect(Dns.GetHostEntry(ipAddress).AddressList[0].ToString(), 23);
                m_networkStream = m_connection.GetStream();
                // Send an "Enter" to ensure the MIO will not sit in the Login state. Send three times to cover
                // systems with both a password and no password set.
                SendToDevice(0, "", false, false);
                SendToDevice(0, "", false, false);
                SendToDevice(0, "", false, false);

                totalTime = System.DateTime.Now.Ticks;
                notWriteYet = false;
                while (notWriteYet == false)
                {
                    notWriteYet = System.DateTime.Now.Ticks - totalTime > 500000;
                    System.Windows.Forms.Application.DoEvents();
                }

                // must disable caching on the terminal server first so firmware downloads and executes correctly.
                SendToDevice(0, "buffer-packing:off", false, false);
                totalTime = System.DateTime.Now.Ticks;
                notWriteYet = false;
                while (notWriteYet == false)
                {
                    notWriteYet = System.DateTime.Now.Ticks - totalTime > 500000;
                    System.Windows.Forms.Application.DoEvents();
                }


                // must set the terminal server to all_push write mode so the '\r' characters sent to the instrument for SRecord TCP protocol
                // cannot get queued by the MIO. (Repeated for Hostname connection)
                SendToDevice(0, "write-mode:all_push", false, false);

                // wait no that the chracter has been written. logout
                totalTime = System.DateTime.Now.Ticks;
                notWriteYet = false;
                while (notWriteYet == false)
                {
                    notWriteYet = System.DateTime.Now.Ticks - totalTime > 500000;
                    System.Windows.Forms.Application.DoEvents();
                }

                SendToDevice(0, "quit", false, false);

                // wait no that the chracter has been written. logout
                totalTime = System.DateTime.Now.Ticks;
                notWriteYet = false;
                while (notWriteYet == false)
                {
                    notWriteYet = System.DateTime.Now.Ticks - totalTime > 500000;
                    System.Windows.Forms.Application.DoEvents();
                }
                m_timeoutTimer.Stop();
                m_timeoutTimer.Close();

                if (m_timeout == false)
                {
                    return true;
                }
                return false;

            }
            catch
            {
                return false;
            }

            if (m_timeout)
            {
                return false;
            }
            return true;
        }
        
        private string m_ipAddress = string.Empty;
        private bool m_timeout;
        private int m_portNum;
        private NetworkStream m_networkStream;
        private TcpClient m_connection;
        private Timer m_timeoutTimer;

        /// <summary>
        /// BASETIMEFACTOR (1 s) bounds the wait for the first byte in ReadFromDevice. TIMEOUTTICKS
        /// (5 s) bounds the reply wait in SendToDevice.
        /// </summary>
        private const long BASETIMEFACTOR = 10000000;
        private const long TIMEOUTTICKS = 50000000;

        #endregion
    }


    /// <summary>
    /// Connects to instrument using SRecord (version 1) protocol over RS232 serial port.
    /// </summary>
    public class FirmwareConnectorSRecordRS232 : FirmwareConnector
    {
        #region Constructors
        /// <summary>
        /// Always 8 data bits, no parity and one stop bit. The one-argument constructor adds 9600
        /// baud and no handshake.
        /// </summary>
        public FirmwareConnectorSRecordRS232(string comPort, int baudRate, Handshake handShake)
            : base()
        {
            this.m_baudRate = baudRate;
            this.m_comPort = comPort;
            this.m_handShake = handShake;
        }

        public FirmwareConnectorSRecordRS232(string comPort)
            : this(comPort, 9600, Handshake.None)
        {
        } 
        #endregion

        #region Public Properties

        public int BaudRate
        {
            get
            {
                return m_baudRate;
            }
        }
        
        public string ComPort
        {
            get
            {
                return m_comPort;
            }
        }

        /// <summary>
        /// False when the port was never opened or after DestroyConnections, because the null
        /// reference throws inside the try.
        /// </summary>
        public override bool IsConnected
        {
            get
            {
                try
                {
                    return m_connection.IsOpen;
                }
                catch
                {
                    return false;
                }
            }
        }

        public Handshake HandShake
        {
            get
            {
                return m_handShake;
            }
        }
        #endregion

        #region Overridden Methods

        /// <summary>
        /// Create a method to check existance of a serial port, return true if successful, and a message string describing the action taken
        /// </summary>
        /// <returns></returns>
        public override bool CreateConnection()
        {
            try
            {
                // Any exception, such as a missing port or one in use, gives false.
                m_connection = new SerialPort(m_comPort, m_baudRate, Parity.None, 8, StopBits.One);
                m_connection.Handshake = m_handShake;
                m_connection.DtrEnable = true;
                m_connection.RtsEnable = true;
                // WriteLine uses this line ending, and SendToDevice also looks for it in replies.
                m_connection.NewLine = "\r\n";
                m_connection.ReadTimeout = READTIMEOUTMS;
                m_connection.WriteTimeout = READTIMEOUTMS;
                m_connection.Open();
                // Stale bytes from before the connect are cleared so they are not taken as
                // replies.
                m_connection.DiscardInBuffer();
                m_connection.DiscardOutBuffer();
                return m_connection.IsOpen;

            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Destroy managed connections.
        /// 
        /// Managed connections in this class represent serial port streams.
        /// 
        /// </summary>
        /// <returns>TRUE if the connection was closed successfully, FALSE otherwise.</returns>
        public override bool DestroyConnections()
        {
            // m_connection is nulled in the finally block even when closing throws. A call with no
            // port returns false.
            bool isClosed = false;

            try
            {
                m_connection.DiscardInBuffer();
                m_connection.DiscardOutBuffer();
                m_connection.Close();
                m_connection.Dispose();
                isClosed = true;
            }
            catch (Exception)
            {
                isClosed = false;
            }
            finally
            {
                m_connection = null;
            }

            return isClosed;
        }

        public string[] GetRS232Ports()
        {
            // Lists the port names present on this machine and uses no instance state.
            return System.IO.Ports.SerialPort.GetPortNames();
        }


        /// <summary>
        /// Read data from the serial port.
        /// </summary>
        /// <param name="strToFind">Substring to find in the response data before returning.</param>
        /// <param name="binary">Flag indicating if the response is a byte array or
        /// a string.</param>
        /// <remarks>
        /// Client should use SendToDevice with the third paramater true (Want Return value) to ensure
        /// that the response is in the buffer before calling ReadFromDevice.
        /// Client should know what type of data to expect in its ReadFromDevice call. Expecting a byte[]
        /// when data was sent to the instrument which expects a string response can result in a 
        /// quit condition due to timeout.
        /// </remarks>
        /// <returns>byte[] if binary is true, otherwise the string read until strToFind was found
        /// or the read timed out.
        /// </returns>
        public override object ReadFromDevice(string strToFind, bool binary)
        {
            try
            {
                // Returns whatever is buffered right now, possibly an empty array, without
                // waiting.
                if (binary)
                {
                    // Get the data in the buffer
                    int bytecount = m_connection.BytesToRead;
                    byte[] received = new byte[bytecount];
                    m_connection.Read(received, 0, bytecount);
                    return received;
                }
                else
                {
                    // Assumes data has been sent to the instrument expecting a string return.
                    // Continue to receieve data until it is available and/or an error is detected.
                    bool timedOut = false;
                    string data = string.Empty;

                    long totalTime = System.DateTime.Now.Ticks;

                    // Collects text until strToFind appears or BASETIMEFACTOR (50,000,000 ticks, 5
                    // s) passes. On timeout the partial or empty text is returned, not a sentinel.
                    // An empty strToFind returns "" at once.
                    while (data.Contains(strToFind) == false && timedOut == false)
                    {
                        if (m_connection.BytesToRead > 0)
                        {
                            data += m_connection.ReadExisting();
                        }

                        timedOut = (System.DateTime.Now.Ticks - totalTime) > BASETIMEFACTOR;
                        System.Windows.Forms.Application.DoEvents();
                    }

                    if (timedOut == true)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }

                    return data;
                }
            }
            catch
            {
                // Errors give null here, unlike the TCP connector's "False".
                return null;
            }

        }

        public override string SendToDevice(string data, bool wantReturnValue, bool asynch)
        {
            return SendToDevice(0, data, wantReturnValue, asynch);
        }

        /// <summary>
        /// Sends a string command to a device.
        /// </summary>
        /// <param name="device">Intended device on the instrument.</param>
        /// <param name="data">Data to send.</param>
        /// <param name="wantReturnValue">True if the caller expects a response from the instrument.</param>
        /// <param name="retried">True when this is the one retry after the port denied access.</param>
        /// <returns>
        /// True if the command was sent successfully or the response if expected.
        /// Non zero length string if successful and the caller expects a return value.
        /// string.Empty if an error occurred, or caller requested a wantReturnValue
        /// response and the device sent zero length data.
        /// </returns>
        public string SendToDevice(int device, string data, bool wantReturnValue, bool asynch, bool retried = false)
        {
            // Devices other than 1 to 3 are sent unprefixed, including unknown numbers. Failures
            // come back as descriptive text rather than Resource.TimedOut, so any result other
            // than a reply or "True" should be treated as failure.
            bool timedOut = false;
            long totalTime = 0;
            string returnValue = string.Empty;

            // prefix data with device prefix if it exists.
            if (device == 1)
            {
                data = "00ssCPI1 " + data;
            }
            else if (device == 2)
            {
                data = "00ssCPI2 " + data;
            }
            else if (device == 3)
            {
                data = "00ssCPTR " + data;
            }

            // Send RS232 command to device.
            try
            {
                timedOut = false;
                // Waits up to 5 s for earlier output to leave the write buffer before sending.
                totalTime = System.DateTime.Now.Ticks;

                // wait until serial port buffer is cleared.
                while (m_connection.IsOpen && m_connection.BytesToWrite > 0 && timedOut == false)
                {
                    timedOut = (System.DateTime.Now.Ticks - totalTime) > BASETIMEFACTOR;
                    System.Windows.Forms.Application.DoEvents();
                }

                if (timedOut == true)
                {
                    return "Timed out sending bytes in write buffer";
                }
                
                // WriteLine appends NewLine itself, so the bytes sent are data followed by
                // "\r\n\r\n".
                m_connection.WriteLine(data + m_connection.NewLine);

                // No time limit on this wait for the buffer to drain.
                while (m_connection.BytesToWrite > 0)
                {
                    System.Windows.Forms.Application.DoEvents();
                }

                if (wantReturnValue)
                {
                    timedOut = false;
                    totalTime = System.DateTime.Now.Ticks;

                    // Stops at the first line-ending character and keeps it in the result,
                    // untrimmed, unlike the TCP connector. Later bytes stay in the port buffer.
                    while (returnValue.Contains(m_connection.NewLine) == false &&
                           returnValue.Contains("\n") == false &&
                           returnValue.Contains("\r") == false &&
                           timedOut == false)
                    {
                        returnValue += m_connection.ReadExisting();
                        // Ticks increment at a rate of 10,000 per millisecond.
                        // Therefore, 50 million ticks for 5 seconds.
                        timedOut = (System.DateTime.Now.Ticks - totalTime) > BASETIMEFACTOR;
                        System.Windows.Forms.Application.DoEvents();
                    }

                    if (timedOut == true)
                    {
                        return "Timed out sending data.";
                    }
                }
                else
                {
                    // "True" is returned once the output has drained, without reading anything
                    // back.
                    return "True";
                }
            }
            catch (UnauthorizedAccessException) when (!retried)
            {
                // Port is in use right now, try again once. The data already carries its device
                // prefix, so it goes as device 0; a second denial gives "False".
                return SendToDevice(0, data, wantReturnValue, asynch, true);
            }
            catch
            {
                return "False";
            }

            // return result
            return returnValue;
        }

        /// <summary>
        /// Needs m_connection to be non-null, since IsOpen is checked outside the try. A write
        /// timeout after 5000 ms is caught and gives false.
        /// </summary>
        public override bool SendToDevBin(byte[] myBuffer)
        {
            bool returnvalue;

            if (m_connection.IsOpen)
            {
                try
                {
                    m_connection.Write(myBuffer, 0, myBuffer.Length);
                    returnvalue = true;
                }
                catch
                {
                    returnvalue = false;
                }
            }
            else
            {
                return false;
            }

            return returnvalue;
        }

        #endregion

        #region Fields

        private int m_baudRate = 9600;
        private string m_comPort = string.Empty;
        private Handshake m_handShake;
        private string m_dataReceived = string.Empty;
        private SerialPort m_connection;

        /// <summary>
        /// 50,000,000 ticks is 5 s, five times the TCP connector's value of the same name.
        /// READTIMEOUTMS sets both the read and the write timeout.
        /// </summary>
        private const long BASETIMEFACTOR = 50000000;
        private const int READTIMEOUTMS = 5000;
        #endregion


    }
}
