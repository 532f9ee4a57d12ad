/*
 * Holds an instrument's firmware revision, network host name, serial number and model ID as an
 * XML-serializable type, and converts it to and from XML text. ToString builds a serializer for
 * the type and writes into a memory stream through a text writer with the chosen formatting and
 * encoding. It then decodes the bytes with that same encoding. Parse reads an instance back from
 * an XmlReader, or from a document named by a string.
 */
using System;

namespace Agilent.Analytical.Drivers.LanteNor {

	[ System.CodeDom.Compiler.GeneratedCodeAttribute( "svcutil", "3.0.4506.2152" )]
	[ System.SerializableAttribute()]
	[ System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1") ]
	[ System.Diagnostics.DebuggerStepThroughAttribute()]
	[ System.ComponentModel.DesignerCategoryAttribute("code")]
	public class InstrumentID
	{
		/// <summary>
		/// FirmwareRev is written as a child element, while the three string values below become
		/// XML attributes of the root element.
		/// </summary>
		private FirmwareRevAll firmwareRevField;
		private string networkHostNameField;
		private string snField;
		private string modelIDField;

		[ System.Xml.Serialization.XmlElementAttribute( Form=System.Xml.Schema.XmlSchemaForm.Unqualified ) ]
		public FirmwareRevAll FirmwareRev
		{
			get { return this.firmwareRevField; }
			set { this.firmwareRevField = value; }
		}

		[ System.Xml.Serialization.XmlAttributeAttribute() ]
		public string NetworkHostName
		{
			get { return this.networkHostNameField; }
			set { this.networkHostNameField = value; }
		}

		[ System.Xml.Serialization.XmlAttributeAttribute() ]
		public string SN
		{
			get { return this.snField; }
			set { this.snField = value; }
		}

		[ System.Xml.Serialization.XmlAttributeAttribute() ]
		public string ModelID
		{
			get { return this.modelIDField; }
			set { this.modelIDField = value; }
		}

		public String ToString(System.Xml.Formatting fmt, System.Text.Encoding enc)
		{
			System.Xml.Serialization.XmlSerializer x = new
				System.Xml.Serialization.XmlSerializer(typeof(InstrumentID));

			System.IO.MemoryStream	ms	=	new System.IO.MemoryStream();
			System.Xml.XmlTextWriter xw = new System.Xml.XmlTextWriter(ms, enc);
			System.Xml.Serialization.XmlSerializerNamespaces xns = new 
				System.Xml.Serialization.XmlSerializerNamespaces();
			// Mapping the empty prefix to the empty namespace keeps the serializer from adding its
			// default xsi and xsd namespace declarations to the root.
			xns.Add("", "");

			xw.Formatting = fmt;
			x.Serialize(xw, this, xns);
			return enc.GetString(ms.ToArray());
		}

		public override String ToString()
		{
			// Compact output in ASCII, which replaces any non-ASCII character with '?'.
			return ToString(System.Xml.Formatting.None, System.Text.Encoding.ASCII);
		}

		public static InstrumentID Parse(System.Xml.XmlReader rdr)
		{
			System.Xml.Serialization.XmlSerializer x = new
				System.Xml.Serialization.XmlSerializer(typeof(InstrumentID));

			return (InstrumentID) x.Deserialize(rdr);
		}

		public static InstrumentID Parse(String s)
		{
			// The string is taken as the URL or file path of the XML document, not as XML text.
			// The finally block closes the reader even when deserialization throws.
			System.Xml.XmlTextReader rdr = new System.Xml.XmlTextReader(s);
			rdr.DtdProcessing = System.Xml.DtdProcessing.Ignore;
			try
			{
				return Parse(rdr);
			}
			finally
			{
				rdr.Close();
			}
		}
	}

}
