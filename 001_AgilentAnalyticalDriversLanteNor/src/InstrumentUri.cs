using System;
using System.Net;
using System.Text.RegularExpressions;
using System.Runtime.Serialization;

namespace Agilent.Analytical.Drivers.LanteNor {
	#region Uri classes

	public class InstrumentUriBase {

		/// <summary>
		/// These conversions let a Uri, a string and this object stand in for one another. The
		/// string form calls the virtual ToString, so a subclass converts with its domain and id
		/// included.
		/// </summary>
		public static implicit operator Uri( InstrumentUriBase iub) {return iub.Uri;}
		public static implicit operator String( InstrumentUriBase iub) {return iub.ToString();}
		public static implicit operator InstrumentUriBase( Uri uri) {return new InstrumentUriBase(uri);}
		public static implicit operator InstrumentUriBase( String s) {return new InstrumentUriBase(s);}

		#region Properties

		public virtual Uri Uri
		{
			get {
				UriBuilder ub = new UriBuilder(this.Scheme, this.Host, Port);
				return ub.Uri;
			}
		}

		public String		Scheme
		{
			get {return String.IsNullOrEmpty(this.m_scheme)?"http":this.m_scheme;}
			set {this.m_scheme = value;}
		}

		
		public String		Host
		{
			get {return String.IsNullOrEmpty(this.m_host)?"localhost":this.m_host;}
			set {this.m_host = value;}
		}

		public ushort		Port
		{
			// A stored port of zero means none was given, so 9110 is reported instead and port 0
			// itself cannot be expressed.
			get {return (this.m_nPort == 0)?(ushort)9110:m_nPort;}
			set {this.m_nPort = value;}
		}
		#endregion

		#region Fields
		/// <summary>
		/// These parsed pieces are shared by all subclasses. m_nID holds a storage id or vial
		/// location, and m_bHasID records whether an id was set, because m_nID is zero both when
		/// unset and when the id is 0.
		/// </summary>
		protected	String	m_scheme	= String.Empty;
		protected	String	m_host		= String.Empty;
		protected	String	m_domain	= String.Empty;
		protected	String	m_name		= String.Empty;
		protected	ushort	m_nPort		= 0;
		protected	ushort	m_nID		= 0;
		protected	bool	m_bHasID	= false;

		#endregion

		#region Regex

		static Regex m_pattern = new Regex(@"((?<scheme>[A-Za-z][A-Za-z0-9+-.]*)://)?(?<host>(([A-Za-z][A-Za-z0-9+-.]*)|([0-9]{1,3}.[0-9]{1,3}.[0-9]{1,3}.[0-9]{1,3})))(:(?<port>[0-9]+))?(/(?<domain>[A-Za-z_]+))?((#(?<id>[0-9]+))|(/(?<name>[A-Za-z][A-Za-z0-9+-./]*)))?", RegexOptions.Compiled|RegexOptions.CultureInvariant);

		#endregion


		public InstrumentUriBase()	{}

		public InstrumentUriBase(
			String s   // scheme://host:port/domain#id or /name
			)
		{
			try {
				Match		m	= m_pattern.Match(s);

				if (m.Groups["scheme"].Success)
					m_scheme = m.Groups["scheme"].Value;

				if (m.Groups["host"].Success)
					m_host = m.Groups["host"].Value;

				// A port or id above 65535 makes UInt16.Parse throw, and a null s throws from
				// Match. The catch below wraps either error as InstrumentUriFormatException.
				if (m.Groups["port"].Success)
					m_nPort = UInt16.Parse(m.Groups["port"].Value);

				if (m.Groups["domain"].Success)
					m_domain = m.Groups["domain"].Value;

				if (m.Groups["id"].Success) {
					m_nID = UInt16.Parse(m.Groups["id"].Value);
					m_bHasID = true;
				}

				if (m.Groups["name"].Success) 
					m_name = m.Groups["name"].Value;

			}

			catch (Exception xcp) {
				throw new InstrumentUriFormatException("Invalid Instrument Uri Format", xcp);
			}
		}

		public InstrumentUriBase(
		Uri uri   // scheme://host:port/domain#id or /name
		) : this(uri.ToString()) {}

		public InstrumentUriBase(IPAddress ipAddr)
			: this(ipAddr.ToString()) {}

		public InstrumentUriBase(IPAddress ipAddr, ushort port)
			: this(ipAddr.ToString()+":"+port.ToString()) {}

		public InstrumentUriBase(IPEndPoint	ipEndPoint)
			: this(ipEndPoint.ToString()) {}

		/// <summary>
		/// Stores the arguments without parsing or checking them. A null or empty scheme and host
		/// still read as http and localhost, and port 0 reads as 9110.
		/// </summary>
		public InstrumentUriBase(String scheme, String host, ushort port) {
			m_scheme	= scheme;
			m_host		= host;
			m_nPort		= (ushort)port;
		}
		public InstrumentUriBase(String scheme, String host) 
			: this(scheme, host, (ushort)9110) {}

		/// <summary>
		/// The factories pass the defaulted property values, so a missing scheme, host or port
		/// becomes http, localhost or 9110 in the new address.
		/// </summary>
		public VialLocationUri VialLocationUri(VialLocationDomain domain, byte location){
			return new VialLocationUri(this.Scheme, this.Host, this.Port, domain, location);
		}
		public StorageUri StorageUri(StorageDomain domain) {
			return new StorageUri(this.Scheme, this.Host, this.Port, domain);
		}
		public StorageUri StorageUri(StorageDomain domain, ushort id) {
			return new StorageUri(this.Scheme, this.Host, this.Port, domain, id);
		}

		public MethodUri MethodUri(StorageDomain domain, ushort id) {
			return new MethodUri(this.Scheme, this.Host, this.Port, domain, id);
		}
		public MethodUri MethodUri(StorageDomain domain, String name) {
			return new MethodUri(this.Scheme, this.Host, this.Port, domain, name);
		}
		/// <summary>
		/// Uri is virtual, so this prints the subclass's full address, including domain and id.
		/// </summary>
		public override String ToString()
		{
			return Uri.ToString();
		}
	}

	/// <summary>
	/// Plain instrument address: text that carries a domain, id or name is rejected.
	/// </summary>
	public class InstrumentUri : InstrumentUriBase {

		public static implicit operator InstrumentUri( Uri uri) {return new InstrumentUri(uri);}
		public static implicit operator InstrumentUri( String s) {return new InstrumentUri(s);}

		public new String Scheme
		{
			get {return String.IsNullOrEmpty(this.m_scheme)?"http":this.m_scheme;}
			set {this.m_scheme = value;}
		}

		/// <summary>
		/// Unlike the base, this returns the stored host with no localhost default. The hiding
		/// member applies only through an InstrumentUri-typed reference. The inherited Uri getter
		/// still calls the base properties, so it still substitutes localhost.
		/// </summary>
		public new String Host
		{
			get {return this.m_host;}
			set {this.m_host = value;}
		}

		public new ushort Port
		{
			get {return (this.m_nPort == 0)?(ushort)9110:m_nPort;}
			set {this.m_nPort = value;}
		}

		public InstrumentUri() : base() {
		}

		public InstrumentUri(string s)
			: base(s)
		{
			// Example: "lab1:9110/ACTIVE" sets m_domain and is rejected, while "lab1:9110" passes.
			if(this.m_bHasID || this.m_domain.Length>0 || this.m_name.Length>0)
				throw new InstrumentUriFormatException("Unexpected term(s) in URI");
		}

		public InstrumentUri(Uri uri)
			: this( uri.ToString() )
		{}

		public InstrumentUri(
			IPAddress ipAddr
			)
			: this( ipAddr.ToString() )
		{}

		public InstrumentUri(
			IPAddress ipAddr,
			ushort port
			)
			: base( ipAddr, port )
		{}

		public InstrumentUri(
			IPEndPoint	ipEndPoint
			)
			: this( ipEndPoint.ToString() )
		{}

		public InstrumentUri(
			String scheme,
			String host,
			ushort port
			)
			: base( scheme, host, port )
		{}

		public InstrumentUri(
			String scheme,
			String host
			)
			: base( scheme, host )
		{}

	}

	/// <summary>
	/// Adds a typed storage domain and an id to the base address; StorageUri and MethodUri build on
	/// it.
	/// </summary>
	public class StorageUriBase : InstrumentUriBase {
		public static implicit operator StorageUriBase( Uri uri) {return new StorageUriBase(uri);}
		public static implicit operator StorageUriBase( String s) {return new StorageUriBase(s);}

		#region Fields

		/// <summary>
		/// Holds the selector's zero value until a domain is parsed or given.
		/// </summary>
		protected StorageDomain m_storageDomain = new StorageDomain();

		#endregion

		#region Properties

		public new StorageDomain Domain {
			// A stored ATTRIBUTE selector is reported as ACTIVE, and every other value passes
			// through unchanged.
			get {return ((StorageDomainSelector)m_storageDomain == StorageDomainSelector.ATTRIBUTE)?(StorageDomain)StorageDomainSelector.ACTIVE:m_storageDomain;}
			set {m_storageDomain = value;}
		}

		/// <summary>
		/// Setting ID does not set m_bHasID. MethodUri's Uri, which tests that flag, therefore
		/// ignores an id set only here.
		/// </summary>
		public ushort ID {
			get {return this.m_nID;}
			set {this.m_nID = value;}
		}

		#endregion


		public StorageUriBase() : base() {}


		public StorageUriBase(
			String s
		) : base(s)
		{
			try {
				// Goes through StorageDomain's string constructor. Empty text keeps the zero
				// selector, and a name that is not a StorageDomainSelector member throws, which is
				// rewrapped below.
				m_storageDomain		= m_domain;
			}
			catch (Exception e) {
				throw new InstrumentUriFormatException("Invalid Storage Domain Selector", e);
			}
		}

		public StorageUriBase(
			Uri s
			) : this( s.ToString() ) {}

		public StorageUriBase(
			String scheme,
			String host,
			ushort port,
			StorageDomain domain
			)
			: base( scheme, host, port )
		{
			m_storageDomain	= domain;
		}

		/// <summary>
		/// Only this overload marks an id as present; the four-argument form leaves m_bHasID false.
		/// </summary>
		public StorageUriBase(
			String scheme,
			String host,
			ushort port,
			StorageDomain domain,
			ushort id
			)
			: base( scheme, host, port )
		{
			m_storageDomain	= domain;
			this.m_bHasID	= true;
			this.m_nID		= id;
		}
	}

	public class StorageUri : StorageUriBase {

		#region implicit op's
		public static implicit operator StorageUri( Uri uri) {return new StorageUri(uri);}
		public static implicit operator StorageUri( String s) {return new StorageUri(s);}
		#endregion

		#region Properties
		public override Uri		Uri
		{
			get {
				UriBuilder ub;
				ub = new UriBuilder(this.Scheme, this.Host, this.Port, 
					this.Domain.ToString(),	("#"+this.m_nID.ToString()));
				return ub.Uri;
			}
		}
		#endregion

		#region Constructors

		public StorageUri() : base() {}

		public StorageUri(
			string s
			)
			: base( s )
		{
			// A /name term is refused here, while a domain and #id taken from the text are kept.
			if(this.m_name.Length>0)
				throw new InstrumentUriFormatException("Unexpected term(s) in URI");
		}

		public StorageUri(
			Uri s
			) : this( s.ToString() ) {}

		public StorageUri(
			string s,
			StorageDomain domain,
			ushort id
			)
			: base( s )
		{
			// The text may give only scheme, host and port, so that the domain and id come from
			// the arguments alone.
			if(this.m_domain.Length>0 || this.m_name.Length>0 || this.m_bHasID)
				throw new InstrumentUriFormatException("Unexpected or ambiguous term(s) in URI");

			this.m_storageDomain = domain;
			this.m_nID = id;
			this.m_bHasID = true;
		}

		public StorageUri(
			Uri s,
			StorageDomain domain,
			ushort id
			) : this( s.ToString(), domain, id ) {}

		public StorageUri(
			String scheme,
			String host,
			ushort port,
			StorageDomain domain
			)
			: base( scheme, host, port, domain )	{}

		public StorageUri(
			String scheme,
			String host,
			ushort port,
			StorageDomain domain,
			ushort id
			)
			: base( scheme, host, port, domain, id )	{}

		#endregion
	}

	/// <summary>
	/// Method address that refers to a stored method within a storage domain, either by numeric id
	/// or by name.
	/// </summary>
	public class MethodUri : StorageUriBase {

		#region implicit op's
		public static implicit operator MethodUri( Uri uri) {return new MethodUri(uri);}
		public static implicit operator MethodUri( String s) {return new MethodUri(s);}
		#endregion

		#region Properties
		public String Name
		{
			get {return this.m_name;}
			// A non-empty name clears the id flag so that Uri prints the name. A null or empty
			// name sets the flag, so Uri falls back to the #id form.
			set {m_name = value; this.m_bHasID = String.IsNullOrEmpty(m_name);}
		}

		public override Uri Uri
		{
			get {
				UriBuilder ub;
				if (this.m_bHasID) {
					ub = new UriBuilder(this.Scheme, this.Host, this.Port, 
						this.Domain,
						("#"+this.m_nID.ToString()));
					return ub.Uri;
				}
				if(!String.IsNullOrEmpty(this.m_name))
				{
					ub = new UriBuilder(this.Scheme, this.Host, this.Port,
						this.Domain.ToString() + "/" + this.Name);
					return ub.Uri;
				}
				ub = new UriBuilder(this.Scheme, this.Host, this.Port, 
					this.Domain );
				return ub.Uri;
			}
		}
		#endregion


		#region Constructors

		public MethodUri() : base() {
		}

		/// <summary>
		/// Rejects nothing, so text may carry either an id or a name, and both are kept as parsed.
		/// </summary>
		public MethodUri(
			string s
			)
			: base(s)
		{}

		public MethodUri(
			Uri s
			) : base(s)
		{}

		public MethodUri(
			string s,
			StorageDomain domain,
			ushort id
			)
			: base(s)
		{
			if(this.m_domain.Length>0 || this.m_name.Length>0 || this.m_bHasID)
				throw new InstrumentUriFormatException("Unexpected or ambiguous term(s) in URI");

			this.m_storageDomain = domain;
			this.m_nID = id;
			this.m_bHasID = true;
		}

		public MethodUri(
			String s,
			StorageDomain domain,
			String name
			)
			: base(s)
		{
			if(this.m_domain.Length>0 || this.m_name.Length>0 || this.m_bHasID)
				throw new InstrumentUriFormatException("Unexpected or ambiguous term(s) in URI");

			this.m_storageDomain = domain;
			this.m_bHasID = false;
			this.m_name = name;
		}

		public MethodUri(
			Uri s,
			StorageDomain domain,
			ushort id
			) : this( s.ToString(), domain, id ) {}

		public MethodUri(
			Uri s,
			StorageDomain domain,
			String name
			) : this( s.ToString(), domain, name ) {}

		public MethodUri(
			String scheme,
			String host,
			ushort port,
			StorageDomain domain,
			ushort id
			)
			: base( scheme, host, port, domain, id )	{}

		/// <summary>
		/// The four-argument base constructor leaves the id flag false, which keeps Uri on the name
		/// form.
		/// </summary>
		public MethodUri(
			String scheme,
			String host,
			ushort port,
			StorageDomain domain,
			String name)
			: base( scheme, host, port, domain)
		{
			this.m_bHasID	= false;
			this.m_name		= name;
		}
		#endregion
	}

	/// <summary>
	/// Vial address whose domain is kept as raw text and whose id serves as a byte location.
	/// </summary>
	public class VialUri : InstrumentUriBase {

		#region implicit op's
		public static implicit operator VialUri( Uri uri) {return new VialUri(uri);}
		public static implicit operator VialUri( String s) {return new VialUri(s);}
		#endregion

		#region Properties
		public byte		Location
		{
			// The byte cast keeps only the low eight bits, so a parsed #300 reads as location 44.
			get {return (byte)this.m_nID;}
			set {this.m_nID = value;}
		}

		public new VialLocationDomainSelector Domain
		{
			// Parses the stored text case-sensitively on every read. Empty or unknown text throws
			// ArgumentException rather than InstrumentUriFormatException.
			get {return (VialLocationDomainSelector)System.Enum.Parse(typeof(VialLocationDomainSelector),this.m_domain);}
		}

		public override Uri Uri {
			get {
				UriBuilder ub;
				// Uses the raw domain text rather than Domain, so no selector parsing happens when
				// the address is built.
				ub = new UriBuilder(Scheme, Host, Port, m_domain, ("#"+m_nID.ToString()));
				return ub.Uri;
			}
		}
		#endregion

		#region Constructors

		public VialUri()
			: base()
		{
			// Only the parameterless and scheme/host/port constructors set this default. The text
			// constructors keep whatever domain was parsed, which may be empty.
			this.m_domain="Vial";
		}

		public VialUri(
			string s
			)
			: base(s)
		{ }

		/// <summary>
		/// The vialID argument is stored as the location.
		/// </summary>
		public VialUri(
			string s,
			byte vialID
			)
			: base(s)
		{
			// vialID replaces any id parsed from s, while the domain still comes from the text.
			m_bHasID = true;
			m_nID = vialID;
		}

		public VialUri(
			Uri s
			) : this(s.ToString())	{}

		public VialUri(
			String scheme,
			String host,
			ushort port,
			byte vialID
			)
			: base( scheme, host, port )
		{
			this.m_domain="Vial";
			m_bHasID = true;
			m_nID = vialID;
		}

		#endregion
	}

	/// <summary>
	/// Vial location address with a typed domain and a byte location, built in the same way as
	/// StorageUri.
	/// </summary>
	public class VialLocationUri : InstrumentUriBase {

		#region Implicit op's
		public static implicit operator VialLocationUri( Uri uri) {return new VialLocationUri(uri);}
		public static implicit operator VialLocationUri( String s) {return new VialLocationUri(s);}
		#endregion

		#region fields and properties
		protected VialLocationDomain	m_vialLocationDomain	= new VialLocationDomain();

		public new VialLocationDomain Domain
		{
			// A stored ATTRIBUTE selector is reported as TRAY.
			get {return ((VialLocationDomainSelector)m_vialLocationDomain == VialLocationDomainSelector.ATTRIBUTE)?(VialLocationDomain)VialLocationDomainSelector.TRAY:m_vialLocationDomain;}
			set {m_vialLocationDomain = value;}
		}
		public byte Location
		{
			get { return (byte) this.m_nID; }
			set { this.m_nID = value; }
		}
		#endregion

		#region Construction

		public VialLocationUri()
			: base()
		{
		}

		public VialLocationUri(
			string s
			)
			: base(s)
		{
			try {
				// The implicit string conversion parses the domain text case-insensitively, and empty
				// text keeps the initial default.  An unknown name throws from Enum.Parse.
				m_vialLocationDomain	= m_domain;
			}
			catch (Exception e) {
				throw new InstrumentUriFormatException("Invalid Vial Location Domain Selector", e);
			}
		}

		public VialLocationUri(
			string s,
			VialLocationDomain domain,
			byte location)
			: base(s)
		{
			// The text may give only scheme, host and port; domain and location come from the
			// arguments.
			if(this.m_domain.Length>0 || this.m_name.Length>0 || this.m_bHasID)
				throw new InstrumentUriFormatException("Unexpected or ambiguous term(s) in URI");
			this.m_vialLocationDomain	= domain;
			this.m_bHasID		= true;
			this.m_nID			= location;
		}

		public VialLocationUri(
			Uri s,
			VialLocationDomain domain,
			byte location
			)
			: this( s.ToString(), domain, location ) {}

		public VialLocationUri(
			Uri s
			) : this(s.ToString())	{}

		public VialLocationUri(
			String scheme,
			String host,
			ushort port,
			VialLocationDomain domain,
			byte location)
			: base(scheme,host,port)
		{
			m_vialLocationDomain	= domain;
			this.m_bHasID				= true;
			this.m_nID					= location;
		}

		#endregion

		#region Properties
		public override Uri Uri {
			get {
				UriBuilder ub;
				// Reads the stored domain directly rather than through Domain. An ATTRIBUTE
				// selector therefore prints as ATTRIBUTE here, although Domain reports TRAY. The
				// location always appears as a fragment.
				ub = new UriBuilder(Scheme, Host, Port, this.m_vialLocationDomain.ToString(), ("#"+m_nID.ToString()));
				return ub.Uri;
			}

		}
		#endregion
	}
	#endregion

	#region Exceptions

	/// <summary>
	/// Thrown by the URI classes for text they cannot accept; the underlying parsing error, when
	/// there is one, becomes the InnerException.
	/// </summary>
	[System.Serializable]
	public class InstrumentUriFormatException : Exception {
		//
		// For guidelines regarding the creation of new exception types, see
		//    http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpgenref/html/cpconerrorraisinghandlingguidelines.asp
		// and
		//    http://msdn.microsoft.com/library/default.asp?url=/library/en-us/dncscol/html/csharp07192001.asp
		//

		public InstrumentUriFormatException() {}
		public InstrumentUriFormatException(string msg) : base(msg) {}
		public InstrumentUriFormatException(string msg, Exception inner) 
			: base(msg, inner) {}
		/// <summary>
		/// The serialization constructor and GetObjectData let the exception be serialized;
		/// GetObjectData adds no fields of its own.
		/// </summary>
		public InstrumentUriFormatException(
			SerializationInfo info,
			StreamingContext context) 
			: base(info, context) {}
		public override void GetObjectData(
			SerializationInfo info, 
			StreamingContext context)
		{
			base.GetObjectData (info, context);
		}
	}


	/// <summary>
	/// The parameterless constructor supplies a fixed message.
	/// </summary>
	[System.Serializable]
	public class LicenseUnavailableException : Exception {
		//
		// For guidelines regarding the creation of new exception types, see
		//    http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpgenref/html/cpconerrorraisinghandlingguidelines.asp
		// and
		//    http://msdn.microsoft.com/library/default.asp?url=/library/en-us/dncscol/html/csharp07192001.asp
		//

		public LicenseUnavailableException() : base("License key unavilable") {}
		public LicenseUnavailableException(string message) : base(message) {}
		public LicenseUnavailableException(string message, Exception inner) 
			: base(message, inner) {}
		public LicenseUnavailableException(
			SerializationInfo info,
			StreamingContext context) 
			: base(info, context) {}
		public override void GetObjectData(
			SerializationInfo info, 
			StreamingContext context)
		{
			base.GetObjectData (info, context);
		}
	}
	#endregion
}
