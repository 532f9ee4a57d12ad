using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

using Agilent.Analytical.FirmwareUpdate.Logging;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Aggregates the components of one connected instrument. Every component setter raises
    /// Updated, so listeners see each replacement.
    /// </summary>
    public class UpdateableAQM : UpdateableDevice
    {
        private UpdateableComponent m_application = new UpdateableComponent();
        private UpdateableAlsComponent m_backInjector = new UpdateableAlsComponent();
        private UpdateableAlsComponent m_barcodeReader = new UpdateableAlsComponent();
        private UpdateableAlsComponent m_frontInjector = new UpdateableAlsComponent();
        private UpdateableAlsComponent m_sampleTray = new UpdateableAlsComponent();
        private UpdateableHeadspaceComponent m_headspace = new UpdateableHeadspaceComponent();
        private UpdateableComponent m_gasifier = new UpdateableComponent();
        private UpdateableComponent m_sampleSelector = new UpdateableComponent();
        /// <summary>
        /// Starts empty, and replacing the list or its items raises no event.
        /// </summary>
        public List<DeviceFeature> Features = new List<DeviceFeature>();

        public UpdateableComponent Application
        {
            get
            {
                return m_application;
            }
            set
            {
                m_application = value;
                OnUpdated();
            }
        }

        public UpdateableAlsComponent BackInjector
        {
            get
            {
                return m_backInjector;
            }
            set
            {
                m_backInjector = value;
                OnUpdated();
            }
        }

        public UpdateableAlsComponent BarcodeReader
        {
            get
            {
                return m_barcodeReader;
            }
            set
            {
                m_barcodeReader = value;
                OnUpdated();
            }
        }

        public UpdateableAlsComponent FrontInjector
        {
            get
            {
                return m_frontInjector;
            }
            set
            {
                m_frontInjector = value;
                OnUpdated();
            }
        }

        public UpdateableComponent Gasifier
        {
            get
            {
                return m_gasifier;
            }
            set
            {
                m_gasifier = value;
                OnUpdated();
            }
        }
        public UpdateableComponent SampleSelector
        {
            get
            {
                return m_sampleSelector;
            }
            set
            {
                m_sampleSelector = value;
                OnUpdated();
            }
        }

        public UpdateableHeadspaceComponent Headspace
        {
            get
            {
                return m_headspace;
            }
            set
            {
                m_headspace = value;
                OnUpdated();
            }
        }

        /// <summary>
        /// These two flags are plain auto-properties and, unlike the component setters, never raise
        /// Updated.
        /// </summary>
        public bool IsYocto
        {
            get;set;
        }

        public bool RecoveryMode
        {
            get;set;
        }

        public UpdateableAlsComponent Tray
        {
            get
            {
                return m_sampleTray;
            }
            set
            {
                m_sampleTray = value;
                OnUpdated();
            }
        }

        /// <summary>
        /// Goes through the base default constructor, so Model, Serial and Address are
        /// Resource.Unknown and the date is DateTimePicker.MinimumDateTime.
        /// </summary>
        public UpdateableAQM() 
        {
        }

        public UpdateableAQM(string model, string serial, string hostName, DateTime manufDate) 
            : base(model, serial, hostName, manufDate)
        {
        }

        /// <summary>
        /// Writes one line per component whose Model is non-empty, below a row of asterisks.
        /// Default components have an empty Model and are left out. Only the connected-device line
        /// shows its Label without the "v." prefix.
        /// </summary>
        public override string ToString()
        {
            return "************************************" +
                (!string.IsNullOrEmpty(this.Model) ? Environment.NewLine + FormatToString("Connected Device:", this.Model, this.Application.Label) : string.Empty) +
                (!string.IsNullOrEmpty(this.Headspace.Model) ? Environment.NewLine + FormatToString("Headspace:", this.Headspace.Model, "v." + this.Headspace.Label) : string.Empty) +
                (!string.IsNullOrEmpty(this.FrontInjector.Model) ? Environment.NewLine + FormatToString("Front Injector:", this.FrontInjector.Model, "v." + this.FrontInjector.Label) : string.Empty) +
                (!string.IsNullOrEmpty(this.BackInjector.Model) ? Environment.NewLine + FormatToString("Back Injector", this.BackInjector.Model, "v." + this.BackInjector.Label) : string.Empty) +
                (!string.IsNullOrEmpty(this.Tray.Model) ? Environment.NewLine + FormatToString("Sample Tray:", this.Tray.Model, "v." + this.Tray.Label) : string.Empty) +
                (!string.IsNullOrEmpty(this.BarcodeReader.Model) ? Environment.NewLine + FormatToString("Barcode Reader:", this.BarcodeReader.Model, "v." + this.BarcodeReader.Label) : string.Empty) +
                (!string.IsNullOrEmpty(this.Gasifier.Model) ? Environment.NewLine + FormatToString("Gasifier:", this.Gasifier.Model, "v." + this.Gasifier.Label) : string.Empty) +
                (!string.IsNullOrEmpty(this.SampleSelector.Model) ? Environment.NewLine + FormatToString("Sample Selector:", this.SampleSelector.Model, "v." + this.SampleSelector.Label) : string.Empty);
        }


        /// <summary>
        /// Pads the label to 18 characters and the model to 7. Longer values are not cut, so the
        /// columns shift. For example, ("Tray:", "ABC", "v.1.2") gives "Tray:" plus 13 spaces, then
        /// "ABC" plus 4 spaces, then "v.1.2". Model must not be null.
        /// </summary>
        private string FormatToString(string ModelLabel, string Model, string Version)
        {
            return ModelLabel.PadRight(18, ' ') + Model.PadRight(7, ' ') + Version;
        }
    }

    /// <summary>
    /// Extension of UpdateableDevice class specific to GC instruments.
    /// </summary>
    public class UpdateableGCDevice : UpdateableDevice
    {
        /// <summary>
        /// The injector, tray and barcode fields are typed as the base component but start as
        /// UpdateableAlsComponent. None of these setters raises Updated.
        /// </summary>
        private UpdateableComponent _application = new UpdateableComponent();
        private UpdateableComponent _alsController = new UpdateableComponent();
        private UpdateableComponent _injectorFront = new UpdateableAlsComponent();
        private UpdateableComponent _injectorBack = new UpdateableAlsComponent();
        private UpdateableComponent _tray = new UpdateableAlsComponent();
        private UpdateableComponent _barcodeReader = new UpdateableAlsComponent();
		
        public UpdateableComponent ApplicationComponent
        {
		    get
		    { 
                return _application;
            }
		    set
		    { 
                _application = value;
            }
	    }

        public UpdateableComponent AlsControllerComponent
        {
		    get
		    { 
                return _alsController;
            }
		    set
		    { 
                _alsController = value;
            }
	    }

        public UpdateableComponent InjectorFront
        {
		    get
		    { 
                return _injectorFront;
            }
		    set
		    { 
                _injectorFront = value;
            }
	    }

        public UpdateableComponent InjectorBack
        {
		    get
		    { 
                return _injectorBack;
            }
		    set
		    { 
                _injectorBack = value;
            }
	    }

        public UpdateableComponent Tray
        {
		    get
		    { 
                return _tray;
            }
		    set
		    { 
                _tray = value;
            }
	    }

        public UpdateableComponent BarcodeReader
        {
		    get
		    { 
                return _barcodeReader;
            }
		    set
		    { 
                _barcodeReader = value;
            }
	    }

        /// <summary>
		/// Default constructor, calls parameterized constructor.
		/// </summary>
		public UpdateableGCDevice() : this("model", "serial", string.Empty)
		{
		}
        
		/// <summary>
		/// Parameterized constructor, calls base parameterized constructor.
		/// </summary>
		/// <param name="model">instrument model number</param>
		/// <param name="serial">instrument serial number</param>
		public UpdateableGCDevice(string model, string serial) : base(model, serial)
		{
		}
		
		/// <summary>
		/// Parameterized constructor, calls base parameterized constructor.
		/// </summary>
		/// <param name="model">instrument model number</param>
		/// <param name="serial">instrument serial number</param>
		/// <param name="ipAddr">IP address</param>
		public UpdateableGCDevice(string model, string serial, string ipAddr) : base(model, serial, ipAddr)
		{
			// empty
		}
		
		/// <summary>
		/// Parameterized constructor, calls base parameterized constructor.
		/// </summary>
		/// <param name="model">instrument model number</param>
		/// <param name="serial">instrument serial number</param>
		/// <param name="ipAddr">IP address</param>
		/// <param name="manufDate">Mfg date</param>
		public UpdateableGCDevice(string model, string serial, string ipAddr, DateTime manufDate) : base(model, serial, ipAddr, manufDate)
		{
			// empty
		}
    }


    /// <summary>
    /// Extension of UpdateableGCDevice class specific to 6800 GC instruments.
    /// Adds information related to Oven.
    /// </summary>
    public class Updateable68xxGCDevice : UpdateableGCDevice
    {
    	private int m_ovenConfig;

        /// <summary>
        /// Returns the Oven Configuration [ Eg. MJ | Non MJ]
        /// </summary>
        public int OvenConfiguration
        {
            get
            {
                return m_ovenConfig;
            }
            set
            {
                m_ovenConfig = value;
            }
        }
		
		/// <summary>
        /// Parameterized constructor, calls base parameterized constructor.
		/// </summary>
		/// <param name="model">instrument model number</param>
		/// <param name="serial">instrument serial number</param>
		public Updateable68xxGCDevice(string model, string serial) : base(model, serial)
		{
			// empty
		}
		
		/// <summary>
		/// Parameterized constructor, calls base parameterized constructor.
		/// </summary>
		/// <param name="model">instrument model number</param>
		/// <param name="serial">instrument serial number</param>
		/// <param name="ipAddr">IP address</param>
		/// <param name="manufDate">Mfg date</param>
		public Updateable68xxGCDevice(string model, string serial, string ipAddr, DateTime manufDate) : base(model, serial, ipAddr, manufDate)
		{
			// empty
		}
        /// <summary>
        /// Only port 30718 of the base list is tried for this family.
        /// </summary>
        internal override List<int> DiscoveryPorts
        {
            get
            {
                return new List<int> { 30718 };
            }
        }
    }


    /// <summary>
    /// Extension of UpdateableGCDevice class specific to 78xx GC instruments.
    /// </summary>
    public class Updateable78xxGCDevice : UpdateableGCDevice
    {
        /// <summary>
        /// The client, endpoint, request and reply are all replaced on every poll attempt, so their
        /// values only matter within one attempt.
        /// </summary>
        private IPEndPoint _remoteEP;
        private byte[] _response;
        /// <summary>
        /// Starts true and changes only when a reply is longer than 312 bytes.
        /// </summary>
        private bool m_mmonMode = true;
        private UpdateableComponent _mmon = new UpdateableComponent();
        private UpdateableComponent _fpga = new UpdateableComponent();
        private UpdateableComponent _bootLoader = new UpdateableComponent();
        private UpdateableComponent _unicodeTable = new UpdateableComponent();
        private UdpClient _udpClient = new UdpClient();
        private byte[] _poll = new byte[500];

        /// <summary>
        /// 55055 is tried before 55057. GetInfo stops at the first port that answers.
        /// </summary>
        internal override List<int> DiscoveryPorts
        {
            get
            {
                return new List<int> { 55055, 55057 };
            }
        }

        /// <summary>
        /// Returns true if the device is operating in MMON mode where the
        /// run mode component may be updated separately from the core application.
        /// </summary>
        public bool RunningInMmonMode
        {
		    get
            { 
                return m_mmonMode;
            }
		    set
            { 
                m_mmonMode = value;
            }
	    }

        public UpdateableComponent MmonComponent
        {
		    get
		    { 
                return _mmon;
            }
		    set
		    { 
                _mmon = value;
            }
	    }

        public UpdateableComponent FpgaComponent
        {
		    get
		    { 
                return _fpga;
            }
		    set
		    { 
                _fpga = value;
            }
	    }

        public UpdateableComponent BootLoaderComponent
        {
		    get
		    { 
                return _bootLoader;
            }
		    set
		    { 
                _bootLoader = value;
            }
	    }

        public UpdateableComponent UnicodeTableComponent
        {
		    get
		    { 
                return _unicodeTable;
            }
		    set
		    { 
                _unicodeTable = value;
            }
	    }

        /// <summary>
		/// Parameterized constructor, calls base parameterized constructor.
		/// </summary>
		/// <param name="model">instrument model number</param>
		/// <param name="serial">instrument serial number</param>
		public Updateable78xxGCDevice(string model, string serial) : base(model, serial, string.Empty)
		{
			// empty
		}
		
		/// <summary>
		/// Parameterized constructor, calls base parameterized constructor.
		/// </summary>
		/// <param name="model">instrument model number</param>
		/// <param name="serial">instrument serial number</param>
		/// <param name="ipAddr">IP address</param>
		public Updateable78xxGCDevice(string model, string serial, string ipAddr) : base(model, serial, ipAddr)
		{
			// empty
		}
		
		/// <summary>
		/// Parameterized constructor, queries the device at the given address.
		/// </summary>
		/// <param name="ipAddr">IP address</param>
		public Updateable78xxGCDevice(string ipAddr)
		{
			// The address is stored as given, bypassing FormatIPv4Address, and is parsed by
			// IPAddress.Parse in pollDevice. Before this line the chained default constructor has
			// already set Model and Serial to "model" and "serial".
			_address = ipAddr;
			// The query runs inside the constructor, so construction blocks on the network. With
			// no reply this takes 3 attempts per port at up to 1 second each: about 6 seconds
			// here, and about 3 seconds for Updateable7697HSDevice, whose DiscoveryPorts override
			// is used even from this constructor.
			if (!GetInfo())
			{
				// These are lowercase literals, not Resource.Unknown, so they differ from the
				// defaults other constructors use.
				_model = "unknown";
				_serial = "unknown";
			}
		}

        /// <summary>
        /// Polls the device for firwmare, application, and device  information
        /// </summary>
        /// <returns>true if successful, false otherwise</returns>
        public override bool GetInfo()
        {
            foreach (int port in DiscoveryPorts)
            {
                // Three attempts per port. Each attempt opens a fresh client, so one failed
                // receive does not affect the next.
                for(int retries = 0; retries < 3; retries++)
                {
                    if (pollDevice(port))
                        return true;
                }
            }
            return false;
        }

		/// <summary>
		/// Converts the byte raray to the desired type
		/// </summary>
		/// <param name="polledArray">byte array</param>
		/// <param name="index">index</param>
		/// <returns></returns>
		private bool ByteArrayToBoolean(byte[] polledArray, int index)
		{
			// Reads one byte; any non-zero value is true. This throws if index is past the end of
			// the array.
			return BitConverter.ToBoolean(polledArray, index);
		}
		
		/// <summary>
		/// Converts the byte raray to the desired type
		/// </summary>
		/// <param name="polledArray">byte array</param>
		/// <param name="index">index</param>
		/// <returns></returns>
		private int ByteArrayToInt32(byte[] polledArray, int index)
		{
			// Copies exactly 4 bytes and decodes them in the machine's byte order. This throws if
			// fewer than 4 bytes remain after index.
			byte[] element = new byte[4];
			Array.Copy(polledArray, index, element, 0, 4);
			return BitConverter.ToInt32(element, 0);
		}
		
		/// <summary>
		/// Converts the byte raray to the desired type
		/// </summary>
		/// <param name="polledArray">byte array</param>
		/// <param name="index">index</param>
		/// <param name="count">number of bytes</param>
		/// <returns></returns>
		private string ByteArrayToString(byte[] polledArray, int index, int count)
		{
			// Fields are fixed-width and NUL-padded. Encoding.Default is the system ANSI code
			// page, and NUL characters at either end are removed.
			return(Encoding.Default.GetString(polledArray, index, count).Trim("\0".ToCharArray()));
		}
		
        /// <summary>
        /// Polls the device for firwmare, application, and device  information.
        /// This method is part of a UDP discovery algorithm.
        /// </summary>
        /// <returns>true if successful, false otherwise</returns>
        private bool pollDevice(int discoveryPort)
        {
            try
			{
				// The request is 500 zero bytes; only its length is sent, and nothing is written
				// into it.
				_poll = new byte[500];
				this._response = null;
				_udpClient = new UdpClient();
                // Receive waits at most 1000 ms. A timeout throws a SocketException, which the
                // catch turns into a failed attempt.
                _udpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 1000);
				// _address must be a literal IP address. A host name or "unknown" makes
				// IPAddress.Parse throw, so every attempt fails.
				_remoteEP = new IPEndPoint(IPAddress.Parse(_address), discoveryPort);
				_udpClient.Connect(_remoteEP);
				_udpClient.Send(_poll, 500);
				_response = _udpClient.Receive(ref _remoteEP);
				
				// Fields are read up to byte 244 (offset 212 plus 32). A reply of 40 to 243 bytes
				// throws partway through. The catch returns false, but the fields assigned before
				// the throw keep their new values.
				if(this._response.Length >= 40)
				{
					// Reply layout: serial is 12 bytes at offset 40 and model is 32 bytes at 52.
					// Then come five 32-byte version strings at 84, 116, 148, 180 and 212.
					this._serial = this.ByteArrayToString(this._response, 40, 12);		// device serial
					this._model = this.ByteArrayToString(this._response, 52, 32);		// device model
					// Components are immutable, so each is rebuilt with the new version while its
					// other properties are carried over.
					this.ApplicationComponent = new UpdateableComponent(this.ApplicationComponent.Model, this.ByteArrayToString(this._response, 84, 32),	// application version
                        this.ApplicationComponent.Checksum, this.ApplicationComponent.Size);
					this._fpga = new UpdateableComponent(this.FpgaComponent.Model, this.ByteArrayToString(this._response, 116, 32),		// FPGA version
                        this.FpgaComponent.Checksum, this.FpgaComponent.Size);
					this._unicodeTable = new UpdateableComponent(this.UnicodeTableComponent.Model, this.ByteArrayToString(this._response, 148, 32),	// Unicode table version
                        this.UnicodeTableComponent.Checksum, this.UnicodeTableComponent.Size);
                    this._mmon = new UpdateableComponent(this.MmonComponent.Model, this.ByteArrayToString(this._response, 180, 32),	// mmon code version
                        this.MmonComponent.Checksum, this.MmonComponent.Size);
                    this._bootLoader = new UpdateableComponent(this.BootLoaderComponent.Model, this.ByteArrayToString(this._response, 212, 32),	// boot loader version
                        this.BootLoaderComponent.Checksum, this.BootLoaderComponent.Size);

					// The mode byte is read only when the reply has at least 313 bytes. Otherwise
					// the previous mode stays.
					if (this._response.Length > 312)
					{
						this.m_mmonMode = this.ByteArrayToBoolean(this._response, 312);	// mmon mode
					}
				}
				else
				{
					return false;
				}
			}
			catch(Exception)
			{
				return false;
			}
            _udpClient.Close();
            return true;
        }
    }

    /// <summary>
    /// Extension of Updateable78xxGCDevice class specific to 7697 Headspace instruments.
    /// </summary>
    public class Updateable7697HSDevice : Updateable78xxGCDevice
    {
        /// <summary>
        /// None of the three Application455x components is filled by pollDevice. They keep whatever
        /// is assigned through their setters.
        /// </summary>
        private UpdateableComponent _application4556 = new UpdateableComponent();

        public UpdateableComponent Application4556Component
        {
		    get
		    { 
                return _application4556;
            }
		    set
		    { 
                _application4556 = value;
            }
	    }

        private UpdateableComponent _application4557 = new UpdateableComponent();

        public UpdateableComponent Application4557Component
        {
		    get
		    { 
                return _application4557;
            }
		    set
		    { 
                _application4557 = value;
            }
	    }

        private UpdateableComponent _application4558 = new UpdateableComponent();

        public UpdateableComponent Application4558Component
        {
		    get
		    { 
                return _application4558;
            }
		    set
		    { 
                _application4558 = value;
            }
	    }

        /// <summary>
        /// Returns a List that contains one discovery port, and one port only, Headspace.
        /// </summary>
        internal override List<int> DiscoveryPorts
        {
            get
            {
                // Only 55055 is tried. Because GetInfo reads this virtual property, the inherited
                // constructor that queries the device also uses this single port.
                return new List<int> { 55055 };
            }
        }

        /// <summary>
        /// Default constructor, calls parameterized constructor.
        /// </summary>
        public Updateable7697HSDevice() : this("model", "serial")
        {
		}
		
		/// <summary>
		/// Parameterized constructor, calls base parameterized constructor.
		/// </summary>
		/// <param name="model">instrument model number</param>
		/// <param name="serial">instrument serial number</param>
		public Updateable7697HSDevice(string model, string serial) : base(model, serial)
		{
			// empty
		}
		
		/// <summary>
		/// Parameterized constructor, calls base parameterized constructor.
		/// </summary>
		/// <param name="ipAddr">IP address</param>
		public Updateable7697HSDevice(string ipAddr) : base(ipAddr)
		{
			// empty
		}

        public override string ToString()
        {
            return Agilent.Analytical.Drivers.LanteNor.XML<Updateable7697HSDevice>.Serialize(this);
        }
	}

    /// <summary>
    /// Extension of UpdateableDevice class specific to the 35900 device.
    /// </summary>
    public class Updateable35900Device : UpdateableDevice
    {
        private bool m_dhcpEnabled;
        private string m_fwVersion = string.Empty;
        private string m_gateway = "0.0.0.0";
        private string m_status = string.Empty;
        private string m_subnetMask = "0.0.0.0";

        public bool DHCPEnabled
        {
            get
            {
                return m_dhcpEnabled;
            }
            set
            {
                m_dhcpEnabled = value;
            }
        }

        public string FirmwareVersion
        {
            get
            {
                return m_fwVersion;
            }
            set
            {
                // An empty value is ignored and the previous version is kept. A null value throws
                // at Equals.
                if (!value.Equals(string.Empty))
                    m_fwVersion = value;
            }
        }

        public string IPv4GatewayAddress
        {
            get
            {
                return m_gateway;
            }
            set
            {
                m_gateway = FormatIPv4Address(value);
            }
        }

        public string IPv4Status
        {
            get
            {
                return m_status;
            }
            set
            {
                // Status text goes through the same formatter. It is stored unchanged unless it
                // contains three dots.
                m_status = FormatIPv4Address(value);
            }
        }

        public string IPv4SubnetMask
        {
            get
            {
                return m_subnetMask;
            }
            set
            {
                m_subnetMask = FormatIPv4Address(value);
            }
        }

        /// <summary>
        /// Parameterized constructor.
        /// </summary>
        public Updateable35900Device(string model, string serial, string address) : base(model, serial, address)
        {
        }
    }


    /// <summary>
    /// Extension of UpdateableDevice class specific to the G1888 networking accessory.
    /// </summary>
    public class UpdateableG1888Device : UpdateableDevice
    {
        /// <summary>
        /// Unlike Updateable35900Device, an empty firmware version is stored as given.
        /// </summary>
        private string firmwareRevision = string.Empty;
        private bool recoveryMode;
        public string FirmwareVersion
        {
            get
            {
                return firmwareRevision;
            }
            set
            {
                firmwareRevision = value;
            }
        }

        public bool RecoveryMode
        {
            get
            {
                return recoveryMode;
            }
            set
            {
                recoveryMode = value;
            }
        }

        /// <summary>
        /// Parameterized constructor.
        /// </summary>
        public UpdateableG1888Device(string model, string serial) : base(model, serial)
        {
            // empty
        }
    }
}
