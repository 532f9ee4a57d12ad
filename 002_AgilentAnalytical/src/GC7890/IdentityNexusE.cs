/*
 * Describes the Nexus E model as a subclass of Identity, in the same way as the Nexus A identity.
 * The constructor records MODEL_NEXUS_E and builds the feature dictionary, and the remaining
 * members answer capability queries with constants, IsGCFeatureSupported keys or
 * Utility.IsWSDLFeatureSupported checks against WsdlVersionDate. It differs from Nexus A in
 * several fixed answers: feature selection, pretreatment, pre-run flow test, inlet sleep mode and
 * slow oven option all return false, GCDoesEZSP is false, valve positions 4 and 5 are refused, and
 * GetLTMType names the fourth thermal zone. Nothing is cached; each query is evaluated on every
 * call.
 */
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.F4DataSystemInterface;
using Agilent.Analytical.GC7890.RTEUI;
using Agilent.Analytical.GC7890.Signal;

namespace Agilent.Analytical.GC7890
{
    /// <summary>
    /// As with Nexus A, objects can only be made through the internal constructor.
    /// </summary>
    public class IdentityNexusE : Identity
    {
        /// <summary>
        /// Default constructor cannot be instantiated outside of this class
        /// </summary>
        private IdentityNexusE() {}

        /// <summary>
        /// Initializes a GC789X Nexus E instance with default values.
        /// </summary>
        /// <param name="configuration">The GCConnectionConfiguration instance, with the IP addresses.</param>
        internal IdentityNexusE(GCConnectionConfiguration configuration) : base(configuration)
        {
            // Both values are set once here; the keyed answers below are evaluated through
            // IsGCFeatureSupported on each call rather than stored.
            ThisGCType = GCType.MODEL_NEXUS_E;
            SupportedFeatures = CreateFeatureDictionary();
        }

        /// <summary>
        /// Fixed true answers such as this one do not depend on any key or on the WSDL date.
        /// </summary>
        public override bool IsNexusE()                                           { return true;  }
        public override bool SupportsFWSequenceValidation()                       { return true; }
        public override bool SupportsSetValveStatus()                             { return IsGCFeatureSupported("SET_VALVE_STATUS"); }
        public override bool SupportsPneumaticRTE()                               { return IsGCFeatureSupported("PNEUMATIC_RTE"); }
        public override bool SupportsSetInSequence()                              { return IsGCFeatureSupported("SET_IN_SEQUENCE"); }
        public override bool SupportsCancelMaintenanceAndDiagnostics()            { return true; }
        public override bool SupportedExtendRunWSDL()                             { return true; }
        /// <summary>
        /// Returns false unconditionally, unlike Nexus A, where the FEATURES_SELECTION key decides.
        /// </summary>
        public override bool SupportsFeatureSelection()                           { return false; }

        /// <summary>
        /// END_OF_COLUMN_5 maps to u18N.AUX_DETECTOR_1 and END_OF_COLUMN_31 to u18N.AUX_DETECTOR_2;
        /// the base class names every other connection.
        /// </summary>
        public override string ConnectionName(PneumaticConnectionEnum connection)
        {
            switch (connection)
            {
                case PneumaticConnectionEnum.END_OF_COLUMN_5: return u18N.AUX_DETECTOR_1;
                case PneumaticConnectionEnum.END_OF_COLUMN_31: return u18N.AUX_DETECTOR_2;
                default: return base.ConnectionName(connection);
            }
        }

        /// <summary>
        /// Same panel list as Nexus A: CR LF separated lines of assembly, type and tag, where the
        /// middle lines leave the assembly field empty. A panel change made for one model has to be
        /// repeated in the other if the two should stay alike.
        /// </summary>
        public override string EditPanels
        {
			get
			{
				return "AgGC7890AlsME.dll, Agilent.Analytical.GC7890.Als.AlsMethodEditorControl, inj\r\n" +
					", Agilent.Analytical.GC7890.GCModel.GasifierEditor, gas\r\n" +
					", Agilent.Analytical.GC7890.GCModel.SelectorEditor, sel\r\n" +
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
					"Ag78xxCalculators.dll, Agilent.Analytical.GC7890.Calculators, cal";
			}
		}

        /// <summary>
        /// Reported false for this model regardless of configuration.
        /// </summary>
        public override bool GCDoesEZSP                                               { get { return false; } }
        public override bool RequiresResetAlsMethod()                                 { return false;       }
        /// <summary>
        /// Only a reading equal to Nan8Bit is treated as bad.
        /// </summary>
        public override bool IsBadBCD(int reading)                                    { return reading == Nan8Bit; }
		/// <summary>
		/// Refuses exactly positions 4 and 5: 3 gives true, 4 and 5 give false, and 6 gives true.
		/// Negative numbers also pass, since they are below 4.
		/// </summary>
		public override bool IsValvePositionAllowed(int position)                      { return position < 4 || position > 5;}
		public override bool HasColumnCompSignals                                     { get { return true; } }
        /// <summary>
        /// Uses u18N.NavLink_8860 as its heading, where Nexus A uses u18N.NavLink_8890.
        /// </summary>
        public override string LinkHeading()                                          { return u18N.NavLink_8860; }
        public override double MaxOvenTempRateForOvenVoltage()                        { return 250; }
		public override int MaxValves                                                 { get { return 10; } }
        public override int MaxSizeEmfUDC                                             { get { return 64; } }
        /// <summary>
        /// Taken from the base-class NumberOfAnalyticalResultsChannels.
        /// </summary>
        public override int NumberOfSupportedChannels()                               { return NumberOfAnalyticalResultsChannels; }
        public override bool SupportsConstantFuelFlow()                               { return true;  }
        public override bool SupportsDataSystemContext()                              { return true;  }
        public override bool SupportsRecoverableAlsErrors()                           { return true;  }
        public override bool SupportsExtendedColumnInfo                               { get { return true; } }
        public override bool SupportsEMF()                                            { return true; }
        /// <summary>
        /// WSDL-gated answers pass a feature name, a threshold date and WsdlVersionDate to
        /// Utility.IsWSDLFeatureSupported.
        /// </summary>
        public override bool SupportsGatherLogs()                                     { return Utility.IsWSDLFeatureSupported("GatherLogs", "2017-02-01", WsdlVersionDate); }
        public override bool SupportsGetHS()                                          { return IsGCFeatureSupported("GETHSCONFIG"); }
        /// <summary>
        /// Fixed false, unlike Nexus A, where pretreatment follows the SAMPLE_PREP key.
        /// </summary>
        public override bool SupportsPretreat                                         { get { return false; } }
        public override bool SupportsSetHS()                                          { return IsGCFeatureSupported("SETHSCONFIG"); }
		public override bool SupportsGetMSD()                                         { return IsGCFeatureSupported("GETMSDCONFIG"); }
        public override bool SupportsSetMSD()                                         { return IsGCFeatureSupported("SETMSDCONFIG"); }
        public override bool SupportsMSVent()                                         { return true; }
		public override bool SupportsSeparateMSDZones()                               { return true; }
		public override bool SupportsOnlyOneInlet()                                   { return false; }
		public override bool SupportsOrderedSandwichLayers()                          { return true; }
        public override bool SupportsSignalEventsGC()                                 { return true; }
        public override bool SupportsSleepWake()                                      { return true; }
        /// <summary>
        /// True only when all four MSD and HS get/set keys are supported; evaluation stops at the
        /// first one that is not.
        /// </summary>
        public override bool SupportsSysCommInfo()                                    { return SupportsGetMSD() && SupportsSetMSD() && SupportsGetHS() && SupportsSetHS(); }
        public override bool SupportsTargetOffsetInNPDAdjust()                        { return true; }
        /// <summary>
        /// Any null link in the configuration chain gives false rather than an exception.
        /// </summary>
        public override bool SupportsHeliumConservationModule()                       { return Configuration?.GCConfiguration?.Fixed?.HeliumConservationModule?.ConfiguredForGC ?? false; }
        public override bool Requires2StartRequestsForValveRun()                      { return false; }
        public override bool RequiresEventHosting                                     { get { return true; } }        // Need updated DS to enable WSDL functions for editor.
        public override bool SupportsGetMethodMetadata()                              { return true; }
        public override bool SupportsIntuvoStyleOverlap()                             { return true; }
        public override bool SupportsIntuvoStyleBarcode()                             { return true; }
        public override bool SupportsChangePSDGasType()                               { return true;  }
        public override bool SupportsNpdH2OnOffEvent()                                { return true;  }
        /// <summary>
        /// Pre-run flow test, inlet sleep mode and slow oven option are off for this model, while
        /// Nexus A returns true for all three.
        /// </summary>
        public override bool SupportsPreRunFlowTest()                                 { return false; }
        public override bool SupportsInletSleepMode()                                 { return false; }
        public override bool SupportsSystemHealthReport()                             { return true;  }
        public override bool SupportsSlowOvenOption()                                 { return false;  }
        public override bool SupportsBlankEvaluation()                                { return Utility.IsWSDLFeatureSupported("BlankRunAnalysis", "2018-08-03", WsdlVersionDate); }
        public override bool SupportsDetectorEvaluation()                             { return Utility.IsWSDLFeatureSupported("ChromatographicAttributes", "2018-08-03", WsdlVersionDate); }
		/// <summary>
		/// The WSDL check runs before Configuration is read. The null test then guards access to
		/// Gasifier, and only a gasifier with ConfiguredForGC true yields true. SupportsSelector
		/// repeats this shape for the selector.
		/// </summary>
		public override bool SupportsGasifier()                                       { return Utility.IsWSDLFeatureSupported("Gasifier", "2020-01-06", WsdlVersionDate) && ((Configuration?.GCConfiguration?.Fixed?.Gasifier != null) && Configuration.GCConfiguration.Fixed.Gasifier.ConfiguredForGC); }
		public override bool SupportsSelector()                                       { return Utility.IsWSDLFeatureSupported("Selector", "2020-07-24", WsdlVersionDate) && ((Configuration?.GCConfiguration?.Fixed?.Selector != null) && Configuration.GCConfiguration.Fixed.Selector.ConfiguredForGC); }
		public override bool SupportsSignalIndexAndEventsWSDL()                       { return Utility.IsWSDLFeatureSupported("SignalIndexAndEvents", "2020-01-06", WsdlVersionDate); }
        public override bool SupportsSignalDownloadToGC()                             { return true; }
		public override bool SupportsBlankRunFailureActionInStartRequest()            { return Utility.IsWSDLFeatureSupported("BlankRunFailureActionInStartRequest", "2020-01-06", WsdlVersionDate); }
        public override bool SupportsNewShutdowns()                                   { return true; }
        public override bool SupportsSeptumPurgeFlowDiagnosticSignal()                { return true; }
        /// <summary>
        /// Fixed to ThermalZoneID.FourthZone for this model.
        /// </summary>
        public override ThermalZoneID GetLTMType()                                    { return ThermalZoneID.FourthZone; }
        public override bool SupportsRecoverableErrorsWSDL()                          { return IsGCFeatureSupported("SET_RECOVERABLE_ERRORS"); }
        public override bool Supports68xxStyleCPLabels()                              { return true; }
        /// <summary>
        /// Allows 32 ramps when the OvenRamps32 check passes, otherwise the base-class limit.
        /// </summary>
        public override int    MaxOvenRamps                                           { get { return Utility.IsWSDLFeatureSupported("OvenRamps32", "2021-02-22", WsdlVersionDate) ? 32 : base.MaxOvenRamps; } }
        /// <summary>
        /// Allows 50 persistent RTEs by default and 100 once the PersistentRTE100 check passes.
        /// </summary>
        public override int    MaxPersistentRTEs                                      { get { int retVal = 50; if (Utility.IsWSDLFeatureSupported("PersistentRTE100", "2021-02-22", WsdlVersionDate)) retVal = 100; return retVal; } }
        public override int    MaxVolatileRTEs                                        { get { return 0; } }                // Not supported by Nexus E.
        /// <summary>
        /// Read through the base-class GetEmfLogChunkSize on every access.
        /// </summary>
        public override int    EmfLogChunkSize                                        { get { return GetEmfLogChunkSize(); } }
    }
}
