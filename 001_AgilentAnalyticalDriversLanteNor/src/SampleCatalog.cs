/*
 * Holds an array of catalog items and converts it to and from XML with XmlSerializer. ToString
 * writes into a memory stream and decodes the bytes with the same encoding, and Parse reads the
 * object back from an XmlReader or from a location named by a string.
 */
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace Agilent.Analytical.Drivers.LanteNor
{
  public class SampleCatalog
  {
    public SampleCatalog() {}
    public SampleCatalog(SampleCatalogItem[] item)
    {
      m_item = item;
    }

    public SampleCatalogItem[] Item
    {
      get { return m_item; }
      set { m_item = value; }
    }

    public string ToString(Formatting fmt, Encoding enc)
    {
      XmlSerializer ser = new XmlSerializer(typeof(SampleCatalog));
      using (MemoryStream str = new MemoryStream())
      using (XmlTextWriter wtr = new XmlTextWriter(str, enc))
      {
        XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
        // Mapping the empty prefix to the empty namespace stops the serializer from adding xsi and
        // xsd namespace declarations to the root element.
        ns.Add("", "");
        wtr.Formatting = fmt;
        ser.Serialize(wtr, this, ns);
        return enc.GetString(str.ToArray());
      }
    }

    public override string ToString()
    {
      return this.ToString(Formatting.None, Encoding.ASCII);
    }
    public static SampleCatalog Parse(XmlReader rdr)
    {
      XmlSerializer ser = new XmlSerializer(typeof(SampleCatalog));
      return (SampleCatalog)ser.Deserialize(rdr);
    }
    /// <summary>
    /// The string goes to XmlTextReader's url constructor, so it must name a file or URI to load,
    /// not hold the XML itself; a document that contains a DTD throws.
    /// </summary>
    public static SampleCatalog Parse(string s)
    {
      using (XmlTextReader rdr = new XmlTextReader(s))
      {
        rdr.DtdProcessing = DtdProcessing.Prohibit;
        return SampleCatalog.Parse(rdr);
      }
    }
    SampleCatalogItem[] m_item;
  }
}
