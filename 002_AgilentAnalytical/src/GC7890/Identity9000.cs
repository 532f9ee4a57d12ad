/*
 * Describes the capabilities and limits of a 9000-series GC by overriding the base identity's
 * queries. Many answers are fixed. The rest come from three sources: named flags checked by
 * IsGCFeatureSupported, Utility.IsWSDLFeatureSupported weighed against the connected
 * WsdlVersionDate, and the firmware application tag parsed by IsNextuvoFW. Several queries combine
 * sources, so such a feature is on only when both the service interface and the GC report it.
 * IsNextuvoFW in turn drives the signal count, the valve count and the septum purge diagnostic
 * signal.
 */
using System;
using WS = Agilent.Analytical.WS7890.Client;
using u18N = Agilent.Analytical.GC7890.Internationalization.strings;

namespace Agilent.Analytical.GC7890
{
	public class Identity9000: Identity
	{
		private Identity9000() { }
		internal Identity9000(WS.GCConnectionConfiguration configuration) : base(configuration)
		{
			ThisGCType = GCType.MODEL_9000;
			// SupportedFeatures is filled here at construction, after the model type is set and
			// before any capability query on this instance can run.
			SupportedFeatures = CreateFeatureDictionary();
		}

		public override bool Is9000() { return true; }

		/// <summary>
		/// 9000 does not send an AlsMethodInfo when using WSDL download.
		/// </summary>
		public override bool RequiresResetAlsMethod() { return false; }

		public override bool SupportsFWSequenceValidation() { return true; }

		public override bool SupportsFeatureSelection() { return IsGCFeatureSupported("FEATURES_SELECTION"); }

		/// <summary>
		/// Number of channels the GC is capable of providing, not those which are actually enabled in a method.
		/// </summary>
		public override int NumberOfSignals()
		{
			// The default is eight signals for Nextuvo firmware and four otherwise. It is passed
			// to Utility.GetConfigSetting under the key NumberOfSignals, which gives the final
			// count.
			var defaultNumSignals = IsNextuvoFW() ? 8 : 4;
			return Utility.GetConfigSetting<int>("NumberOfSignals", defaultNumSignals);
		}

		public override bool SupportedExtendRunWSDL() { return IsGCFeatureSupported("EXTEND_RUN");	}

		public override bool SupportsSetValveStatus() { return IsGCFeatureSupported("SET_VALVE_STATUS"); }

		public override bool SupportsPneumaticRTE() { return IsGCFeatureSupported("PNEUMATIC_RTE");	}

		public override bool SupportsSetInSequence() { return IsGCFeatureSupported("SET_IN_SEQUENCE"); }

		public override string ConnectionName(WS.PneumaticConnectionEnum connection)
		{
			switch (connection)
			{
				case WS.PneumaticConnectionEnum.AUXPRESSURE1: return u18N.INLET;
				case WS.PneumaticConnectionEnum.AQM_DETECTORD1: return u18N.AQM_DetectorD1;
				case WS.PneumaticConnectionEnum.AQM_DETECTORD2: return u18N.AQM_DetectorD2;
			}

			return base.ConnectionName(connection);
		}
		public override string EditPanelOverride
		{ get { return "Editors9000GC"; }
		}

		public override string EditPanels
		{
			get
			{
				// Each line lists an assembly, a control type and a short key, separated by
				// commas. Lines whose first part is empty name no assembly file. The trailing
				// string.Empty adds nothing to the text.
				return ", Agilent.Analytical.GC7890.GCModel.AQMEditor, aqm\r\n" + // AqmEditor needs to be first,  it is used to show alarms and set readiness flags
							 "AgGC7890AlsME.dll, Agilent.Analytical.GC7890.Als.AlsMethodEditorControl, inj\r\n" +
							 ", Agilent.Analytical.GC7890.GCModel.ValvesEditor, vlv\r\n" +
							 ", Agilent.Analytical.GC7890.GCModel.InletEditor, inl\r\n" +
							 ", Agilent.Analytical.GC7890.GCModel.ColumnsEditor, col\r\n" +
							 ", Agilent.Analytical.GC7890.GCModel.OvenEditor, ovn\r\n" +
							 ", Agilent.Analytical.GC7890.GCModel.DetectorEditor, det\r\n" +
							 ", Agilent.Analytical.GC7890.GCModel.AuxHeaterEditor, axy\r\n" +
							 ", Agilent.Analytical.GC7890.GCModel.RTEMethodControl, rte\r\n" +
							 ", Agilent.Analytical.GC7890.GCModel.SignalEditorControl, sig\r\n" +
							 ", Agilent.Analytical.GC7890.GCModel.PerformanceEditor,perf\r\n" +
							 ", Agilent.Analytical.GC7890.GCModel.ConfigEditor, cfg\r\n" +
							 ", Agilent.Analytical.GC7890.GCModel.Backflush, opt\r\n" +
							 ", Agilent.Analytical.GC7890.GCModel.ReadinessEditor, rdy\r\n" +
							 "Ag78xxCalculators.dll, Agilent.Analytical.GC7890.Calculators, cal" +
							 string.Empty;
			}
		}

		public override bool GCDoesEZSP { get { return false; } }

		public override bool SupportsConsumables { get { return true; } }

		public override bool SupportsExtendedColumnInfo { get { return true; } }

		public override bool SupportsLinerDB { get { return true; } }

		public override bool SupportsSyringeDB { get { return true; } }

		public override bool HasColumnCompSignals { get { return IsGCFeatureSupported("COLUMN_COMP"); } }

		public override bool HasLockableColumns { get { return true; } }

		/// <summary>
		/// Decides whether a reading is an invalid indication for the GC.
		/// </summary>
		/// <param name="reading">Reading taken from the instrument.</param>
		public override bool IsBadBCD(int reading)
		{
			// Only the single value Identity.Nan8Bit counts as invalid; every other reading is
			// accepted.
			return (reading == Identity.Nan8Bit);
		}

		public override string LinkHeading()
		{
			return u18N.NavLink_9K;
		}

		public override double MaxOvenTempRateForOvenVoltage()
		{
			return 250.0;
		}

		public override int MaxSizeEmfUDC
		{
			get { return 64; }
		}

		public override int MaxColumns { get { return 2; } }

		/// <summary>
		/// Nextuvo firmware allows ten valves and other firmware eight. IsValvePositionAllowed
		/// derives its lower bound from this value.
		/// </summary>
		public override int MaxValves { get { return IsNextuvoFW() ? 10 : 8; } }

		public override int NumberOfSupportedChannels()	{ return NumberOfAnalyticalResultsChannels; }

		public override bool SupportsConstantFuelFlow() { return true;	}

		public override bool SupportsDataSystemContext()
		{
			return IsGCFeatureSupported("BLANK_RUN_ANALYSIS");
		}

		public override bool SupportsRecoverableAlsErrors() { return true; }

		public override bool SupportsEMF() { return true; }

		public override bool SupportsGatherLogs() { return Utility.IsWSDLFeatureSupported("GatherLogs", "2017-02-01", WsdlVersionDate); }

		public override bool SupportsGetHS()
		{
			return IsGCFeatureSupported("GETHSCONFIG");
		}
		public override bool SupportsSetHS()
		{
			return IsGCFeatureSupported("SETHSCONFIG");
		}

		public override bool SupportsGetMSD()
		{
			return IsGCFeatureSupported("GETMSDCONFIG");
		}

		public override bool SupportsPretreat
		{
			get { return false; }
		}

		public override bool SupportsSetMSD()
		{
			return IsGCFeatureSupported("SETMSDCONFIG");
		}

		public override bool SupportsMSVent() { return true; }

		/// <summary>
		/// Return true, if the H2 event can be sent to the NPD.
		/// NOTE: As long as the GC is not sleeping.
		/// </summary>
		public override bool SupportsNpdH2OnOffEvent() { return true; }

		public override bool SupportsOnlyOneInlet() { return true; }

		public override bool SupportsOrderedSandwichLayers() { return true; }

		/// <summary>
		/// Unlike the signal-events check below, either source is enough here: a service interface
		/// that supports SampleOverlap or the GC's SAMPLE_OVERLAP flag.
		/// </summary>
		public override bool SupportsSampleOverlap() { return (Utility.IsWSDLFeatureSupported("SampleOverlap", "2016-09-05", WsdlVersionDate) ||
			IsGCFeatureSupported("SAMPLE_OVERLAP"));
		}

		/// <summary>
		/// Requires both the service interface check and the GC's SIGNAL_EVENTS flag.
		/// </summary>
		public override bool SupportsSignalEventsGC() { return Utility.IsWSDLFeatureSupported("IsFeatureSupported", "2016-09-05", WsdlVersionDate) && IsGCFeatureSupported("SIGNAL_EVENTS"); }

		public override bool SupportsSleepWake() { return true; }

		public override bool SupportsSeparateMSDZones() { return true; }

		/// <summary>
		/// True only when the GC can both get and set MSD and headspace configuration.
		/// </summary>
		public override bool SupportsSysCommInfo() { return SupportsGetMSD() && SupportsSetMSD() && SupportsGetHS() && SupportsSetHS(); }

		public override bool SupportsTargetOffsetInNPDAdjust() { return true; }

		public override bool SupportsHeliumConservationModule()
		{
			var HCMConfigured = Configuration?.GCConfiguration?.Fixed?.HeliumConservationModule?.ConfiguredForGC;
			// A missing configuration at any level, or an unset flag, counts as no helium
			// conservation module.
			return (HCMConfigured.HasValue) ? HCMConfigured.Value : false;
		}

		/// <summary>
		/// Return true, if the GC should record the actual total flow (at end of the run).
		/// </summary>
		public override bool SupportsMMIPostRunTotalFlow()
		{
			return Utility.IsWSDLFeatureSupported("IsFeatureSupported", "2016-09-05", WsdlVersionDate) && IsGCFeatureSupported("MMI_POSTRUN_TOTALFLOW");
		}

		public override bool SupportsSystemHealthReport() { return true; }

		/// <summary>
		/// Return true, if the GC should do blank run compatibility checking.
		/// </summary>
		public override bool SupportsBlankEvaluation()
		{
			var supportsWSDL = Utility.IsWSDLFeatureSupported("IsFeatureSupported", "2016-09-05", WsdlVersionDate);
			var supportsGC = IsGCFeatureSupported("BLANK_RUN_ANALYSIS");
			return supportsWSDL && supportsGC;
		}

		/// <summary>
		/// Return true, if the GC should detector malfunction checkups (NPD, ECD, ..).
		/// </summary>
		public override bool SupportsDetectorEvaluation()
		{
			return Utility.IsWSDLFeatureSupported("ChromatographicAttributes", "2018-08-03", WsdlVersionDate);
		}

		/// <summary>
		/// Return true, if the GC should do peak/RT checking.
		/// </summary>
		public override bool SupportsPeakEvaluation()
		{
			var supportsData = Utility.CDSSupportsPeakEvaluation();
			var supportsWSDL = Utility.IsWSDLFeatureSupported("PeakEvaluation", "2020-10-19", WsdlVersionDate);
			var supportsGC = IsGCFeatureSupported("peak_evaluation");
			// Peak evaluation needs all three: the data system, the service interface and the GC's
			// lowercase peak_evaluation flag.
			return supportsData && supportsWSDL && supportsGC;
		}

		public override bool Requires2StartRequestsForValveRun() { return false; }

		public override bool RequiresEventHosting { get { return true; } }

		public override bool SupportsGetMethodMetadata()
		{
			return Utility.IsWSDLFeatureSupported("GetMethodMetadata", "2016-03-01", WsdlVersionDate);
		}

		public override string[] DetectorPositionName
		{
			// Two detector positions, named with the same AQM strings that ConnectionName returns
			// for the AQM detector lines.
			get { return new string[] { u18N.AQM_DetectorD1, u18N.AQM_DetectorD2 }; }
		}

		/// <summary>If the GC supports a method which detects overlap dynamically</summary>
		public override bool SupportsIntuvoStyleOverlap()
		{
			return true;
		}
		public override bool SupportsIntuvoStyleBarcode() { return true; }

		/// <summary>If the GC supports a flow test before each run</summary>
		public override bool SupportsPreRunFlowTest() { return true; }

		/// <summary>Return true, if the GC supports sleep mode in the inlet</summary>
		public override bool SupportsInletSleepMode() { return true; }
		/// <summary>Return true, if the GC supports sample overlap</summary>
		public override bool SupportsSampleOverlapForInjectionVolumeOverride()
		{
			// Firmware tags that do not start with A.01 are allowed outright. For A.01 tags, the
			// third and fourth dot-separated parts are parsed and summed. For example,
			// A.01.02.3000 gives 2 + 3000 = 3002, which is below 5000, so the result is false,
			// while A.01.02.4999 gives 5001 and returns true. A part that is not a number also
			// gives false.
			var tag = Configuration.GCConfiguration.Fixed.FWRevision.GCApplication;
			if (tag.StartsWith("A.01"))
			{
				string[] tags = tag.Split('.');
				int rev, build = 0;
				bool ok = Int32.TryParse(tags[2], out rev);
				if (ok)
					ok = Int32.TryParse(tags[3], out build);

				if (!ok)
					return false;

				if (rev + build < 5000)
					return false;

				return true;
			}

			return true;
		}

		public override bool IsValvePositionAllowed(int position)
		{
			if (position == 0) { return true; }

			// Position 0 is always allowed. Otherwise the lowest allowed position is four below
			// MaxValves: 4 and up with eight valves, 6 and up with ten.
			return position >= MaxValves - 4;
		}

		public override bool IsNextuvoFW()
		{
			// Without a firmware tag, the GC is treated as non-Nextuvo.
			if (Configuration?.GCConfiguration?.Fixed?.FWRevision?.GCApplication == null)
				return false;
			string tag = Configuration.GCConfiguration.Fixed.FWRevision.GCApplication;
			if (tag.StartsWith("A.01"))  //Version A.01.xx.xx set the initial NextUvo FW to include acquisition, but not analysis so we need to distinguish the two.
				return false;

			// The first dot-separated part must parse as an integer greater than 1. For example,
			// 2.00.01 gives true and 1.05 gives false. A tag whose first part is a letter, such as
			// B.02, also gives false because the parse fails.
			string[] tags = tag.Split('.');
			int major = 0;
			var tryParse = Int32.TryParse(tags[0], out major);
			if (tryParse)
				return (major > 1);
			else
				return false;
		}

		public override bool SupportsSignalIndexAndEventsWSDL() { return Utility.IsWSDLFeatureSupported("SignalIndexAndEvents", "2020-01-06", WsdlVersionDate); }

		public override bool SupportsSignalDownloadToGC() { return true; }
		public override bool SupportsBlankRunFailureActionInStartRequest() { return Utility.IsWSDLFeatureSupported("BlankRunFailureActionInStartRequest", "2020-01-06", WsdlVersionDate); }

        public override bool SupportsNewShutdowns() { return true; }

		/// <summary>
		/// Tied directly to IsNextuvoFW, so A.01 firmware reports no septum purge diagnostic
		/// signal.
		/// </summary>
		public override bool SupportsSeptumPurgeFlowDiagnosticSignal() { return IsNextuvoFW(); }

		public override bool SupportsQuietMode()
		{
			var supportsWSDL = Utility.IsWSDLFeatureSupported("QuietMode", "2020-12-03", WsdlVersionDate);
			var supportsGC = IsGCFeatureSupported("QUIET_MODE");
			return supportsWSDL && supportsGC;
		}

		public override bool SupportsRecoverableErrorsWSDL() { return IsGCFeatureSupported("SET_RECOVERABLE_ERRORS"); }

		public override bool Supports68xxStyleCPLabels() { return true; }

		public override int MaxOvenRamps {
			get {
				// Allows 32 ramps only when the service interface supports OvenRamps32; otherwise
				// the base class limit applies.
				if (Utility.IsWSDLFeatureSupported("OvenRamps32", "2021-02-22", WsdlVersionDate) == true)
					return 32;
				else
					return base.MaxOvenRamps;
			}
		}
		public override int MaxPersistentRTEs {
			get {
				// Allows 50 persistent run-time events by default, raised to 100 when the service
				// interface supports PersistentRTE100.
				int max = 50;
				if (Utility.IsWSDLFeatureSupported("PersistentRTE100", "2021-02-22", WsdlVersionDate) == true)
					max = 100;

				return max;
			}
		}

		/// <summary>
		/// No volatile run-time events are offered, only persistent ones.
		/// </summary>
		public override int MaxVolatileRTEs { get { return 0; } }

		/// <summary>
		/// Computed by GetEmfLogChunkSize on every read.
		/// </summary>
		public override int EmfLogChunkSize => GetEmfLogChunkSize();
	}
}
