/*
 * A writer and reader pair that round-trip the degree sign as the text "&#176;". The writer
 * substitutes that text before the base class escapes it, so the ampersand is written as &amp; and
 * the document holds "&amp;#176;". Parsing gives back the literal text "&#176;", which the
 * reader's ReadString and Value turn into "°" again. A document written by other means that holds
 * a plain "°" reads back unchanged.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;

namespace Agilent.Analytical.Drivers.LanteNor
{
  public class XmlMetadataWriter : XmlTextWriter
  {
    public XmlMetadataWriter(TextWriter w) : base(w)
    {
    }
    public XmlMetadataWriter(Stream w, Encoding enc) : base(w, enc)
    {
    }

    public XmlMetadataWriter(String filename, Encoding enc) : base(filename, enc)
    {
    }

    /// <summary>
    /// Replaces every degree sign before base escaping; a null text throws here because Replace is
    /// called on it.
    /// </summary>
    public override void WriteString(string text)
    {
      base.WriteString(text.Replace("°", "&#176;"));
    }
  }

  /// <summary>
  /// XmlMetadataReader is alternative XmlTextReader
  /// that turns the degree sign (Unicode 176) encoded like so: '&#176;' back into '°'
  /// </summary>
  public class XmlMetadataReader : XmlTextReader
  {
    public XmlMetadataReader()
    {
    }

    public XmlMetadataReader(Stream input) : base(input)
    {
    }

    public XmlMetadataReader(Stream input, XmlNameTable nt): base(input, nt)
    {
    }

    public XmlMetadataReader(string url) : base(url)
    {
    }

    public XmlMetadataReader(string url, Stream input): base(url, input)
    {
    }

    public XmlMetadataReader(string url, TextReader input): base(url, input)
    {
    }

    public XmlMetadataReader(TextReader input) : base(input)
    {
    }

    public XmlMetadataReader(TextReader input, XmlNameTable nt) : base(input, nt)
    {
    }

    public XmlMetadataReader(XmlNameTable nt) : base(nt)
    {
    }

    public XmlMetadataReader(string url, XmlNameTable nt) : base(url, nt)
    {
    }

    public XmlMetadataReader(string url, Stream input, XmlNameTable nt) : base(url, input, nt)
    {
    }

    public XmlMetadataReader(string url, TextReader input, XmlNameTable nt) : base(url, input, nt)
    {
    }

    public XmlMetadataReader(Stream fragment, XmlNodeType fragType, XmlParserContext context) : base(fragment, fragType, context)
    {
    }

    public XmlMetadataReader(string fragment, XmlNodeType fragType, XmlParserContext context)
      : base(fragment, fragType, context)
    {
    }

    public override string ReadString()
    {
      // Undoes XmlMetadataWriter's substitution after entity decoding; a literal "&#176;" written
      // through any other path is also turned into a degree sign.
      return base.ReadString().Replace("&#176;", "°");
    }

    /// <summary>
    /// Applied to every node's value, attributes included, so code that reads Value rather than
    /// ReadString sees the same substitution.
    /// </summary>
    public override string Value
    {
      get { return base.Value.Replace("&#176;", "°"); }
    }
  }
}
