/*
 * Defines typed wrappers for storage and vial-location domain selectors, plus XML-serializable
 * documents for a maintenance log, a method catalog and method setpoints. The wrappers convert
 * implicitly to and from strings and selector values. This lets the URI classes turn domain text
 * into a selector and back. Each document turns itself into XML text with a chosen formatting and
 * encoding, using the same steps each time. It is read back through an XmlSerializer from a reader
 * or a document location; for setpoints, it can also be read from XML text held in a string.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;

namespace Agilent.Analytical.Drivers.LanteNor {
	#region Data types for client program methods

	#region StorageDomain
	/// <summary>
	/// Wraps a StorageDomainSelector so that domain text, selector values and this object convert
	/// implicitly into one another.
	/// </summary>
	public class StorageDomain {
		private StorageDomainSelector m_sel;
		/// <summary>
		/// Converting a null StorageDomain to a string throws NullReferenceException, because
		/// ToString is called on it.
		/// </summary>
		public static implicit operator String(StorageDomain sd) {	
			return sd.ToString();	}
		public static implicit operator StorageDomain(String s) {	
			return new StorageDomain(s);	}

		public static implicit operator StorageDomainSelector(StorageDomain sd) {
			return sd.Value;	}
		public static implicit operator StorageDomain(StorageDomainSelector sel) {
			return new StorageDomain(sel);	}

		public StorageDomain () {}

		/// <summary>
		/// Parses case-insensitively, and digit text such as "2" is taken as that numeric value.
		/// Null or empty text leaves the selector at zero, and an unknown name throws
		/// ArgumentException from Enum.Parse.
		/// </summary>
		public StorageDomain (String s) {
			if((s != null) && (s.Length > 0))
				m_sel = (StorageDomainSelector)
					Enum.Parse(typeof(StorageDomainSelector), s, true);}
		public StorageDomain (StorageDomainSelector sel) {
			this.m_sel = sel;}
		public override String ToString(){
			// Gives the member name, or the number itself when the value matches no member.
			return m_sel.ToString();}
		public StorageDomainSelector Value {
			get {
				return this.m_sel;}
			set {
				this.m_sel = value;}}
	}
	#endregion
	#region VialLocationDomain
	/// <summary>
	/// Same pattern as StorageDomain, applied to VialLocationDomainSelector; VialLocationUri relies
	/// on its string conversion to parse domain text.
	/// </summary>
	public class VialLocationDomain {
		private VialLocationDomainSelector m_sel;
		public static implicit operator String(VialLocationDomain domain) {	
			return domain.ToString();	}
		public static implicit operator VialLocationDomain(String s) {	
			return new VialLocationDomain(s);	}

		public static implicit operator VialLocationDomainSelector(VialLocationDomain domain) {
			return domain.Value;	}
		public static implicit operator VialLocationDomain(VialLocationDomainSelector sel) {
			return new VialLocationDomain(sel);	}

		public VialLocationDomain () {}

		/// <summary>
		/// Null or empty text keeps the zero selector, and an unknown name throws.
		/// </summary>
		public VialLocationDomain (String s) {
			if((s != null) && (s.Length > 0))
				m_sel = (VialLocationDomainSelector)
					Enum.Parse(typeof(VialLocationDomainSelector), s, true);}
		public VialLocationDomain (VialLocationDomainSelector sel) {
			this.m_sel = sel;}
		public override String ToString(){
			return m_sel.ToString();}
		public VialLocationDomainSelector Value {
			get {
				return this.m_sel;}
			set {
				this.m_sel = value;}}
	}
	#endregion

	#region MaintenanceLog
	/// <summary>
	/// Has no XML namespace attribute, so it serializes in no namespace, and its entries are
	/// wrapped in an Item element.
	/// </summary>
	public class MaintenanceLog {

		private MaintenanceLogEntry[] m_item;

		public MaintenanceLogEntry[] Item {
			get {
				return this.m_item;
			}
			set {
				this.m_item = value;
			}
		}

			public MaintenanceLog () { // default ctor
		}

		public MaintenanceLog (MaintenanceLogEntry[] item) {
			this.m_item = item;
		}

		public String ToString(Formatting fmt, Encoding enc)
		{
					XmlSerializer x = new
				XmlSerializer(typeof(MaintenanceLog));

			MemoryStream	ms	=	new MemoryStream();
			XmlTextWriter xw = new XmlTextWriter(ms, enc);
			XmlSerializerNamespaces xns = new XmlSerializerNamespaces();
			// As in the other documents, this mapping suppresses the xsi and xsd declarations, and
			// the bytes are decoded with the writer's encoding.
			xns.Add("", "");

			xw.Formatting = fmt;
			x.Serialize(xw, this, xns);
			return enc.GetString(ms.ToArray());
		}

		public override String ToString()
		{
			return ToString(Formatting.None, Encoding.ASCII);
		}

		public static MaintenanceLog Parse(XmlReader rdr)
		{
			XmlSerializer x = new
				XmlSerializer(typeof(MaintenanceLog));

			return (MaintenanceLog) x.Deserialize(rdr);
		}

		/// <summary>
		/// s names the document's location rather than holding XML, and the using block disposes
		/// the reader whether or not deserialization succeeds.
		/// </summary>
		public static MaintenanceLog Parse(String s)
		{
			using (XmlTextReader rdr = new XmlTextReader(s))
			{
				rdr.DtdProcessing = DtdProcessing.Ignore;
				return Parse(rdr);
			}
		}
	}
	#endregion
	#region MethodCatalog

	/// <summary>
	/// NamedMethod entries are written as repeated elements with no wrapper. MinID and MaxID are
	/// root attributes and are always written, as 0 when unset.
	/// </summary>
	[ System.CodeDom.Compiler.GeneratedCodeAttribute( "svcutil", "3.0.4506.2152" )]
	[ SerializableAttribute()]
	[ System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1") ]
	[ System.Diagnostics.DebuggerStepThroughAttribute()]
	[ System.ComponentModel.DesignerCategoryAttribute("code")]
	public class MethodCatalog {

		private MethodCatalogElement[] namedMethodField;

		private int minIDField;

		private int maxIDField;


 		[ XmlElementAttribute( "NamedMethod", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0 ) ]
		public MethodCatalogElement[] NamedMethod
		{
			get { return this.namedMethodField; }
			set { this.namedMethodField = value; }
		}

		[ XmlAttributeAttribute() ]
		public int MinID
		{
			get {
				return this.minIDField;
			}
			set {
				this.minIDField = value;
			}
		}

		[ XmlAttributeAttribute() ]
		public int MaxID
		{
			get {
				return this.maxIDField;
			}
			set {
				this.maxIDField = value;
			}
		}

		public String ToString(Formatting fmt, Encoding enc)
		{
			XmlSerializer x = new
				XmlSerializer(typeof(MethodCatalog));

			MemoryStream	ms	=	new MemoryStream();
			XmlTextWriter xw = new XmlTextWriter(ms, enc);
			XmlSerializerNamespaces xns = new XmlSerializerNamespaces();
			xns.Add("", "");

			xw.Formatting = fmt;
			x.Serialize(xw, this, xns);
			return enc.GetString(ms.ToArray());
		}

		public override String ToString()
		{
			return ToString(Formatting.None, Encoding.ASCII);
		}

		/// <summary>
		/// XML that does not fit the type makes Deserialize throw InvalidOperationException, with
		/// the underlying error as its InnerException.
		/// </summary>
		public static MethodCatalog Parse(XmlReader rdr)
		{
			XmlSerializer x = new
				XmlSerializer(typeof(MethodCatalog));

			return (MethodCatalog) x.Deserialize(rdr);
		}

		public static MethodCatalog Parse(String s)
		{
			using (XmlTextReader rdr = new XmlTextReader(s))
			{
				rdr.DtdProcessing = DtdProcessing.Ignore;
				return Parse(rdr);
			}
		}
	}
	#endregion
	#region MethodSetpoints

	/// <summary>
	/// Has one optional section per device part: a null section is left out of the XML, and a
	/// missing element deserializes as null.
	/// </summary>
	[ System.CodeDom.Compiler.GeneratedCodeAttribute( "svcutil", "3.0.4506.2152" )]
	[ SerializableAttribute()]
	[ System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1") ]
	[ System.Diagnostics.DebuggerStepThroughAttribute()]
	[ System.ComponentModel.DesignerCategoryAttribute("code")]
	public class MethodSetpoints {

		private MethodSetpointsBarcodeReader barcodeReaderField;

		private MethodSetpointsCarrier carrierField;

		private MethodSetpointsExternal externalField;

		private MethodSetpointsIncrement incrementField;

		private MethodSetpointsInterlock interlockField;

		private MethodSetpointsLoop loopField;

		private MethodSetpointsOven ovenField;

		private MethodSetpointsTransferLine transferLineField;

		private MethodSetpointsTray trayField;

		private MethodSetpointsVial vialField;

		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public MethodSetpointsBarcodeReader BarcodeReader {
			get {
				return this.barcodeReaderField;
			}
			set {
				this.barcodeReaderField = value;
			}
		}

		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public MethodSetpointsCarrier Carrier {
			get {
				return this.carrierField;
			}
			set {
				this.carrierField = value;
			}
		}

		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public MethodSetpointsExternal External {
			get {
				return this.externalField;
			}
			set {
				this.externalField = value;
			}
		}

		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public MethodSetpointsIncrement Increment {
			get {
				return this.incrementField;
			}
			set {
				this.incrementField = value;
			}
		}

		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public MethodSetpointsInterlock Interlock {
			get {
				return this.interlockField;
			}
			set {
				this.interlockField = value;
			}
		}

		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public MethodSetpointsLoop Loop {
			get {
				return this.loopField;
			}
			set {
				this.loopField = value;
			}
		}

		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public MethodSetpointsOven Oven {
			get {
				return this.ovenField;
			}
			set {
				this.ovenField = value;
			}
		}

		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public MethodSetpointsTransferLine TransferLine {
			get {
				return this.transferLineField;
			}
			set {
				this.transferLineField = value;
			}
		}

		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public MethodSetpointsTray Tray {
			get {
				return this.trayField;
			}
			set {
				this.trayField = value;
			}
		}

		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public MethodSetpointsVial Vial {
			get {
				return this.vialField;
			}
			set {
				this.vialField = value;
			}
		}

		public String ToString(Formatting fmt, Encoding enc)
		{
			XmlSerializer x = new
				XmlSerializer(typeof(MethodSetpoints));

			MemoryStream	ms	=	new MemoryStream();
			XmlTextWriter xw = new XmlTextWriter(ms, enc);
			XmlSerializerNamespaces xns = new XmlSerializerNamespaces();
			xns.Add("", "");

			xw.Formatting = fmt;
			x.Serialize(xw, this, xns);
			return enc.GetString(ms.ToArray());
		}

		public override String ToString()
		{
			return ToString(Formatting.None, Encoding.ASCII);
		}

		public static MethodSetpoints Parse(XmlReader rdr)
		{
			XmlSerializer x = new
				XmlSerializer(typeof(MethodSetpoints));

			return (MethodSetpoints) x.Deserialize(rdr);
		}

		/// <summary>
		/// Like the other string overloads, this reads the document from the location s names.
		/// </summary>
		public static MethodSetpoints Parse(String s)
		{
			using (XmlTextReader rdr = new XmlTextReader(s))
			{
				rdr.DtdProcessing = DtdProcessing.Ignore;
				return Parse(rdr);
			}
		}

		/// <summary>
		/// Unlike Parse(String), this treats s as the XML text itself, reading it through a
		/// StringReader.
		/// </summary>
		public static MethodSetpoints ParseXml( String s ) {
			XmlTextReader rdr = new XmlTextReader(new StringReader(s));
			rdr.DtdProcessing = DtdProcessing.Ignore;
			return Parse(rdr);
		}
	}
	#endregion
	#endregion
}
