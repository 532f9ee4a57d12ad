using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Threading;
using System.Text;
using System.Diagnostics;
namespace Agilent.Analytical.FirmwareUpdate
{
	/// <summary>
	/// This class implements the FirmwareConnector class via TCP/IP and making the communication with the device asynchronous
	/// </summary>
	public class FirmwareConnectorAsynch : FirmwareConnector
	{
		#region Private Member Variables

        private bool m_closingReader = false;
		private string m_ipAddress = string.Empty;
		private int m_portNum = -1;
		private Thread m_networkListenerThread = null;
		private NetworkStream m_networkStream = null;

		/// <summary>
		/// The read buffer
		/// </summary>
		private byte[] m_readBuffer = new byte[ 1024 ];

		/// <summary>
		/// The TCPClient
		/// </summary>
		private TcpClient m_tcpClient = null;
		private object m_readSyncLock = new object();

		/// <summary>
		/// Queue to store the read data on.  Need to look at the size of this queue to make sure it doesn't build up.
		/// </summary>
		private Queue<object> m_readQueue = new Queue<object>();
		private Queue<object> m_writeQueue = new Queue<object>();

		/// <summary>
		/// This object processes all the messages we are looking to read from the device
		/// </summary>
		private FirmwareConnectorAsynchCommandParser m_commandParser = new FirmwareConnectorAsynchCommandParser();
		private bool m_sendingData = false;
		private volatile bool m_readPending = false;

		#endregion

		#region Public Member Variables
		
		/// <summary>
		/// Trace source
		/// </summary>
		internal static TraceSource m_trace = new TraceSource("Agilent.Analytical.FirmwareUpdate.FirmareConnectorAsynch");
		#endregion

        #region Public Properties

        /// <summary>
        /// Gets a value indicating whether closing connection.
        /// </summary>
        public bool ClosingConnection { get { return m_closingReader; } }

        /// <summary>
		/// Gets the IP address.
		/// </summary>
		/// <value>The IP address.</value>
		public string IPAddress { get { return m_ipAddress; } }

		/// <summary>
		/// Gets a value indicating whether this instance is connected.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is connected; otherwise, <c>false</c>.
		/// </value>
		public override bool IsConnected { get { var client = m_tcpClient; return client != null && client.Connected; } }

		/// <summary>
		/// Gets a value indicating whether [network listener thread is active].
		/// </summary>
		/// <value>
		/// 	<c>true</c> if [network listener thread is active]; otherwise, <c>false</c>.
		/// </value>
		public bool NetworkListenerThreadIsActive { get { return m_networkListenerThread.IsAlive; } }

		/// <summary>
		/// Gets the read queue.
		/// </summary>
		/// <value>The read queue.</value>
		public Queue<object> ReadQueue { get { return m_readQueue; } }

		/// <summary>
		/// Gets a value indicating whether this <see cref="Agilent.Analytical.FirmwareUpdate.FirmwareConnectorAsynch"/> is sending data.
		/// </summary>
		/// <value><c>true</c> if sending data; otherwise, <c>false</c>.</value>
		public bool SendingData { get { return m_sendingData; } }

		/// <summary>
		/// Gets the write queue for all objects that are going to be sent to the device.
		/// </summary>
		/// <value>The write queue.</value>
		public Queue<object> WriteQueue { get { return m_writeQueue; } }
		#endregion

		public delegate void ConnectionLostEventHandler( object sender, EventArgs e );
		public event ConnectionLostEventHandler connectionLost;
		// custom event
		public void onConnectionLost( EventArgs e )
		{
			// DestroyConnections runs only when a handler is attached, and only after the handlers
			// return.
			if ( connectionLost != null )
			{
				connectionLost( this, e );
                DestroyConnections();
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FirmwareConnectorAsynch"/> class.
		/// </summary>
		/// <param name="IPAddress">The IP address.</param>
		/// <param name="portNum">The port number.</param>
		/// <param name="commandParser">The command parser.</param>
		public FirmwareConnectorAsynch( string IPAddress, int portNum, FirmwareConnectorAsynchCommandParser commandParser )
		{
			this.m_ipAddress = IPAddress;
			this.m_portNum = portNum;
			m_commandParser = commandParser;
		}

		~FirmwareConnectorAsynch()
		{
            connectionLost = null;
		}

		/// <summary>
		/// Creates the connection.
		/// </summary>
		/// <returns></returns>
		public override bool CreateConnection()
		{
			System.Net.IPAddress ip;
			// Only literal IPv4 or IPv6 addresses are accepted; a host name makes this return
			// false without trying to connect.
			if ( !System.Net.IPAddress.TryParse( this.m_ipAddress, out ip ))
				return false;

			try
			{
				// The listener starts before the socket exists and waits in 3-second steps until
				// m_networkStream is set below.
				StartListenerThread();
				m_tcpClient = new TcpClient( ip.ToString(), m_portNum );
				m_networkStream = m_tcpClient.GetStream();
				// 60000 ms, so a blocking read or write gives up after 60 s.
				m_tcpClient.ReceiveTimeout = 60000;
				m_tcpClient.SendTimeout = 60000;
				// Turns off Nagle batching so short command lines are sent at once.
				m_tcpClient.NoDelay = true;
                m_closingReader = false;
				return true;
			}
			catch
			{
				// A failed connect unwinds the thread, client and stream, so a later
				// CreateConnection starts from null fields. Errors from Abort are ignored and the
				// field is cleared either way.
				if(m_networkListenerThread != null)
				{
                    try
                    {
                        try
                        {
                            m_networkListenerThread.Abort();
                        }
                        catch
                        {
                        }     
                    }
                    finally
                    {
                        m_networkListenerThread = null;
                    } 				
				}

				if(m_tcpClient != null)
				{
					if(m_tcpClient.Connected)
						m_tcpClient.Close();
					m_tcpClient = null;
				}

				if(m_networkStream != null)
				{
					m_networkStream.Dispose();
					m_networkStream = null;
				}

                m_closingReader = false;
				return false;
			}
		}
		
		/// <summary>
		/// Destroys the connection to the device.
		/// </summary>
		/// <returns>FALSE when the close fails.</returns>
		public override bool DestroyConnections()
		{
			// Returns false if the stream or client is null or Close throws; both fields are set
			// to null in every case. The listener is only flagged to stop, not waited for.
			bool worked = false;

			try
			{
				StopListenerThread();
				m_networkStream.Close();
				m_tcpClient.Close();
				worked = true;
			}
			catch ( System.Exception )
			{
				 worked = false;
			}
			finally
			{
				m_networkStream = null;
				m_tcpClient = null;
			}
            
			return worked;
		}

        /// <summary>
        /// Reads from device asynchronously
        /// </summary>
        /// <param name="strToFind">The string to find.</param>
        /// <param name="binary">if set to <c>true</c> [binary].</param>
        /// <returns></returns>
        public override object ReadFromDevice(string strToFind, bool binary)
        {
            // strToFind and binary are not used; this returns the next queued item, or null.
            return Read();
        }
		/// <summary>
		/// Read the device asynchronously.  This reads what is in the queue that was populated by the onReadFinished delegate.
		/// </summary>
		/// <returns></returns>
		public object Read()
		{
			// Every call waits a fixed half second, then returns null if the queue is empty.
			Thread.Sleep( 500 );
			if ( m_readQueue.Count > 0 )
			{
				return m_readQueue.Dequeue();
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Sends to device binary.  Takes data in a byte array and writes to the device
		/// </summary>
		/// <param name="myBuffer">My buffer.</param>
		/// <returns></returns>
		public override bool SendToDevBin( byte[] myBuffer )
		{
			try
			{
				// True means the buffer was queued; the listener thread writes it later.
				lock ( m_writeQueue )
				{
					m_writeQueue.Enqueue(myBuffer);
				}
			}
			catch
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Put data in queue to write
		/// </summary>
		/// <param name="data">The data.</param>
		/// <param name="wantReturnValue">if set to <c>true</c> [want return value].</param>
		/// <param name="asynch">if set to <c>true</c> [asynch].</param>
		/// <returns></returns>
		public override string SendToDevice( string data, bool wantReturnValue, bool asynch )
		{
			try
			{
				// The command is sent synchronously through SendCommand, so asynch is ignored. Any
				// exception gives the empty string.
				var value = SendCommand(data);
				if (wantReturnValue)
					return value;
				else
					return data;
			}
			catch
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Starts the listener thread.
		/// </summary>
		public void StartListenerThread()
		{
			// The stop flag is cleared, and a new thread is created and started when none is running.
			m_closingReader = false;
			if ( m_networkListenerThread == null || !m_networkListenerThread.IsAlive )
				m_networkListenerThread = new Thread( networkListener );
			if(!m_networkListenerThread.IsAlive)
			{
				m_networkListenerThread.IsBackground = true;
				m_networkListenerThread.Start( null );
			}
		}

		/// <summary>
		/// Stops the listener thread.
		/// </summary>
		public void StopListenerThread()
		{
            {
                m_closingReader = true;
            }
		}
		#region Private Methods
		
		public string SendCommand(string command)
		{
			// Flags the listener to stop starting reads so this method can read the reply itself;
			// the listener still drains the write queue.
			StopListenerThread();

			// the value to return
			string returnValue = string.Empty;

			byte[] writeBuffer = new byte[1024];

			// GetBytes replaces the 1024-byte buffer, and reads reuse this array. A 5-byte command
			// therefore reads the reply at most 5 bytes per call. No newline is appended here.
			writeBuffer = Encoding.ASCII.GetBytes(command);

			if (m_networkStream.CanWrite)
			{
				m_networkStream.Write(writeBuffer, 0, writeBuffer.Length);

				// Always collects for 100 × 100 ms, about 10 s, even when the reply arrives
				// sooner.
				for (int i = 0;i < 100;i++)
				{
					while (m_networkStream.DataAvailable)
					{
						int bytesRead = m_networkStream.Read(writeBuffer, 0, writeBuffer.Length);
						returnValue += Encoding.ASCII.GetString(writeBuffer, 0, bytesRead);
					}
					Thread.Sleep(100);
				}
			}
			StartListenerThread();

			return returnValue;
		}

		#region ObjectListenerThread
		/// <summary>
		/// Networks the listener.
		/// </summary>
		/// <param name="state">The state.</param>
		private void networkListener( object state )
		{
            // The loop keeps running after a stop is requested until the write queue is empty, so
            // queued commands and firmware data still go out; the read branch below is skipped
            // while closing.
            while ( !m_closingReader || WriteQueue.Count > 0)  
            {
                try
                {
                    if ( m_networkStream == null )
                    {
                        Thread.Sleep( 3000 );
                    }
                    else if ( m_networkStream.CanRead )
                    {
                        // if there is data on the stream to be read, read it into m_readBuffer and then
                        // call onReadFinished
                        if ( m_networkStream.DataAvailable && !m_closingReader)
                        {
                            // A pending read chains the next one itself, so none is begun here;
                            // writes still wait while data is waiting.
                            if ( !m_readPending )
                            {
                                AsyncCallback  onFinish = new AsyncCallback( onReadFinished );
                                // Completion runs in onReadFinished on a pool thread, which decodes
                                // m_readBuffer and passes the text to the parser.
                                m_readPending = true;
                                try
                                {
                                    m_networkStream.BeginRead( m_readBuffer, 0, m_readBuffer.Length, onFinish, m_networkStream );
                                }
                                catch
                                {
                                    m_readPending = false;
                                    throw;
                                }
                            }
                        }
                        else if ( WriteQueue.Count > 0 )
                        {
                            object objectToWrite = new object();
                            m_sendingData = true;
                            lock ( WriteQueue )
                            {
                                objectToWrite = WriteQueue.Dequeue();
                            }
                            // Strings are trimmed and sent with Environment.NewLine appended; byte
                            // arrays go out exactly as given. Items of any other type are dequeued
                            // and dropped.
                            if ( objectToWrite is String )                           // if we are reading a string...
                            {
                                var theString = objectToWrite.ToString().Trim();
                                m_trace.TraceEvent(TraceEventType.Information, 10, "Sending string: " + theString);
                                var myBuffer = Encoding.ASCII.GetBytes( theString + Environment.NewLine );
                                // BeginWrite returns before the data is sent, so m_sendingData is
                                // only true while the item is taken and its write begun.
                                m_networkStream.BeginWrite( myBuffer, 0, myBuffer.Length, new AsyncCallback( onWriteFinished ), m_networkStream );
                            }
                            else if ( objectToWrite is Byte[] )						// if we are looking at binary data...
                            {
                                var theBytes = (Byte[])objectToWrite;
                                m_trace.TraceEvent(TraceEventType.Information, 20, "Sending byte array of size " + theBytes.Length);
                                m_networkStream.BeginWrite( theBytes, 0, theBytes.Length, new AsyncCallback( onWriteFinished ), m_networkStream );
                            }
                            m_sendingData = false;
                        }
                        // One pass per second, so at most one queued item is written each second;
                        // 60 queued blocks take at least a minute.
                        Thread.Sleep( 1000 );
                    }
                    else
                    {
                        // A stream that cannot be read only counts as lost when the ping also
                        // fails; then wait 2.5 s before checking again.
                        if ( !pingDevice() )
                        {
                            onConnectionLost( new EventArgs() );
                        }
                        Thread.Sleep( 2500 );
                    }
                }
                catch
                {
                    // Any exception in the loop falls back to a ping; if the device still answers,
                    // the loop carries on at once with no pause.
                    if ( !pingDevice() )
                    {
                        onConnectionLost( new EventArgs() );
                    }
                }
            }
		}

		/// <summary>
		/// Delegate used for asynch callback on reading data.  Puts the read data into the read queue
		/// </summary>
		/// <param name="ia">The ia.</param>
		private void onReadFinished( IAsyncResult ia )
		{
            try
            {
                string readString = string.Empty;
                m_networkStream = (NetworkStream)ia.AsyncState;
                int numBytes = m_networkStream.EndRead( ia );
                readString += Encoding.ASCII.GetString( m_readBuffer, 0, numBytes );
                m_trace.TraceEvent(TraceEventType.Information, 30, "Received string: " + readString.Trim().TrimEnd("\n".ToCharArray()));
                // sweep the reply for known values
                string swept;
                do
                {
                    // Each Sweep call consumes one recognized message; repeat until only spaces,
                    // CR and LF are left, or Sweep recognizes nothing more.
                    swept = readString;
                    readString = m_commandParser.Sweep( readString );
                    Thread.Sleep(100);
                } while ( readString != swept && !readString.Replace( " ", "" ).Replace( "\n", "" ).Replace( "\r", "" ).Equals( "" ) );
                // Once this chunk is parsed, the next read is chained if more bytes are waiting;
                // otherwise the listener may start the next read.
                if ( m_networkStream.DataAvailable )	// verify there is not more data on the stream.
                {
                    m_networkStream.BeginRead( m_readBuffer, 0, m_readBuffer.Length, new AsyncCallback( onReadFinished ), m_networkStream );
                }
                else
                {
                    m_readPending = false;
                }
            }
            catch(ObjectDisposedException e)
            {
                // ObjectDisposedException is thrown when the stream is closed while a read is
                // pending.
                m_readPending = false;
                AgFirmwareUpdateEventLogger.LogError(e.Message);
            }
            catch(System.IO.IOException e)
            {
                m_readPending = false;
                AgFirmwareUpdateEventLogger.LogError(e.Message);
            }
		}

		/// <summary>
		/// Delegate used for asynch callback on writing data
		/// </summary>
		/// <param name="ia">The output</param>
		private void onWriteFinished( IAsyncResult ia )
		{
            try
            {
                m_networkStream = (NetworkStream)ia.AsyncState;
                m_networkStream.EndWrite( ia );
            }
            catch ( ObjectDisposedException e)
            {
                AgFirmwareUpdateEventLogger.LogError(e.Message);
            }
            catch ( System.IO.IOException e)
            {
                AgFirmwareUpdateEventLogger.LogError(e.Message);
            }
		}

		/// <summary>
		/// Pings the device to make sure the device is still there
		/// </summary>
		/// <returns></returns>
		private bool pingDevice()
		{
            bool goodPing = false;
            // An empty address counts as unreachable without sending a ping.
            if ( !string.IsNullOrEmpty( m_ipAddress ) )
            {
                using ( var myPinger = new Ping() )
                {
                    goodPing = myPinger.Send( this.m_ipAddress ).Status == IPStatus.Success;
                }
            }
            else
            {
                return false;
            }
			return goodPing;
		}
		#endregion
		#endregion
	}
}
