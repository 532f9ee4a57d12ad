using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890
{
	/// <summary>
	/// Helpers of the GC7890 library: XML round trips of the web-service types and the report
	/// types, application config settings, feature dates of the service description and small
	/// formatting helpers.
	/// </summary>
	public static class Utility
	{
		/// <summary>
		/// Reads an appSettings value of the program's config file; a missing or unreadable value
		/// gives def.
		/// </summary>
		public static T GetConfigSetting<T>(string key, T def)
		{
			return UIShared.Utility.GetConfigSetting(key, def);
		}

		/// <summary>
		/// Serializes a web-service object to XML. A null object gives null.
		/// </summary>
		public static string PutToXml(object obj)
		{
			if (obj == null)
			{
				return null;
			}
			XmlSerializer serializer = new XmlSerializer(obj.GetType());
			using (StringWriter writer = new StringWriter(CultureInfo.InvariantCulture))
			{
				serializer.Serialize(writer, obj);
				return writer.ToString();
			}
		}

		/// <summary>
		/// Reads a web-service object back from the XML PutToXml wrote. Null or empty XML gives
		/// the default of T.
		/// </summary>
		public static T GetFromXml<T>(string xml)
		{
			if (string.IsNullOrEmpty(xml))
			{
				return default(T);
			}
			XmlSerializer serializer = new XmlSerializer(typeof(T));
			using (StringReader reader = new StringReader(xml))
			{
				return (T)serializer.Deserialize(reader);
			}
		}

		/// <summary>
		/// Serializes a type that is not part of the service description, such as a report.
		/// </summary>
		public static string PutToNonWSDLXml(object obj)
		{
			return PutToXml(obj);
		}

		public static T GetFromNonWsdlXml<T>(string xml)
		{
			return GetFromXml<T>(xml);
		}

		/// <summary>
		/// The web-service types do not override Equals, so two objects are equal when their XML
		/// is. Two nulls are equal.
		/// </summary>
		public static bool AreEqual(object a, object b)
		{
			return PutToXml(a) == PutToXml(b);
		}

		public static bool IsNullOrEmpty<T>(T[] items)
		{
			return items == null || items.Length == 0;
		}

		/// <summary>
		/// A feature of the service description is there when the instrument's WSDL version date
		/// is on or after minDate (both "yyyy-MM-dd"). A missing or unreadable date does not
		/// support it. Otherwise the config setting named after the feature decides, false by
		/// default, as for the instrument's own feature flags.
		/// </summary>
		public static bool IsWSDLFeatureSupported(string feature, string minDate, string wsdlDate)
		{
			DateTime min, wsdl;
			if (DateTime.TryParse(minDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out min) &&
				DateTime.TryParse(wsdlDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out wsdl) &&
				wsdl.Date >= min.Date)
			{
				return true;
			}
			return GetConfigSetting(feature, false);
		}

		/// <summary>
		/// Whether the chromatography data system hosting the driver handles analytical
		/// consumables; the host states it in its config file.
		/// </summary>
		public static bool CDSSupportsAnalyticConsumables()
		{
			return GetConfigSetting("CDSSupportsAnalyticConsumables", false);
		}

		public static bool CDSSupportsPeakEvaluation()
		{
			return GetConfigSetting("CDSSupportsPeakEvaluation", false);
		}

		public static bool DataSystemSupportsDualInjection()
		{
			return GetConfigSetting("DataSystemSupportsDualInjection", false);
		}

		/// <summary>
		/// Pads text with spaces to the given display width, counting full-width (East Asian)
		/// characters as two columns, so values printed after it line up. Text as wide as the
		/// width or wider gets one space.
		/// </summary>
		public static string CompensateForUnicodeHalfWidth(string text, int width)
		{
			text = text ?? string.Empty;
			int columns = text.Sum(c => IsFullWidth(c) ? 2 : 1);
			return text + new string(' ', Math.Max(1, width - columns));
		}

		private static bool IsFullWidth(char c)
		{
			return (c >= '\u1100' && c <= '\u115F') || (c >= '\u2E80' && c <= '\uA4CF') ||
				(c >= '\uAC00' && c <= '\uD7A3') || (c >= '\uF900' && c <= '\uFAFF') ||
				(c >= '\uFE30' && c <= '\uFE4F') || (c >= '\uFF00' && c <= '\uFF60') ||
				(c >= '\uFFE0' && c <= '\uFFE6');
		}

		/// <summary>
		/// Name of the peak with the given id; empty when no peak has it.
		/// </summary>
		public static string GetPeakName(PeakEvaluationPeakInfo[] peakList, int guidx)
		{
			PeakEvaluationPeakInfo peak = peakList?.FirstOrDefault(p => p != null && p.guidx == guidx);
			return peak?.Name ?? string.Empty;
		}

		public static bool IsFlowControl(ColumnFlowModeEnum mode)
		{
			return mode == ColumnFlowModeEnum.FLOW;
		}
	}
}
