using System;
using System.Collections.Generic;
using Agilent.Analytical.FirmwareUpdate.Logging;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace Agilent.Analytical.FirmwareUpdate
{
	/// <summary>
	/// Base description of a networked instrument. Subclasses supply the query in GetInfo and the
	/// ports in DiscoveryPorts; this class only stores the identity fields.
	/// </summary>
	public class UpdateableDevice
	{
		public delegate void UpdatedEventHandler(UpdateableDevice device);

		public event UpdatedEventHandler Updated;

		/// <summary>
		/// Device IP address
		/// </summary>
		protected string _address;

		/// <summary>
		/// Device serial number
		/// </summary>
		protected string _serial;
		
		/// <summary>
		/// Manufacturing date (mmddyy).  This is used to determine which firmware
		/// files are compatible with the connected hardware.
		/// </summary>
		protected DateTime _manufDate;
		
		/// <summary>
		/// Model number
		/// </summary>
		protected string _model;

        /// <summary>
        /// Device IP address
        /// </summary>
        public string Address
        {
		    get
            { 
                return _address;
            }
        }

        /// <summary>
        /// Manufacturing date (mmddyy).  This is used to determine which
        /// firmware files are compatible with the connected hardware.
        /// </summary>	
        public DateTime ManufacturingDate
        {
            get
		    { 
                return _manufDate;
            }
            set
		    { 
                _manufDate = value;
            }
	    }

        /// <summary>
        /// Model number
        /// </summary>
        public string Model
        {
		    get
            { 
                return _model;
            }
        }
        
        /// <summary>
        /// Device serial number
        /// </summary>
        public string Serial
        {
            get
            { 
                return _serial;
            }
            set
            {
            	_serial = value;
            }
        }
		
		/// <summary>
		/// Default constructor; calls the parameterized constructor initializing
		/// the model, serial, address, and manufacturing date to unknown.
		/// </summary>
		public UpdateableDevice() : this(Resource.Unknown, Resource.Unknown, Resource.Unknown, DateTimePicker.MinimumDateTime)
		{	
		}
		
		/// <summary>
		/// Parameterized constructor; calls the parameterized constructor initializing
		/// the address and manufacturing date to unknown.
		/// </summary>
		/// <param name="model">instrument model number</param>
		/// <param name="serial">instrument serial number</param>
		public UpdateableDevice(string model, string serial) : this(model, serial, Resource.Unknown, DateTimePicker.MinimumDateTime)
		{
		}
		
		/// <summary>
		/// Parameterized constructor; calls the parameterized constructor initializing
		/// the manufacturing date to unknown.
		/// </summary>
		/// <param name="model">instrument model number</param>
		/// <param name="serial">instrument serial number</param>
		/// <param name="address">IP address</param>
		public UpdateableDevice(string model, string serial, string address) : this(model, serial, address, DateTimePicker.MinimumDateTime)
		{
		}
		
		/// <summary>
		/// Parameterized constructor; initializes all properties with the passed in
		/// values.
		/// </summary>
		/// <param name="model">instrument model number</param>
		/// <param name="serial">instrument serial number</param>
		/// <param name="address">IP address</param>
		/// <param name="manufDate">manufacturing date in mmddyy format</param>
		public UpdateableDevice (string model, string serial, string address, DateTime manufDate) 
		{
			_model = model;
			_serial = serial;
			_address = FormatIPv4Address(address);
			_manufDate = manufDate;
		}
		
		~UpdateableDevice()
		{
			Updated = null;
		}
		
		/// <summary>
		/// The base type cannot query anything, so it always reports failure. Overrides return true
		/// only after a usable reply.
		/// </summary>
		public virtual bool GetInfo()
		{
			return false;
		}
		
		protected string FormatIPv4Address(string address)
		{
			// The pattern is not anchored. Any text containing three dots counts as an address,
			// and every digit run in it loses its leading zeros.
			Regex ipv4 = new Regex("[0-9]*\\.[0-9]*\\.[0-9]*\\.[0-9]*");
			if (ipv4.IsMatch(address))
				return Regex.Replace(address, "0*([0-9]+)", "${1}");
			else
				return address;
		}
		
        /// <summary>
        /// Does nothing when there are no subscribers. Handlers receive this device, after the new
        /// value is already stored.
        /// </summary>
        public void OnUpdated()
        {
            if (Updated != null)
                Updated(this);
        }
        
		/// <summary>
		/// A new list is built on every read, so callers may change it without affecting the
		/// device. Ports are tried in list order.
		/// </summary>
		internal virtual List<int> DiscoveryPorts
		{
			get 
			{
				return new List<int>{55055, 55057, 30718};
			}
		}
	}
}
