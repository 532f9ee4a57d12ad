/*
 * Drives a firmware update and a network reconfiguration of an instrument over one shared
 * FirmwareConnector, reporting status, progress and outcome through the base class events rather
 * than return values or exceptions. Connect (TCP) or ConnectRS232 must run first: each one drops
 * any existing connection, opens a new one, then LoadConfiguration queries the device identity and
 * network settings to rebuild m_device. BeginUpdate checks the file, opens a stream on the device
 * and sends the whole file as one binary block. It then polls until the device's reported line
 * count matches the file, checks the flash copy, installs, and waits for the device to identify
 * itself again. SetNetworkConfiguration, Reboot and Disconnect use the same connection afterwards.
 */
using System;
using System.Threading;
using System.IO;
using System.Globalization;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Every operation goes through the single connector in m_connection, and m_device keeps
    /// placeholder text until LoadConfiguration replaces it with values read from the device.
    /// </summary>
    public class FirmwareRelease35900 : FirmwareRelease, IRebootable
	{
		/// <summary>
		/// Until a successful LoadConfiguration, this returns the placeholder device built in the
		/// field initializer.
		/// </summary>
		public override UpdateableDevice ConnectedDevice
		{
			get { return m_device; }  
		}

        #region data


        [NonSerialized()] private bool m_rebootAfterUpdate;
        /// <summary>
        /// Set by BeginUpdate and used there both to count the file's lines and to read its bytes.
        /// </summary>
        private string m_firmwareFile = String.Empty;
        /// <summary>
        /// These defaults are overwritten by the only constructor, so Connect always uses the
        /// caller's address and port.
        /// </summary>
        private string m_ipAddress = "127.0.0.1";
        private int m_portNum = 9100;

        /// <summary>
        /// Null until a connect call creates it, and set back to null by Disconnect. Reboot uses it
        /// without a null check, so a connect must come first.
        /// </summary>
        private FirmwareConnector m_connection;

        private Updateable35900Device m_device = new Updateable35900Device("model", 
            "serial","address");

        #endregion
        public string IPAddress
        {
            get { return m_ipAddress; }
        }

        private bool m_manualRebootRequired = false;
        public bool ManualRebootRequired
        {
            get { return m_manualRebootRequired; }
        }
        public int PortNumber
        {
            get { return m_portNum; }
        }


        #region construction
        /// <summary>
        /// Only stores the endpoint; no connection is opened until Connect is called.
        /// </summary>
        public FirmwareRelease35900(string ipAddress, int portNum)
        {
            m_ipAddress = ipAddress;
            m_portNum = portNum;
        }
        #endregion


        #region IRebootable Members
        public override bool RebootAfterUpdate
        {
            get { return m_rebootAfterUpdate; }
        }

        #endregion

        #region IFirmwareOperation Members
        /// <summary>
        /// Each early exit raises UpdateCompleted(false), and the single success path raises
        /// UpdateCompleted(true). Progress runs 0–15 during preparation, 15–85 while waiting for
        /// the transfer to be acknowledged, 85–90 while waiting for the device to come back, and
        /// 90–100 while finishing.
        /// </summary>
        public override void BeginUpdate(string fwUpdateFile)
        {
            int numLines;

            string fchar = String.Empty;
            string response = String.Empty;

            if (m_connection == null)
            {
                this.OnStatusChanged(new StatusEventArgs(Resource.NotConnectedToInstrument));
                this.OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                return;

            }
            m_firmwareFile = fwUpdateFile;


            if (!File.Exists(fwUpdateFile))
            {
                this.OnStatusChanged(new StatusEventArgs(String.Format(CultureInfo.CurrentUICulture, Resource.FirmwareFileNotFound, fwUpdateFile)));
                this.OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                return;

            }

            // Only the file name is checked for the model number; the file contents are not
            // inspected before sending.
            if (!(Path.GetFileName(fwUpdateFile).Contains("35900")))
            {
                this.OnStatusChanged(new StatusEventArgs(Resource.InvalidFirmwareSelected));
                this.OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                return;

            }


            try
            {
                this.OnStatusChanged(new StatusEventArgs(Resource.Initializing));
                this.OnProgressChanged(new ProgressEventArgs(0));
                m_connection.SendToDevice("avsp", true, false);    //auto vendor specific protocol off  
                this.OnProgressChanged(new ProgressEventArgs(5));
                m_connection.SendToDevice("bvsp", true, false);    //blocked vendor specific protocol off
                this.OnProgressChanged(new ProgressEventArgs(10));
                m_connection.SendToDevice("sypg initb", true, false);     //free pages, open stream
                this.OnStatusChanged(new StatusEventArgs(Resource.PreparingBytes));
                this.OnProgressChanged(new ProgressEventArgs(15));

                // loop until a valid response comes in 
                for (int i = 0; string.Equals(response, String.Empty) && (i < 15); i++)
                {
                    // Any non-empty reply ends the loop. At most 15 polls 300 ms apart give
                    // roughly 4.5 s of waiting plus command time.
                    response = m_connection.SendToDevice("sypg ?", true, false);
                    System.Threading.Thread.Sleep(300);

                }

                // if still no valid response then time out
                if (String.Equals(response, String.Empty))
                {
                    this.OnStatusChanged(new StatusEventArgs(Resource.TimedOut));
                    this.OnProgressChanged(new ProgressEventArgs(100));
                    this.OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                    return;
                }
                // otherwise continue and prepare data to send
                else
                {
                    this.OnStatusChanged(new StatusEventArgs(Resource.PreparingBytes));

                    // get number of lines in S-record
                    numLines = getNumLines(m_firmwareFile);

                    // An empty file makes ReadLine return null, so Trim throws and control lands
                    // in the catch block, which reports ErrorUpdating.
                    using (StreamReader sr = new StreamReader(new FileInfo(fwUpdateFile).Open(
                                                        FileMode.Open, FileAccess.Read, FileShare.Read)))
                        {
                        // read the first line and remove the trailing end-of-line character
                        response = sr.ReadLine().Trim();
                        }
                    // Read in whole firmware binary file
                    byte[] bytes = System.IO.File.ReadAllBytes(m_firmwareFile);

                    // Notify via status callback
                    this.OnStatusChanged(new StatusEventArgs(String.Format(CultureInfo.CurrentUICulture, Resource.SendingBytes, bytes.Length)));

                    // Send the buffer across the connection.
                    m_connection.SendToDevBin(bytes);

                    string[] words = null;

                    // check to make sure we got the correct response
                    // Really we are just waiting until the board is ready to wrap things up
                    int nNumAttempts = 0;      // max num attempts will be 1 per second (timeout at 1min)
                    double dMaxNumAttempts = 60.0;
                    // Polls once per second for up to 60 attempts, stopping when the reply's first
                    // space-separated word is "SYPG". Progress is 15 + 70·n/60, so attempt 30
                    // reports 50 and attempt 60 reports 85.
                    while ( ( (null == words) || (!words[0].Equals("SYPG")) ) && (nNumAttempts < dMaxNumAttempts) )
					{
						words = m_connection.SendToDevice("sypg ?", true, false).Split(" ".ToCharArray());
						Thread.Sleep(1000);
                        nNumAttempts++;
                        this.OnProgressChanged(new ProgressEventArgs((int)(15 + (70 * (nNumAttempts/dMaxNumAttempts)))));
					}
					// words is never null here, because it starts null and the loop therefore runs
					// at least once.
					if (!words[0].Equals("SYPG"))
                    {
                        this.OnStatusChanged(new StatusEventArgs(Resource.ErrorCopyingToFlash));
                        this.OnProgressChanged(new ProgressEventArgs(100));
                        this.OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                        return;
                    }

                    // check to make sure all lines were transmitted
                    if (Convert.ToInt32(words[3]) != numLines)
                    {
                        this.OnStatusChanged(new StatusEventArgs(String.Format(CultureInfo.CurrentUICulture, Resource.SRecordCountMismatch, Convert.ToInt32(words[3]), numLines)));
                        this.OnProgressChanged(new ProgressEventArgs(100));
                        this.OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                        return;
                    }
                    
                    this.OnStatusChanged(new StatusEventArgs(Resource.FirmwareSent));
                    this.OnProgressChanged(new ProgressEventArgs(85));
                    // Clearing words forces the flash-check loop below to send at least one
                    // "syfl".
                    words = null;

                    // Check if the firmware image has been copied to flash
                    for (int i = 0; ((null == words) || (!words[0].Equals("SYFL"))) && (i < 15); i++)
                    {          
                        words = m_connection.SendToDevice("syfl", true, false).Split(" ".ToCharArray());
                        Thread.Sleep(300);
                    }
                    // If no SYFL reply arrived, this reads the second word of whatever the last
                    // reply was.
                    if (Convert.ToInt32(words[1]) != 0)
                    {
                        this.OnStatusChanged(new StatusEventArgs(Resource.ErrorCopyingToFlash));
                        this.OnProgressChanged(new ProgressEventArgs(100));
                        this.OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                        return;
                    }

                    this.OnStatusChanged(new StatusEventArgs(Resource.InstallingFirmware));

                    m_connection.SendToDevice("sypi", true, false);     //install firmware


                    // try to connect to instrument. 
                    // Indicate successful download when connection is established

                    numLines = 0;

                    // numLines is reused here as an attempt counter: up to 20 "syid" queries with
                    // a 5 s pause after each, about 100 s in total.
                    do
                    {
                        // try to reconnect until successful or timeout
                        fchar = m_connection.SendToDevice("syid", true, false);
                        Thread.Sleep(5000);

                        numLines++;
                        // Adds a quarter point per attempt, so attempt 4 reports 86 and attempt 20
                        // reports 90.
                        this.OnProgressChanged(new ProgressEventArgs((int)(85 + (((double)numLines) / 4))));                        
                        words = fchar.Split(" ".ToCharArray());

                        if(words != null && words[0].Equals("SYID"))
                        {
                            break;
                        }

                    }while(numLines < 20);

                    // A counter that reached 20 is reported as a timeout.
                    if (numLines >= 20)
                    {
                        this.OnStatusChanged(new StatusEventArgs(Resource.TimedOut));
                        this.OnProgressChanged(new ProgressEventArgs(100));
                        this.OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                        return;
                    }

                    else
                    {
                        this.OnStatusChanged(new StatusEventArgs(Resource.ResetDevice));
                        this.OnProgressChanged(new ProgressEventArgs(90));
                        // Releases the stream opened by "sypg initb" before the "syrs" command is
                        // sent.
                        m_connection.SendToDevice("sypg free", true, false);    //free pages, close stream
                        this.OnProgressChanged(new ProgressEventArgs(95));
                        m_connection.SendToDevice("syrs", true, false);
                        this.OnProgressChanged(new ProgressEventArgs(100));
                        this.OnStatusChanged(new StatusEventArgs(Resource.FirmwareUpdateCompleted));
                        this.OnUpdateCompleted(new UpdateCompletedEventArgs(true));
                    }
                    


                }
            }
            catch (Exception)
            {
                // Parse failures from Split indexing or Convert.ToInt32, as well as connector
                // errors, all end here as a generic ErrorUpdating result.
                this.OnStatusChanged(new StatusEventArgs(Resource.ErrorUpdating));
                this.OnUpdateCompleted(new UpdateCompletedEventArgs(false));

            }


            // Reached after the success path or the catch block; the early returns inside the try
            // have already raised 100 themselves.
            this.OnProgressChanged(new ProgressEventArgs(100));
        }

        public override bool Connect()
        {
         
            string[] args = new string[] { IPAddress, PortNumber.ToString(), "" };

            if (m_connection != null)
            {
                this.Disconnect();

            }

            // Each call builds a new TCP connector to the stored address and port, after any
            // previous connection was torn down above.
            m_connection = new FirmwareConnectorSRecordTCP(IPAddress, PortNumber);


            // Returns true only when both the socket connection and LoadConfiguration succeed.
            // Unlike ConnectRS232, a failed LoadConfiguration here leaves m_connection in place.
            if (m_connection.CreateConnection())
            {
                if (LoadConfiguration())
                {
                    this.OnConnected(new ConnectionEventArgs(m_device, ConnectionType.IPAddress));
                    return true;
                }
                else
                {
                    return false;

                }
            }
            else
                return false;
        }
        
        // Handles connecting via RS232
        public bool ConnectRS232(string COMPort, int Baud) 
        {
      
            if (m_connection != null)
            {
                this.Disconnect();

            }

            // Uses RTS/CTS hardware handshaking on the given port and baud rate.
            m_connection = new FirmwareConnectorSRecordRS232(COMPort, Baud, System.IO.Ports.Handshake.RequestToSend);

            if (m_connection.CreateConnection())
            {
                // wait for a moment to let the port settle in
                bool settlingTime = false;
                // Waits about 2 s before querying the device, since DateTime ticks are 100 ns and
                // 20,000,000 ticks equal 2 s. DoEvents keeps pending Windows Forms messages
                // flowing during the wait.
                long startTime = System.DateTime.Now.Ticks;
                while (settlingTime == false)
                {
                    settlingTime = (System.DateTime.Now.Ticks - startTime > 20000000) ? true : false;
                    Thread.Sleep(100);
                    System.Windows.Forms.Application.DoEvents();
                }

                if (LoadConfiguration())
                {
                    this.OnConnected(new ConnectionEventArgs(m_device, ConnectionType.COMPort));
                    return true;
                }
                else
                {
                    // A serial connection that cannot load the configuration is torn down, so
                    // m_connection is null after a failed call.
                    if (m_connection != null)
                    {
                        m_connection.DestroyConnections();
                        m_connection = null;
                    }
                    return false;

                }
            }
            else
                return false;
        }

        /// <summary>
        /// The stream is released with "sypg free" only while the link is still up. The connector
        /// is destroyed and cleared in every case, so the next connect starts fresh.
        /// </summary>
        public override void Disconnect()
        {
            if (m_connection != null)
            {
                if (m_connection.IsConnected)
                {
                    this.OnStatusChanged(new StatusEventArgs(Resource.Disconnecting));
                    m_connection.SendToDevice("sypg free", false, false);
                    this.OnStatusChanged(new StatusEventArgs(Resource.DisconnectedFromDevice));

                }


                m_connection.DestroyConnections();

                m_connection = null;
            }
        }


        /// <summary>
        /// Returns false without raising a status event when there is no connection. Otherwise it
        /// raises exactly one status event describing success or failure.
        /// </summary>
        public bool LoadConfiguration()
        {
                string[] words = new string[0];

		        string response = String.Empty;
                string sn = Resource.Unknown;
                string fwVer = Resource.Unknown;

            if (m_connection != null)
            {
                try
                {
                    int i = 0;
                    // Sends "syid" up to 5 times until the first word is "SYID". Replies
                    // containing "Timed out" are ignored and leave words from the previous
                    // attempt.
                    do
                    {
                        string ret = m_connection.SendToDevice("syid", true, false);
                        
                        if (!ret.Contains("Timed out"))
                        {
                            words = ret.Split(" ".ToCharArray());
                        }

                        i++;
                    } while (((words.Length == 0) || (!words[0].Equals("SYID"))) && (i < 5));

                    // Splitting on single spaces means a reply such as "SYID abc, x, 1.0" gives
                    // four words, so sn becomes "abc" and fwVer becomes "1.0". Doubled spaces
                    // would add empty entries and break the length check.
                    if (words.Length == 4)
                    {
                        sn = words[1].Trim(',');
                        fwVer = words[3].Trim();
                        // The "syip ?" reply must split into exactly six words: tag, address,
                        // gateway, subnet mask, DHCP flag and status, with trailing commas
                        // trimmed.
                        words = m_connection.SendToDevice("syip ?", true, false).Split(" ".ToCharArray());
                        if (words.Length == 6)
                        {
                            m_device = new Updateable35900Device("35900", sn, words[1].Trim(','));
                            m_device.FirmwareVersion = fwVer;
                            m_device.IPv4GatewayAddress = words[2].Trim(',');
                            m_device.IPv4SubnetMask = words[3].Trim(',');
                            // Convert.ToBoolean accepts only "true" or "false" here; any other
                            // text throws and is reported as LoadSystemConfigurationFailed.
                            m_device.DHCPEnabled = System.Convert.ToBoolean(words[4].Trim(',').ToLower());
                            m_device.IPv4Status = words[5].Trim();
                        }
                        else
                        {
                            this.OnStatusChanged(new StatusEventArgs(Resource.InvalidResponseFromDevice));
                            return false;

                        }

                    }
                    else
                    {
                        this.OnStatusChanged(new StatusEventArgs(Resource.LoadSystemConfigurationFailed));
                        return false;

                    }
                }
                catch (Exception)
                {
                    this.OnStatusChanged(new StatusEventArgs(Resource.LoadSystemConfigurationFailed));
                    return false;


                }
                this.OnStatusChanged(new StatusEventArgs(Resource.LoadSystemConfigurationSuccessful));

            }
            else
            {
                return false;
            }
		        return true;
        }

        /// <summary>
        /// Sends the reset, then destroys the connector but keeps the reference, so a later Connect
        /// first runs Disconnect on it, which skips "sypg free" if the link is down.
        /// </summary>
        public void Reboot()
        {
            m_connection.SendToDevice("syrs",  false, false);
            m_connection.DestroyConnections();
            this.OnStatusChanged(new StatusEventArgs(Resource.PowerCycling));

            
        }

        /// <summary>
        /// Returns true only when the device's "syip ?" reply echoes the new settings. In that case
        /// the device is reset and the connection destroyed, so a new connect is needed afterwards.
        /// </summary>
        public bool SetNetworkConfiguration(string ipAddr, string gateway, string subnetMask, bool dhcpEnabled)
            {
                string response = String.Empty;

                string fchar = String.Empty;


                if (m_connection == null)
                {
                    // Uses the same not-connected reporting as BeginUpdate, including an
                    // UpdateCompleted(false) event.
                    this.OnStatusChanged(new StatusEventArgs(Resource.NotConnectedToInstrument));
                    this.OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                    return false;

                }


                string netArgs = "syip " + ipAddr + ", " + gateway + ", " + subnetMask + ", " + dhcpEnabled.ToString().ToUpper();
                
                try
                {
                    this.OnStatusChanged(new StatusEventArgs(Resource.Initializing));
                    this.OnProgressChanged(new ProgressEventArgs(0));
                    m_connection.SendToDevice("avsp", true, false);    //auto vendor specific protocol off  
                    this.OnProgressChanged(new ProgressEventArgs(5));
                    m_connection.SendToDevice("bvsp", true, false);    //blocked vendor specific protocol off
                    this.OnProgressChanged(new ProgressEventArgs(10));

                    this.OnStatusChanged(new StatusEventArgs(Resource.SettingNetworkConfig));
                    m_connection.SendToDevice(netArgs, false, false);
                    this.OnProgressChanged(new ProgressEventArgs(50));

                    // Polls up to 15 times 300 ms apart while the link stays up. It waits for a
                    // reply containing the whole command upper-cased, so the device must echo
                    // "SYIP" and the values in exactly the sent format.
                    for (int i = 0; m_connection.IsConnected && (!response.Contains(netArgs.ToUpper())) && (i < 15); i++)
                    {
                        response = m_connection.SendToDevice("syip ?", true, false);
                        System.Threading.Thread.Sleep(300);
                    }

                    this.OnProgressChanged(new ProgressEventArgs(100));

                    if (response.Contains(netArgs.ToUpper()))
                    {
                        this.OnStatusChanged(new StatusEventArgs(Resource.PowerCycling));
                        // The reset and connector teardown happen only after the echo matched; the
                        // timeout path below leaves the connection open.
                        m_connection.SendToDevice("syrs", true, false);
                        m_connection.DestroyConnections();

                        this.OnNetworkConfigurationUpdated(new NetworkConfigurationUpdatedEventArgs(ipAddr, subnetMask, gateway, dhcpEnabled, true, true));

                        return true;

                    }
                    else
                    {
                        this.OnStatusChanged(new StatusEventArgs(Resource.TimedOut));
                        this.OnNetworkConfigurationUpdated(new NetworkConfigurationUpdatedEventArgs(ipAddr, subnetMask, gateway, dhcpEnabled, false, false));
                        return false;

                    }
                }
                catch (Exception)
                {
                    // Any exception is reported with progress 100 and a failed
                    // NetworkConfigurationUpdated event, the same as a timeout.
                    this.OnStatusChanged(new StatusEventArgs(Resource.ErrorUpdating));
                    this.OnProgressChanged(new ProgressEventArgs(100));
                    this.OnNetworkConfigurationUpdated(new NetworkConfigurationUpdatedEventArgs(ipAddr, subnetMask, gateway, dhcpEnabled, false, false));
                    return false;
                }

            }

         #endregion
            
        }
}
