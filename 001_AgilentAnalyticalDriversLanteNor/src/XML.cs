/*
 * Generic XmlSerializer helpers that turn a T into XML text and back entirely in memory.
 * Deserialize takes the XML itself, not a location. StringWriter reports UTF-16, so the
 * declaration written by Serialize names utf-16.
 */
using System.IO;
using System.Xml.Serialization;

namespace Agilent.Analytical.Drivers.LanteNor
{
	public class XML<T>
	{
		public static string Serialize(T t)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(T));
			using (StringWriter wtr = new StringWriter())
			{
				serializer.Serialize(wtr, t);
				return wtr.ToString();
			}
		}
		public static T Deserialize(string s)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(T));
			using (StringReader rdr = new StringReader(s))
			{
				return (T)serializer.Deserialize(rdr);
			}
		}
	}
}
