/*
 * Maps a model name string from a connection configuration to a GCType, then builds the matching
 * Identity subclass, which answers capability questions for that instrument. Create goes through
 * DetermineInstrumentType, and Identity7890A and Identity7890B pass the configuration to the base
 * constructor before setting ThisGCType. The base class holds the stored configuration and answers
 * most capability queries with fixed defaults. Some answers come from the configuration's fixed
 * section, from Utility config settings or from WSMetadata, and subclasses override only what
 * differs. Feature checks consult SupportedFeatures first and then a Utility config setting of the
 * same name.
 */
using Agilent.Analytical.WS7890.Client;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Agilent.Analytical.GC7890
{
	public abstract class Identity
	{
		/// <summary>
		/// A null context is passed on as a null configuration, which the other overload handles
		/// through the default model name.
		/// </summary>
		public static Identity Create(GCContextualMethod context)
		{
			return Create((context != null) ? context.configuration : null);
		}

		/// <summary>
		/// MODEL_NONE still yields an IdentityUnknown; only a GCType with no case returns null.
		/// </summary>
		public static Identity Create(GCConnectionConfiguration configuration)
		{
			switch (DetermineInstrumentType(configuration))
			{
			case GCType.MODEL_6850:
				return new Identity6850(configuration);
			case GCType.MODEL_6890:
				return new Identity6890(configuration);
			case GCType.MODEL_7890:
				return new Identity7890A(configuration);
			case GCType.MODEL_7890B:
				return new Identity7890B(configuration);
			case GCType.MODEL_7820:
				return new Identity7820(configuration);
			case GCType.MODEL_9000:
				return new Identity9000(configuration);
			case GCType.MODEL_RIPTIDE:
				return new IdentityRiptide(configuration);
			case GCType.MODEL_RIPTIDEII:
				return new IdentityRiptideII(configuration);
			case GCType.MODEL_WORKBENCH:
				return new IdentityWorkbench(configuration);
			case GCType.MODEL_NONE:
				return new IdentityUnknown(configuration);
			case GCType.MODEL_NEXUS_E:
				return new IdentityNexusE(configuration);
			case GCType.MODEL_NEXUS_A:
				return new IdentityNexusA(configuration);
			default:
				return null;
			}
		}

		public static GCType DetermineInstrumentType(GCConnectionConfiguration configuration)
		{
			// A null configuration, or any null link down to ModelName, falls back to
			// u18N.DEFAULT_MODEL_NAME before matching.
			return DetermineInstrumentType(configuration?.ConnectionSettings?.ModelName ?? u18N.DEFAULT_MODEL_NAME);
		}

		/// <summary>
		/// Matching uses ordinal, case-sensitive substrings, and the first hit wins, so longer
		/// strings are tested before the shorter ones they contain: "7890B" before "7890", "9000M"
		/// before "9000", "8890E" before "8890". For example "8890E" gives MODEL_NEXUS_E and "8890"
		/// gives MODEL_NEXUS_A; reordering these checks would misclassify such names.
		/// </summary>
		public static GCType DetermineInstrumentType(string modelName)
		{
			// Null or empty names map to MODEL_NONE, as does any name that matches none of the
			// checks below.
			if (string.IsNullOrEmpty(modelName))
			{
				return GCType.MODEL_NONE;
			}
			if (modelName.Contains("7890B"))
			{
				return GCType.MODEL_7890B;
			}
			if (modelName.Contains("7890"))
			{
				return GCType.MODEL_7890;
			}
			if (modelName.Contains("9000M"))
			{
				return GCType.MODEL_RIPTIDEII;
			}
			if (modelName.Contains("9000") || modelName.Contains("AQM"))
			{
				return GCType.MODEL_9000;
			}
			if (modelName.Contains("7820A"))
			{
				return GCType.MODEL_7820;
			}
			if (modelName.Contains("5975T"))
			{
				return GCType.MODEL_RIPTIDE;
			}
			if (modelName.Contains("7696"))
			{
				return GCType.MODEL_WORKBENCH;
			}
			// "8890E" must be tested here, before the plain "8890" test below; the upper-case
			// "NEXUSE" cannot match the mixed-case "Nexus" test either way.
			if (modelName.Contains("NEXUSE") || modelName.Contains("8890E") || modelName.Contains("8860"))
			{
				return GCType.MODEL_NEXUS_E;
			}
			if (modelName.Contains("NEXUSA") || modelName.Contains("Nexus") || modelName.Contains("8890"))
			{
				return GCType.MODEL_NEXUS_A;
			}
			if (modelName.Contains("6890"))
			{
				return GCType.MODEL_6890;
			}
			if (modelName.Contains("6850"))
			{
				return GCType.MODEL_6850;
			}
			return GCType.MODEL_NONE;
		}

		public static readonly int Nan8Bit = 255;

		/// <summary>
		/// Evaluated once when the type is initialized: 3 channels when
		/// Utility.CDSSupportsAnalyticConsumables returns true, otherwise 2.
		/// </summary>
		public static readonly int NumberOfAnalyticalResultsChannels = Utility.CDSSupportsAnalyticConsumables() ? 3 : 2;

		public string[] AOSignals { get; set; }

		public GCConnectionConfiguration Configuration { get; protected set; }

		public string ModelName => Configuration?.ConnectionSettings?.ModelName ?? u18N.DEFAULT_MODEL_NAME;

		/// <summary>
		/// Null unless a subclass fills it, for example from CreateFeatureDictionary;
		/// IsGCFeatureSupported accepts a null dictionary.
		/// </summary>
		public Dictionary<string, FeatureSupported> SupportedFeatures { get; protected set; }

		/// <summary>
		/// MODEL_NONE after the base constructor; subclass constructors assign their own value, and
		/// IsGCModelNumber tests against it.
		/// </summary>
		public GCType ThisGCType { get; protected set; }

		public string WsdlVersionDate => Configuration?.ConnectionSettings?.WsdlVersion;

		/// <summary>
		/// The Specified flag follows the XmlSerializer pattern and tells whether BaxterConfigured
		/// was present at all. When it is absent, or any part of the path is null, the answer is
		/// false.
		/// </summary>
		public bool BaxterPresent
		{
			get
			{
				GC_ConfigurationFixed fixedConfig = Configuration?.GCConfiguration?.Fixed;
				if (fixedConfig != null && fixedConfig.BaxterConfiguredSpecified)
				{
					return fixedConfig.BaxterConfigured;
				}
				return false;
			}
		}

		protected Identity()
		{
		}

		protected Identity(GCConnectionConfiguration configuration)
		{
			// Configuration is set from an XML round trip of the argument through Utility.PutToXml
			// and Utility.GetFromXml.
			Configuration = Utility.GetFromXml<GCConnectionConfiguration>(Utility.PutToXml(configuration));
			// Base defaults; the subclass constructor body runs after this and overwrites
			// ThisGCType.
			SupportedFeatures = null;
			ThisGCType = GCType.MODEL_NONE;
			AOSignals = null;
		}

		/// <summary>
		/// A dictionary entry of SUPPORTED returns true at once. A missing entry, a null dictionary
		/// or any other value falls through to the config setting named by xmlFeature, default
		/// false. So a setting can switch on a feature the dictionary does not mark SUPPORTED.
		/// </summary>
		public bool IsGCFeatureSupported(string xmlFeature)
		{
			FeatureSupported value = FeatureSupported.NOT_SUPPORTED;
			if (SupportedFeatures != null && SupportedFeatures.TryGetValue(xmlFeature, out value) && value == FeatureSupported.SUPPORTED)
			{
				return true;
			}
			return Utility.GetConfigSetting(xmlFeature, def: false);
		}

		public bool IsGCModelNumber(GCType modelSet)
		{
			// GCType is treated as bit flags: the test is true when ThisGCType shares any bit with
			// modelSet, so modelSet can combine several models with |.
			return (ThisGCType & modelSet) != 0;
		}

		public static bool IsGCModelNumber(GCType modelSet, GCType thisModel)
		{
			// Same bit test as the instance overload, for a model value not held in an Identity.
			return (modelSet & thisModel) != 0;
		}

		/// <summary>
		/// Chunk size depends on the firmware GCApplication version string split on '.'. Major 0 or
		/// 1 gives 50. Major 2 gives 50 for minor 0, 250 for minor 1 and 251 otherwise. Any higher
		/// major gives 251.
		/// </summary>
		protected int GetEmfLogChunkSize()
		{
			string[] parts = (Configuration?.GCConfiguration?.Fixed?.FWRevision?.GCApplication ?? string.Empty).Split('.');
			// A failed parse leaves result at 0, so an empty or non-numeric version counts as
			// major 0 and yields 50. For example "" gives 50, "2.1.4" gives 250, "2.7" gives 251
			// and "3.0" gives 251.
			uint.TryParse(parts[0], out var result);
			switch (result)
			{
			case 2u:
				// A version with no minor part, such as "2", parses null, leaves result at 0 and
				// so returns 50.
				uint.TryParse((parts.Length > 1) ? parts[1] : null, out result);
				switch (result)
				{
				case 0u:
					return 50;
				case 1u:
					return 250;
				default:
					return 251;
				}
			case 0u:
			case 1u:
				return 50;
			default:
				return 251;
			}
		}

		public void ShowDriverHelp(string driverHelpTopic)
		{
			HelpInfo.ShowDriverHelp(driverHelpTopic, ThisGCType);
		}

		protected Dictionary<string, FeatureSupported> CreateFeatureDictionary()
		{
			// Returns null when there are no feature items; duplicate Feature names make
			// ToDictionary throw an ArgumentException.
			IsFeatureSupportedItem[] items = Configuration?.Features;
			if (Utility.IsNullOrEmpty(items))
			{
				return null;
			}
			return items.ToDictionary(f => f.Feature, f => f.Supported);
		}

		public virtual bool DoesSamplePrepInFirmware => false;

		public virtual bool SupportsConsumables => false;

		public virtual bool SupportsExtendedColumnInfo => false;

		public virtual bool SupportsLinerDB => false;

		public virtual bool SupportsPretreat => false;

		public virtual bool SupportsSyringeDB => false;

		public virtual bool CannotChangeMethodDuringRun()
		{
			return false;
		}

		public virtual string ConnectionName(PneumaticConnectionEnum connection)
		{
			// SEPTUM is displayed under the NONE name.
			if (connection == PneumaticConnectionEnum.SEPTUM)
			{
				connection = PneumaticConnectionEnum.NONE;
			}
			return GCLists.ConnectionIds.Display(connection);
		}

		public virtual bool NeedsNanoAdapter(int loc = 0)
		{
			return false;
		}

		public virtual bool GCDoesEZSP => true;

		public virtual bool HasDetectorColumnComp => false;

		public virtual bool HasColumnCompSignals => false;

		public virtual bool HasLockableColumns => false;

		public virtual string LinkHeading()
		{
			return string.Empty;
		}

		public virtual int MaxColumns => 6;

		public virtual int MaxOvenRamps => 20;

		public virtual int MaxPersistentRTEs => 50;

		public virtual int MaxVolatileRTEs => 500;

		public virtual int MaxSizeEmfUDC => 14;

		/// <summary>
		/// Read from the NumberOfSignals config setting, with 4 passed as the default.
		/// </summary>
		public virtual int NumberOfSignals()
		{
			return Utility.GetConfigSetting("NumberOfSignals", 4);
		}

		public virtual int NumberOfSupportedChannels()
		{
			return 0;
		}

		public virtual bool SupportsDataSystemContext()
		{
			return false;
		}

		public virtual bool SupportsFourthDetector()
		{
			return false;
		}

		public virtual bool SupportsSampleOverlap()
		{
			return true;
		}

		public virtual bool SupportsSetValveStatus()
		{
			return false;
		}

		public virtual bool SupportsFeatureSelection()
		{
			return false;
		}

		public virtual bool SupportsVariableSpeedInjection(int loc = 0)
		{
			// Any location other than 1 is treated as 0, so 0 and every other value select the
			// front injector, and 1 selects the back.
			if (loc != 1)
			{
				loc = 0;
			}
			ALSInfo als = Configuration?.GCConfiguration?.Fixed?.ALS;
			if (als == null)
			{
				return false;
			}
			ALSInjectorInfo injector = ((loc == 0) ? als.FrontInjector : als.BackInjector);
			if (injector == null)
			{
				return false;
			}
			// Missing ALS info or a missing injector both give false; otherwise the answer is
			// whether that injector is present.
			return injector.Present;
		}

		public virtual bool IsValvePositionAllowed(int position)
		{
			return true;
		}

		public virtual string UniqueStorageName => "GC7890";

		/// <summary>
		/// The base returns -1; Identity7890B overrides this with a fixed size.
		/// </summary>
		public virtual int EmfLogChunkSize => -1;

		public virtual ThermalZoneID GetLTMType()
		{
			return ThermalZoneID.THERMAL_CONTROL_NONE;
		}

		public virtual bool Is6890()
		{
			return false;
		}

		public virtual bool Is6890N()
		{
			return false;
		}

		public virtual bool Is7820()
		{
			return false;
		}

		public virtual bool Is7890B()
		{
			return false;
		}

		public virtual bool Is9000()
		{
			return false;
		}

		public virtual bool IsNexusA()
		{
			return false;
		}

		public virtual bool IsNexusE()
		{
			return false;
		}

		/// <summary>
		/// True when either IsNexusA or IsNexusE is true.
		/// </summary>
		public virtual bool IsNexus()
		{
			if (!IsNexusA())
			{
				return IsNexusE();
			}
			return true;
		}

		public virtual bool IsNextuvoFW()
		{
			return false;
		}

		/// <summary>
		/// In the base implementation only a reading of exactly 100 counts as bad.
		/// </summary>
		public virtual bool IsBadBCD(int reading)
		{
			return reading == 100;
		}

		public virtual bool IsModelRiptide()
		{
			return false;
		}

		/// <summary>
		/// Oven limits here come from the current WSMetadata supplier, not from the connection
		/// configuration.
		/// </summary>
		public virtual double MinOvenTemp()
		{
			return WSMetadata.Supplier.Current.Oven.Temperatures.Minimum;
		}

		public virtual double MaxOvenTempForOvenVoltage()
		{
			return WSMetadata.Supplier.Current.Oven.MaximumTemperatureLimit.Maximum;
		}

		public virtual double MaxOvenTempRateForOvenVoltage()
		{
			return WSMetadata.Supplier.Current.Oven.TemperatureRamps.Maximum;
		}

		public virtual int MaxValves => 0;

		/// <summary>
		/// Name of the config setting that SpecifyEditPanels checks before falling back to
		/// EditPanels.
		/// </summary>
		public virtual string EditPanelOverride => "Editors";

		/// <summary>
		/// Each CRLF-separated line holds an assembly file, a type name and a short tag, separated
		/// by commas; lines that start with a comma leave the assembly part empty.
		/// </summary>
		public virtual string EditPanels =>
			"AgGC7890AlsME.dll, Agilent.Analytical.GC7890.Als.AlsMethodEditorControl, inj\r\n" +
			"MssEditor.dll, Agilent.Analytical.GC7890.MSS.NewMSSMethodEditor, mss\r\n" +
			", Agilent.Analytical.GC7890.GCModel.ValvesEditor, vlv\r\n" +
			", Agilent.Analytical.GC7890.GCModel.InletEditor, inl\r\n" +
			", Agilent.Analytical.GC7890.GCModel.ColumnsEditor, col\r\n" +
			", Agilent.Analytical.GC7890.GCModel.OvenEditor, ovn\r\n" +
			", Agilent.Analytical.GC7890.GCModel.DetectorEditor, det\r\n" +
			", Agilent.Analytical.GC7890.GCModel.AuxHeaterEditor, axy\r\n" +
			", Agilent.Analytical.GC7890.GCModel.RTEMethodControl, rte\r\n" +
			", Agilent.Analytical.GC7890.GCModel.SignalEditorControl, sig\r\n" +
			", Agilent.Analytical.GC7890.GCModel.ConfigEditor, cfg\r\n" +
			", Agilent.Analytical.GC7890.GCModel.Backflush, opt\r\n" +
			"AgGC7890Counter.dll, Agilent.Analytical.GC7890.CounterMethodEditor, cnt\r\n" +
			", Agilent.Analytical.GC7890.GCModel.ReadinessEditor, rdy\r\n" +
			"Ag78xxCalculators.dll, Agilent.Analytical.GC7890.Calculators, cal";

		public virtual string SpecifyEditPanels()
		{
			// EditPanels is passed as the default for the setting named by EditPanelOverride, so a
			// subclass that changes either property changes the result.
			return Utility.GetConfigSetting(EditPanelOverride, EditPanels);
		}

		public virtual bool SupportsConstantFuelFlow()
		{
			return false;
		}

		public virtual bool SupportsRecoverableAlsErrors()
		{
			return false;
		}

		public virtual bool SupportsDualInjection()
		{
			return false;
		}

		public virtual bool SupportsEMF()
		{
			return false;
		}

		public virtual bool SupportsGatherLogs()
		{
			return false;
		}

		public virtual bool SupportsGetHS()
		{
			return false;
		}

		public virtual bool SupportsSetHS()
		{
			return false;
		}

		public virtual bool SupportsGetMSD()
		{
			return false;
		}

		public virtual bool SupportsSetMSD()
		{
			return false;
		}

		public virtual bool SupportsMSVent()
		{
			return false;
		}

		public virtual bool SupportsNpdH2OnOffEvent()
		{
			return false;
		}

		public virtual bool SupportsNewGCxGC()
		{
			return false;
		}

		public virtual bool SupportsOnlyOneInlet()
		{
			return false;
		}

		public virtual bool SupportsOrderedSandwichLayers()
		{
			return false;
		}

		public virtual bool SupportsSignalEventsGC()
		{
			return false;
		}

		public virtual bool SupportsSleepWake()
		{
			return false;
		}

		public virtual bool SupportsSlowOvenOption()
		{
			return false;
		}

		public virtual bool SupportsSysCommInfo()
		{
			return false;
		}

		public virtual bool SupportsTargetOffsetInNPDAdjust()
		{
			return false;
		}

		public virtual bool SupportsSeparateMSDZones()
		{
			return false;
		}

		public virtual bool SupportsHeliumConservationModule()
		{
			return false;
		}

		public virtual bool SupportsMMIPostRunTotalFlow()
		{
			return false;
		}

		public virtual bool SupportsPTVPostRunTotalFlow()
		{
			return false;
		}

		public virtual bool Requires2StartRequestsForValveRun()
		{
			return true;
		}

		public virtual bool SupportsGetMethodMetadata()
		{
			return false;
		}

		public virtual bool SupportsSystemHealthReport()
		{
			return false;
		}

		public virtual bool SupportsBlankEvaluation()
		{
			return false;
		}

		public virtual bool SupportsDetectorEvaluation()
		{
			return false;
		}

		public virtual bool SupportsIntuvoStyleOverlap()
		{
			return false;
		}

		public virtual bool SupportsIntuvoStyleBarcode()
		{
			return false;
		}

		public virtual bool SupportsDetFuelEvent()
		{
			return true;
		}

		public virtual bool SupportsDetMakeupEvent()
		{
			return true;
		}

		public virtual bool SupportsDetUtilityEvent()
		{
			return true;
		}

		public virtual bool SupportsSampleOverlapForInjectionVolumeOverride()
		{
			return true;
		}

		/// <summary>
		/// A new array is built on every read, so a caller that changes the returned array does not
		/// affect later reads.
		/// </summary>
		public virtual string[] DetectorPositionName => new string[3]
		{
			u18N.FRONT,
			u18N.BACK,
			u18N.AUX_DETECTOR_1
		};

		public virtual bool SupportsChangePSDGasType()
		{
			return false;
		}

		public virtual bool RequiresEventHosting => false;

		public virtual bool RequiresResetAlsMethod()
		{
			return true;
		}

		public virtual bool SupportsPreRunFlowTest()
		{
			return false;
		}

		public virtual bool SupportsPSDReadiness()
		{
			return false;
		}

		public virtual bool SupportsInletSleepMode()
		{
			return false;
		}

		public virtual bool SupportedExtendRunWSDL()
		{
			return false;
		}

		public virtual bool SupportsCancelMaintenanceAndDiagnostics()
		{
			return false;
		}

		public virtual bool SupportsNewShutdowns()
		{
			return false;
		}

		public virtual bool SupportsFWSequenceValidation()
		{
			return false;
		}

		public virtual bool SupportsSeptumPurgeFlowDiagnosticSignal()
		{
			return false;
		}

		public virtual bool SupportsPeakEvaluation()
		{
			return false;
		}

		public virtual bool SupportsGasifier()
		{
			return false;
		}

		public virtual bool SupportsSelector()
		{
			return false;
		}

		public virtual bool SupportsSignalIndexAndEventsWSDL()
		{
			return false;
		}

		public virtual bool SupportsSignalDownloadToGC()
		{
			return false;
		}

		public virtual bool SupportsBlankRunFailureActionInStartRequest()
		{
			return false;
		}

		public virtual bool SupportsQuietMode()
		{
			return false;
		}

		public virtual bool SupportsRecoverableErrorsWSDL()
		{
			return false;
		}

		public virtual bool Supports68xxStyleCPLabels()
		{
			return false;
		}

		public virtual bool SupportsPneumaticRTE()
		{
			return false;
		}

		public virtual bool SupportsSetInSequence()
		{
			return false;
		}
	}
}
