/*
 * Localized texts come from the resources embedded in the assembly. Each property passes its own
 * name, through CallerMemberName, to Get. Get uses that name as the resource key and looks it up
 * with one lazily created ResourceManager in the culture held by Culture. The two u18N subclasses
 * add no members. They only let other namespaces reach the same static texts under a shorter name.
 */
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Agilent.Analytical.GC7890.Internationalization
{
	/// <summary>
	/// The texts of the GC7890 library, read from strings.resx. Besides these named texts the code
	/// reads keys built at run time: AlsError&lt;code&gt;, parameter and section ids such as TIME or
	/// FLOW, and enum names through GCLists.
	/// </summary>
	internal class strings
	{
		/// <summary>
		/// Created on the first read of ResourceManager and then shared by every property and both
		/// subclasses for the life of the process.
		/// </summary>
		private static ResourceManager resourceMan;

		/// <summary>
		/// Every member is static, so an instance carries no state of its own.
		/// </summary>
		internal strings()
		{
		}

		internal static ResourceManager ResourceManager
		{
			get
			{
				// Builds the manager only on first use, so loading texts costs nothing until a
				// text is actually read.
				if (resourceMan == null)
				{
					// The base name must equal the embedded resource's namespace-qualified name.
					// If the two drift apart, every lookup fails with
					// MissingManifestResourceException instead of returning text.
					resourceMan = new ResourceManager("Agilent.Analytical.GC7890.Internationalization.strings", typeof(strings).Assembly);
				}
				return resourceMan;
			}
		}

		/// <summary>
		/// Culture of the texts; null takes the current UI culture.
		/// </summary>
		internal static CultureInfo Culture { get; set; }

		/// <summary>
		/// The compiler fills name with the calling member's name. AlsError111 therefore looks up
		/// the key "AlsError111". Renaming a property silently changes its key, and calling Get
		/// from anywhere else looks up that caller's name.
		/// </summary>
		private static string Get([CallerMemberName] string name = null)
		{
			// A null Culture means CurrentUICulture. The lookup falls back through parent cultures
			// to the neutral resources. If the key exists in none of them, the result is null, not
			// an exception.
			return ResourceManager.GetString(name, Culture);
		}

		/// <summary>
		/// Each property name is the resource key verbatim. Adding a text needs a matching entry in
		/// strings.resx and a property with exactly that name.
		/// </summary>
		internal static string AlsError111 => Get();
		internal static string AlsError112 => Get();
		internal static string AlsError113 => Get();
		internal static string AlsError121 => Get();
		internal static string AlsError122 => Get();
		internal static string AlsError123 => Get();
		internal static string AlsError280 => Get();
		internal static string AlsError281 => Get();
		internal static string AlsError282 => Get();
		internal static string AlsError283 => Get();
		internal static string AlsError310 => Get();
		internal static string AlsError311 => Get();
		internal static string AlsError312 => Get();
		internal static string AlsError313 => Get();
		internal static string AlsError346 => Get();
		internal static string AlsError347 => Get();
		internal static string AlsError411 => Get();
		internal static string AlsError453 => Get();
		internal static string AlsError671 => Get();
		internal static string AlsError678 => Get();
		internal static string AlsError679 => Get();
		internal static string AlsError980 => Get();
		internal static string AlsError981 => Get();
		internal static string AlsError982 => Get();
		internal static string AlsError983 => Get();
		/// <summary>
		/// The keys after the numbered error codes are named ALS texts, not numeric codes, so code
		/// that builds "AlsError" plus a number never reaches them.
		/// </summary>
		internal static string AlsError_Barcode => Get();
		internal static string AlsError_BCR => Get();
		internal static string AlsError_Command => Get();
		internal static string AlsError_SerialPort => Get();
		internal static string AlsError_Setpoint => Get();
		internal static string AlsError_Unknown => Get();
		internal static string AQM_DetectorD1 => Get();
		internal static string AQM_DetectorD2 => Get();
		internal static string AUX_DETECTOR_1 => Get();
		internal static string AUX_DETECTOR_2 => Get();
		internal static string AUX_PRESSURE_3 => Get();
		internal static string AUX_PRESSURE_4 => Get();
		internal static string AUX_PRESSURE_5 => Get();
		internal static string BACK => Get();
		internal static string BarcodeMismatch => Get();
		internal static string DEFAULT_MODEL_NAME => Get();
		internal static string DESCRIPTION => Get();
		internal static string DETECTOR => Get();
		internal static string FMT_AUDIT_TRAIL_ADDED => Get();
		internal static string FRONT => Get();
		internal static string GC => Get();
		internal static string HOLD_TIME => Get();
		internal static string INITIAL => Get();
		internal static string INLET => Get();
		/// <summary>
		/// Keys are matched case-sensitively because IgnoreCase is left false, so "minute" and
		/// "Minute" would be different entries.
		/// </summary>
		internal static string minute => Get();
		internal static string ModuleName => Get();
		internal static string ModuleType => Get();
		internal static string NavLink_8860 => Get();
		internal static string NavLink_8890 => Get();
		internal static string NavLink_9K => Get();
		internal static string NOT_AVAILABLE => Get();
		internal static string OFF => Get();
		internal static string ON => Get();
		internal static string PE_AdvancedAttributes => Get();
		internal static string PE_BaselineAttributes => Get();
		internal static string PE_BaselineNoise => Get();
		internal static string PE_ComparisonPeak => Get();
		internal static string PE_CompoundName => Get();
		internal static string PE_Enable => Get();
		internal static string PE_EndTime => Get();
		internal static string PE_Evaluate => Get();
		internal static string PE_FinalBaseline => Get();
		internal static string PE_InitialBaseline => Get();
		internal static string PE_LowerLimit => Get();
		internal static string PE_MaximumValue => Get();
		internal static string PE_Metric => Get();
		internal static string PE_MinimumValue => Get();
		internal static string PE_PeakArea => Get();
		internal static string PE_PeakAttributes => Get();
		internal static string PE_PeakHeight => Get();
		internal static string PE_PeakListReview => Get();
		internal static string PE_PeakWidth => Get();
		internal static string PE_RelativePeakArea => Get();
		internal static string PE_RelativePeakHeight => Get();
		internal static string PE_RelativePeakWidth => Get();
		internal static string PE_RelativeRetentionTime => Get();
		internal static string PE_Resolution => Get();
		internal static string PE_RetentionTime => Get();
		internal static string PE_StartTime => Get();
		internal static string PE_Symmetry => Get();
		internal static string PE_Tolerance => Get();
		internal static string PE_UpperLimit => Get();
		internal static string POST_RUN => Get();
		internal static string PROGRAM => Get();
		internal static string RATE => Get();
		internal static string RECOVERABLE_ERROR_PARKEDTRAY => Get();
		internal static string SETPOINT => Get();
		internal static string ST_ALSFailureCode => Get();
		internal static string ST_ALSFailureState => Get();
		/// <summary>
		/// The name is read as it stands, with mixed case, so the resource entry must be spelled
		/// "timesSEC" exactly.
		/// </summary>
		internal static string timesSEC => Get();
		/// <summary>
		/// The last key. Callers that build keys at run time bypass these properties and must spell
		/// the names exactly as they appear in the resource.
		/// </summary>
		internal static string VALUE => Get();
	}
}

namespace Agilent.Analytical.GC7890
{
	/// <summary>
	/// The short name the GC7890 files use for the texts.
	/// </summary>
	internal class u18N : Internationalization.strings
	{
	}
}

namespace Agilent.Analytical.GC7890.LocUtilSplit7890
{
	/// <summary>
	/// The name the driver files use for the same texts.
	/// </summary>
	internal class u18N : Internationalization.strings
	{
	}
}
