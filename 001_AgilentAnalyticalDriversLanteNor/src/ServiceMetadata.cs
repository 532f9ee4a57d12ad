/*
 * Loads a WSDL document once into a read-only XPath document and answers questions about it:
 * bounds, defaults and units of type attributes, enumeration values and their metadata, and
 * whether an operation exists. Most queries run in two steps: an ...XPath method builds an
 * expression using the wsdl and xs prefixes registered in the constructor, then a wrapper selects
 * it and checks how many nodes match. Dotted attribute names are resolved recursively, one segment
 * per call, through nested or named complex types. Lookups that need exactly one match throw
 * MissingServiceMetadataException otherwise; UpperBound and LowerBound then fall back to schema
 * restriction facets.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.XPath;
using System.Xml;
using System.IO;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Agilent.Analytical.Drivers.LanteNor
{
	/// <summary>
	/// Thrown by the lookups below when a query matches no node or more than one; it adds no
	/// fields, so GetObjectData only defers to the base class.
	/// </summary>
	[Serializable]
  public class MissingServiceMetadataException : System.Exception
	{
		#region Constructors
		public MissingServiceMetadataException() { }
    public MissingServiceMetadataException(string message) : base(message) { }
    public MissingServiceMetadataException(string message, Exception inner) : base(message, inner) { }
    /// <summary>
    /// Deserialization constructor, used when the exception is carried across a serialization
    /// boundary.
    /// </summary>
    public MissingServiceMetadataException(SerializationInfo info, StreamingContext ctx) : base(info, ctx) { }
		#endregion
		#region Implementation of SystemException
		public override void GetObjectData(SerializationInfo info, StreamingContext ctx)
		{
			base.GetObjectData(info, ctx);
		}
		#endregion
  }

  public class ServiceMetadata : IXPathNavigable
  {
    /// <summary>
    /// The string is kept unchanged for ToString and also parsed from its UTF-8 bytes;
    /// XmlReader.Create with default settings rejects a DTD, and malformed XML throws here.
    /// </summary>
    public ServiceMetadata(string serviceMetadataXML)
    {
      MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(serviceMetadataXML));
      XmlReader reader = XmlReader.Create(stream);
      m_xml = serviceMetadataXML;
      m_inner = new XPathDocument(reader);
      // The prefixes are added to the document's own name table, so every expression compiled with
      // m_namespaces resolves wsdl and xs to the WSDL 1.1 and XML Schema namespaces.
      m_namespaces = new XmlNamespaceManager(m_inner.CreateNavigator().NameTable);
      m_namespaces.AddNamespace("wsdl", "http://schemas.xmlsoap.org/wsdl/");
      m_namespaces.AddNamespace("xs", "http://www.w3.org/2001/XMLSchema");
    }

    public override string ToString()
    {
      return m_xml;
    }

    /// <summary>
    /// Resolves a dotted attribute name against the complex type selected by complexTypeXPath and
    /// returns an expression for that attribute's xs:simpleType without evaluating it. A null or
    /// empty name, or any step that does not find exactly one node, gives null.
    /// </summary>
    public XPathExpression AttributeSimpleTypeXPath(XPathExpression complexTypeXPath, string qualifiedAttributeName)
    {
      if (string.IsNullOrEmpty(qualifiedAttributeName))
        return null;

      // Splits at the first dot only: "Pump.Flow.Max" gives "Pump" and "Flow.Max", so each
      // recursive call consumes one segment until a single name is left.
      string[] attributeArray = qualifiedAttributeName.Split(new char[] { '.' }, 2);
      XPathNavigator nav = m_inner.CreateNavigator();
      StringBuilder sb = new StringBuilder();
      XPathNodeIterator nodeIter;
      XPathExpression xpath;

      nodeIter = nav.Select(complexTypeXPath);
      // Last segment: the name is an xs:attribute of the current complex type, defined either
      // inline or by a type reference.
      if (attributeArray.Length == 1)
      {
        // see if we can find the element<name>...</element where name equals the attribute name
        xpath = XPathExpression.Compile(complexTypeXPath.Expression + "/xs:attribute[@name='" + attributeArray[0] + "']/xs:simpleType", m_namespaces);
        nodeIter = nav.Select(xpath);
        if (nodeIter.Count == 1)
        {
          //found it, return it, do not modify it further as the element subtree contains all that is needed.
          return xpath;
        }
        // find the type as an attribute
        xpath = XPathExpression.Compile(complexTypeXPath.Expression + "/xs:attribute[@name='" + attributeArray[0] + "']/@type", m_namespaces);
        nodeIter = nav.Select(xpath);
        // The type attribute's text is used verbatim as the name of a top-level xs:simpleType, so
        // the returned path matches only when that text equals the name attribute exactly, prefix
        // included.
        if (nodeIter.Count != 1)
        {
          return null;
        }
        nodeIter.MoveNext();
        xpath = GetXPathExpression("/wsdl:definitions/wsdl:types/xs:schema/xs:simpleType[@name='" + nodeIter.Current.Value + "']");
        return xpath;
      }
      // first locate the element, can be either xs:element or direct complexType
      xpath = XPathExpression.Compile(complexTypeXPath.Expression + "/*/xs:element[@name='" + attributeArray[0] + "']", m_namespaces);
      nodeIter = nav.Select(xpath);
      // The element is looked for one level below the type, for example inside xs:sequence or
      // xs:all; zero or several matches end the search with null.
      if (nodeIter.Count != 1)
      {
        return null;
      }
      string attributeXPath = xpath.Expression;     // we know the path to the element, store this.
      // see if the element have a direct ref to a complexType
      xpath = XPathExpression.Compile(attributeXPath + "/xs:complexType", m_namespaces);
      nodeIter = nav.Select(xpath);
      // Recursion continues from the element's own path, so for "Pump.Flow" the next call searches
      // under .../xs:element[@name='Pump']/xs:complexType.
      if (nodeIter.Count == 1)
      {
        return AttributeSimpleTypeXPath(xpath, attributeArray[1]);
      }
      // find the type as an element attribute
      xpath = XPathExpression.Compile(complexTypeXPath.Expression + "/*/xs:element[@name='" + attributeArray[0] + "']/@type", m_namespaces);
      nodeIter = nav.Select(xpath);
      if (nodeIter.Count != 1)
      {
        return null;
      }
      nodeIter.MoveNext();
      // Otherwise the element's type attribute names a top-level complex type, found by exact name
      // text, which becomes the context for the remaining segments.
      xpath = GetXPathExpression("/wsdl:definitions/wsdl:types/xs:schema/xs:complexType[@name='" + nodeIter.Current.Value + "']");
      return AttributeSimpleTypeXPath(xpath, attributeArray[1]);
    }
    /// <summary>
    /// Walks dotted names exactly like AttributeSimpleTypeXPath, but the last segment gives the
    /// path to the attribute's wsdl:metadata elements under xs:annotation/xs:appinfo, optionally
    /// narrowed to one unit and ended at one attribute of those elements.
    /// </summary>
    public XPathExpression AttributeMetadataXPath(XPathExpression complexTypeXPath, string qualifiedAttributeName, string unit, string attr)
    {
      if (string.IsNullOrEmpty(qualifiedAttributeName))
        return null;

      string[] attributeArray = qualifiedAttributeName.Split(new char[] { '.' }, 2);
      XPathNavigator nav = m_inner.CreateNavigator();
      StringBuilder sb = new StringBuilder();
      XPathNodeIterator nodeIter;
      XPathExpression xpath;

      nodeIter = nav.Select(complexTypeXPath);
      if (attributeArray.Length == 1)
      {
        // see if we can find the element<name>...</element where name equals the attribute name
        // remember all non-element attributes are defined in the <xs:attribute>...</xs:attribute> 
        xpath = XPathExpression.Compile(complexTypeXPath.Expression + "/xs:attribute[@name='" + attributeArray[0] + "']/xs:annotation/xs:appinfo/wsdl:metadata", m_namespaces);
        sb = new StringBuilder(xpath.Expression);
        // With unit "bar" and attr "max" the tail becomes wsdl:metadata[@unit='bar']/@max; a null
        // or empty unit keeps every metadata element, and a null or empty attr selects the
        // elements themselves.
        if (!string.IsNullOrEmpty(unit))
        {
          sb.Append("[@unit='");
          sb.Append(unit);
          sb.Append("']");
        }
        if (!string.IsNullOrEmpty(attr))
        {
          sb.Append("/@");
          sb.Append(attr);
        }
        // The final expression is returned without checking that it matches, so a missing
        // attribute shows up later as an empty node set rather than null.
        return XPathExpression.Compile(sb.ToString(), m_namespaces);
      }
      // first locate the element, can be either xs:element or direct complexType
      xpath = XPathExpression.Compile(complexTypeXPath.Expression + "/*/xs:element[@name='" + attributeArray[0] + "']", m_namespaces);
      nodeIter = nav.Select(xpath);
      if (nodeIter.Count != 1)
      {
        return null;
      }
      string attributeXPath = xpath.Expression;     // we know the path to the element, store this.
      // see if the element have a direct ref to a complexType
      xpath = XPathExpression.Compile(attributeXPath + "/xs:complexType", m_namespaces);
      nodeIter = nav.Select(xpath);
      if (nodeIter.Count == 1)
      {
        return AttributeMetadataXPath(xpath, attributeArray[1], unit, attr);
      }
      // find the type as an element attribute
      xpath = XPathExpression.Compile(complexTypeXPath.Expression + "/*/xs:element[@name='" + attributeArray[0] + "']/@type", m_namespaces);
      nodeIter = nav.Select(xpath);
      if (nodeIter.Count != 1)
      {
        return null;
      }
      nodeIter.MoveNext();
      xpath = GetXPathExpression("/wsdl:definitions/wsdl:types/xs:schema/xs:complexType[@name='" + nodeIter.Current.Value + "']");
      return AttributeMetadataXPath(xpath, attributeArray[1], unit, attr);
    }
    public XPathExpression GetXPathExpression(string xpath)
    {
      if (null != m_namespaces)
        return XPathExpression.Compile(xpath, m_namespaces);
      return null;
    }
    public XPathExpression GetXPathExpression(StringBuilder xpath)
    {
      return GetXPathExpression(xpath.ToString());
    }
    /// <summary>
    /// Starts the walk at the top-level complex type whose name attribute equals typeName; the
    /// typed-name overloads below build the same starting path.
    /// </summary>
    public XPathExpression AttributeSimpleTypeXPath(string typeName, string qualifiedAttributeName)
    {
      XPathExpression complexTypeXPath = GetXPathExpression("/wsdl:definitions/wsdl:types/xs:schema/xs:complexType[@name='" + typeName + "']");
      return AttributeSimpleTypeXPath(complexTypeXPath, qualifiedAttributeName);
    }
    public XPathExpression AttributeMetadataXPath(string typeName, string qualifiedAttributeName, string unit, string attr)
    {
      XPathExpression complexTypeXPath = GetXPathExpression("/wsdl:definitions/wsdl:types/xs:schema/xs:complexType[@name='" + typeName + "']");
      return AttributeMetadataXPath(complexTypeXPath, qualifiedAttributeName, unit, attr);
    }
    /// <summary>
    /// No unit filter and no attribute step, so the expression selects every wsdl:metadata element
    /// of the attribute; Units and DefaultUnit depend on that.
    /// </summary>
    public XPathExpression AttributeMetadataXPath(string typeName, string qualifiedAttributeName)
    {
      return AttributeMetadataXPath(typeName, qualifiedAttributeName, null, null);
    }

    /// <summary>
    /// Selects one attribute of the metadata under an enumeration value of a named simple type. The
    /// unprefixed metadata step matches only elements in no namespace, unlike the wsdl:metadata
    /// step used for type attributes.
    /// </summary>
    public XPathExpression EnumerationMetadataXPath(string typeName, string enumerationName, string attr)
    {
      return XPathExpression.Compile(string.Format(@"/wsdl:definitions/wsdl:types/xs:schema/xs:simpleType[@name='{0}']/xs:restriction/xs:enumeration[@value='{1}']/xs:annotation/xs:appinfo/metadata/@{2}", typeName, enumerationName, attr), m_namespaces);
    }

    /// <summary>
    /// XPathNavigator.Select returns an iterator, possibly empty, and each caller decides how many
    /// matches it accepts.
    /// </summary>
    public XPathNodeIterator EnumerationMetadata(string typeName, string enumerationName, string attr)
    {
      XPathNavigator nav = m_inner.CreateNavigator();
      XPathExpression xpath = EnumerationMetadataXPath(typeName, enumerationName, attr);
      return nav.Select(xpath);
    }

    /// <summary>
    /// Reads the type attribute from the metadata of the CounterSelector enumeration value named by
    /// sel.ToString() and requires exactly one match. The cast compiles only through an explicit
    /// conversion from string that CounterType defines.
    /// </summary>
    public CounterType CounterType(CounterSelector sel)
    {
      XPathNodeIterator typeIter = EnumerationMetadata("CounterSelector", sel.ToString(), "type");
      if (null == typeIter)
        throw new MissingServiceMetadataException();
      if (1 == typeIter.Count)
      {
        typeIter.MoveNext();
        return (CounterType)typeIter.Current.Value;
      }
      throw new MissingServiceMetadataException();
    }

    /// <summary>
    /// Same lookup as CounterType, reading the class attribute of the enumeration value's metadata
    /// instead.
    /// </summary>
    public CounterClass CounterClass(CounterSelector sel)
    {
      XPathNodeIterator typeIter = EnumerationMetadata("CounterSelector", sel.ToString(), "class");
      if (null == typeIter)
        throw new MissingServiceMetadataException();
      if (1 == typeIter.Count)
      {
        typeIter.MoveNext();
        return (CounterClass)typeIter.Current.Value;
      }
      throw new MissingServiceMetadataException();
    }

    public XPathNodeIterator AttributeMetadata(string typeName, string qualifiedAttributeName, string unit, string attr)
    {
      XPathNavigator nav = m_inner.CreateNavigator();
      XPathExpression xpath = AttributeMetadataXPath(typeName, qualifiedAttributeName, unit, attr);
      return nav.Select(xpath);
    }

    public XPathNodeIterator AttributeSimpleType(string typeName, string qualifiedAttributeName)
    {
      XPathNavigator nav = m_inner.CreateNavigator();
      XPathExpression xpath = AttributeSimpleTypeXPath(typeName, qualifiedAttributeName);
      return nav.Select(xpath);
    }

    /// <summary>
    /// Reads the max attribute of the attribute's metadata for the given unit; zero or several
    /// matches throw, so with a null unit, metadata declared for two units counts as missing.
    /// </summary>
    public string UpperBound(string typeName, string qualifiedAttributeName, string unit)
    {
      XPathNodeIterator maxIter = AttributeMetadata(typeName, qualifiedAttributeName, unit, "max");
      if (null == maxIter)
        throw new MissingServiceMetadataException();
      if (1 == maxIter.Count)
      {
        maxIter.MoveNext();
        return maxIter.Current.Value;
      }
      throw new MissingServiceMetadataException();
    }
    /// <summary>
    /// Tries metadata without a unit filter first, then falls back to the simple type's
    /// xs:maxInclusive facet. Example: one metadata element with max="100" returns "100"; with
    /// metadata for two units the first step sees two nodes and throws, and a restriction with
    /// maxInclusive value="50" then yields "50".
    /// </summary>
    public string UpperBound(string typeName, string qualifiedAttributeName)
    {
      try
      {
        return UpperBound(typeName, qualifiedAttributeName, null);
      }
      catch (MissingServiceMetadataException)
      {
        // try the simple type if exist
        XPathNodeIterator iter = AttributeSimpleType(typeName, qualifiedAttributeName);
        // Each MoveToChild moves the iterator's current navigator in place, so the chain walks
        // simpleType, then xs:restriction, then xs:maxInclusive; if any step fails, the bare throw
        // rethrows the first exception with its original stack.
        if (iter.Count == 1 && iter.MoveNext() && iter.Current.MoveToChild("restriction",@"http://www.w3.org/2001/XMLSchema") && iter.Current.MoveToChild("maxInclusive", @"http://www.w3.org/2001/XMLSchema"))
        {
          iter = iter.Current.Select("./@value");
          if (iter.Count == 1 && iter.MoveNext())
          {
            return iter.Current.Value;
          }
        }
        // not found then throw the original exception
        throw;
      }
    }

    /// <summary>
    /// Same as the unit form of UpperBound but reads min; the null check and the single-match check
    /// are folded into one condition.
    /// </summary>
    public string LowerBound(string typeName, string qualifiedAttributeName, string unit)
    {
      XPathNodeIterator minIter = AttributeMetadata(typeName, qualifiedAttributeName, unit, "min");
      if (null != minIter && 1 == minIter.Count)
      {
        minIter.MoveNext();
        return minIter.Current.Value;
      }
      throw new MissingServiceMetadataException();
    }
    /// <summary>
    /// Mirrors UpperBound: metadata first, then the simple type's xs:minInclusive facet, rethrowing
    /// the metadata exception when neither gives a value.
    /// </summary>
    public string LowerBound(string typeName, string qualifiedAttributeName)
    {
      try
      {
        return LowerBound(typeName, qualifiedAttributeName, null);
      }
      catch (MissingServiceMetadataException)
      {
        // try the simple type if exist
        XPathNodeIterator iter = AttributeSimpleType(typeName, qualifiedAttributeName);
        if (iter.Count == 1 && iter.MoveNext() && iter.Current.MoveToChild("restriction", @"http://www.w3.org/2001/XMLSchema") && iter.Current.MoveToChild("minInclusive", @"http://www.w3.org/2001/XMLSchema"))
        {
          iter = iter.Current.Select("./@value");
          if (iter.Count == 1 && iter.MoveNext())
          {
            return iter.Current.Value;
          }
        }
        // not found then throw the original exception
        throw;
      }
    }


    /// <summary>
    /// Reads the default attribute; unlike the bounds there is no simple-type fallback, so a
    /// missing or ambiguous default throws.
    /// </summary>
    public string DefaultValue(string typeName, string qualifiedAttributeName, string unit)
    {
      XPathNodeIterator valueIter = AttributeMetadata(typeName, qualifiedAttributeName, unit, "default");
      if (null == valueIter)
        throw new MissingServiceMetadataException();
      if (1 == valueIter.Count)
      {
        valueIter.MoveNext();
        return valueIter.Current.Value;
      }
      throw new MissingServiceMetadataException();
    }

    public string DefaultValue(string typeName, string qualifiedAttributeName)
    {
      return DefaultValue(typeName, qualifiedAttributeName, null);
    }

    /// <summary>
    /// Collects the unit attribute of every metadata element of the attribute, in document order
    /// and keeping duplicates. Elements with unit="bar" and unit="psi" give ["bar", "psi"], and no
    /// metadata gives an empty array.
    /// </summary>
    public string[] Units(string typeName, string qualifiedAttributeName)
    {
      XPathNavigator nav = m_inner.CreateNavigator();
      XPathExpression xpath = AttributeMetadataXPath(typeName, qualifiedAttributeName);
      XPathNodeIterator nodeIter = nav.Select(xpath);
      List<string> unitCollection = new List<string>();
      while (nodeIter.MoveNext())
      {
        XPathNodeIterator iter = nodeIter.Current.Select(@"@unit");
        while (iter.MoveNext())
        {
          unitCollection.Add(iter.Current.Value);
        }
      }
      return unitCollection.ToArray();
    }

    /// <summary>
    /// True when the portType named LanteNor declares an operation with exactly this name. Compile
    /// sits outside the try, so a name that makes the expression invalid, such as one containing a
    /// quote, throws; only errors during Select turn into false.
    /// </summary>
    public bool IsOperationSupported(string operation)
    {
      XPathNavigator nav = m_inner.CreateNavigator();
      XPathExpression xpath = XPathExpression.Compile("/wsdl:definitions/wsdl:portType[@name='LanteNor']/wsdl:operation[@name='" + operation + "']", m_namespaces);
      try
      {
        XPathNodeIterator nodeIter = nav.Select(xpath);
        if (nodeIter.MoveNext())
        {
          return true;
        }
      }
      catch
      {
      }
      return false;
    }
    /// <summary>
    /// Returns the first unit attribute in document order, so the default unit is whichever
    /// metadata element declares a unit first; throws when none does.
    /// </summary>
    public string DefaultUnit(string typeName, string qualifiedAttributeName)
    {
      XPathNavigator nav = m_inner.CreateNavigator();
      XPathExpression xpath = AttributeMetadataXPath(typeName, qualifiedAttributeName);
      XPathNodeIterator nodeIter = nav.Select(xpath);
      while (nodeIter.MoveNext())
      {
        XPathNodeIterator iter = nodeIter.Current.Select(@"@unit");
        while (iter.MoveNext())
        {
          return iter.Current.Value;
        }
      }
      throw new MissingServiceMetadataException();
    }

    /// <summary>
    /// Lists the value of every xs:enumeration anywhere under the named top-level simple type, in
    /// document order; an unknown type gives an empty array. It builds its own namespace manager
    /// with the same two prefixes rather than using m_namespaces.
    /// </summary>
    public string[] EnumeratedValues(string typeName)
    {
      XPathNavigator nav = m_inner.CreateNavigator();
      XmlNamespaceManager namespaces = new XmlNamespaceManager(nav.NameTable);
      StringBuilder sb = new StringBuilder("/wsdl:definitions/wsdl:types/xs:schema/xs:simpleType[@name='");
      List<string> enumeration = new List<string>();

      namespaces.AddNamespace("wsdl", "http://schemas.xmlsoap.org/wsdl/");
      namespaces.AddNamespace("xs", "http://www.w3.org/2001/XMLSchema");

      sb.Append(typeName);
      sb.Append("']/descendant::xs:enumeration/@value");
      XPathExpression xpath = XPathExpression.Compile(sb.ToString(), namespaces);
      XPathNodeIterator nodeIter = nav.Select(xpath);
      while (nodeIter.MoveNext())
      {
        enumeration.Add(nodeIter.Current.Value);
      }
      return enumeration.ToArray();
    }
    #region Implementation of IXPathNavigable
    #region IXPathNavigable Members

    /// <summary>
    /// Each call returns a new navigator over the shared read-only document, so callers can move it
    /// without affecting other queries.
    /// </summary>
    public XPathNavigator CreateNavigator()
    {
      return m_inner.CreateNavigator();
    }

    #endregion
    #endregion


    /// <summary>
    /// Parsed document behind every query; XPathDocument is read-only, so the metadata does not
    /// change after construction.
    /// </summary>
    XPathDocument m_inner;
    /// <summary>
    /// Original text, returned unchanged by ToString.
    /// </summary>
    string m_xml;
    XmlNamespaceManager m_namespaces;
  }
}
