/*
 * Two schedule types, absolute and relative, each pair an array of elements with a terminal system
 * state and round-trip through XmlSerializer. Both follow one pattern: ToString serializes the
 * object into a memory stream through an XmlTextWriter with no xsi or xsd declarations and decodes
 * the bytes with the same encoding. Parse deserializes from an XmlReader positioned on the root,
 * or opens a reader on a location named by a string with DTDs prohibited. The two classes share no
 * state and do not call each other.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace Agilent.Analytical.Drivers.LanteNor
{
  #region Absolute schedule definitions
  /// <summary>
  /// The root element is named AbsoluteSchedule; the elements array and the terminal state become
  /// its child elements.
  /// </summary>
  [Serializable]
  public class AbsoluteSchedule
  {
    public AbsoluteSchedule(AbsoluteScheduleElement[] elements, AbsoluteSequenceSystemState terminalState)
    {
      m_elements = elements;
      m_terminalState = terminalState;
    }
    /// <summary>
    /// XmlSerializer needs this public parameterless constructor; it leaves both properties null,
    /// and null properties are left out of the serialized XML.
    /// </summary>
    public AbsoluteSchedule()
      : this(null, null)
    {
    }
    public AbsoluteScheduleElement[] Element
    {
      get { return m_elements; }
      set { m_elements = value; }
    }
    public AbsoluteSequenceSystemState TerminalState
    {
      get { return m_terminalState; }
      set { m_terminalState = value; }
    }
    public string ToString(Formatting fmt, Encoding enc)
    {
      XmlSerializer ser = new XmlSerializer(typeof(AbsoluteSchedule));
      using (MemoryStream str = new MemoryStream())
      using (XmlTextWriter wtr = new XmlTextWriter(str, enc))
      {
        XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
        ns.Add("", "");
        wtr.Formatting = fmt;
        ser.Serialize(wtr, this, ns);
        // Decoding with the same encoding that wrote the bytes gives back the text, including the
        // XML declaration that the serializer writes with enc as its encoding.
        return enc.GetString(str.ToArray());
      }
    }

    public override string ToString()
    {
      return this.ToString(Formatting.None, Encoding.ASCII);
    }
    /// <summary>
    /// Reads the element the reader is on as the root; a root with another name makes Deserialize
    /// throw InvalidOperationException.
    /// </summary>
    public static AbsoluteSchedule Parse(XmlReader rdr)
    {
      XmlSerializer ser = new XmlSerializer(typeof(AbsoluteSchedule));
      return (AbsoluteSchedule)ser.Deserialize(rdr);
    }
    public static AbsoluteSchedule Parse(string s)
    {
      // The string is passed as a url, so it names a file or URI to read rather than containing
      // XML; a document with a DTD throws XmlException.
      using (XmlTextReader rdr = new XmlTextReader(s))
      {
        rdr.DtdProcessing = DtdProcessing.Prohibit;
        return AbsoluteSchedule.Parse(rdr);
      }
    }

    AbsoluteScheduleElement[] m_elements;
    AbsoluteSequenceSystemState m_terminalState;
  }
  #endregion
  #region Relative schedule definitions
  /// <summary>
  /// Same layout and XML round trip as AbsoluteSchedule, built from relative elements and a
  /// relative terminal state, with RelativeSchedule as the root element name.
  /// </summary>
  [Serializable]
  public class RelativeSchedule
  {
    public RelativeSchedule(RelativeScheduleElement[] elements, RelativeSequenceSystemState terminalState)
    {
      m_elements = elements;
      m_terminalState = terminalState;
    }
    public RelativeSchedule()
      : this(null, null)
    {
    }
    public RelativeScheduleElement[] Element
    {
      get { return m_elements; }
      set { m_elements = value; }
    }
    public RelativeSequenceSystemState TerminalState
    {
      get { return m_terminalState; }
      set { m_terminalState = value; }
    }
    public string ToString(Formatting fmt, Encoding enc)
    {
      XmlSerializer ser = new XmlSerializer(typeof(RelativeSchedule));
      using (MemoryStream str = new MemoryStream())
      using (XmlTextWriter wtr = new XmlTextWriter(str, enc))
      {
        XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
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
    public static RelativeSchedule Parse(XmlReader rdr)
    {
      XmlSerializer ser = new XmlSerializer(typeof(RelativeSchedule));
      return (RelativeSchedule)ser.Deserialize(rdr);
    }
    public static RelativeSchedule Parse(string s)
    {
      using (XmlTextReader rdr = new XmlTextReader(s))
      {
        rdr.DtdProcessing = DtdProcessing.Prohibit;
        return RelativeSchedule.Parse(rdr);
      }
    }
    RelativeScheduleElement[] m_elements;
    RelativeSequenceSystemState m_terminalState;
  }
  #endregion
}
