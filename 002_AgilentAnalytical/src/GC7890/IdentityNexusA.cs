/*
 * Describes the Nexus A model to the rest of the GC7890 code as a subclass of Identity. The
 * constructor records the model type and builds the feature dictionary, and every other member
 * overrides a capability query. Answers come in three forms: a fixed constant, a string key
 * checked through IsGCFeatureSupported, or a feature name and threshold date checked through
 * Utility.IsWSDLFeatureSupported against WsdlVersionDate. A few combine these, such as
 * SupportsSysCommInfo, which needs four keyed answers, and SupportsGasifier, which pairs a WSDL
 * check with the fixed configuration. Nothing is cached, so each query is evaluated afresh on
 * every call.
 */
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.F4DataSystemInterface;
using Agilent.Analytical.GC7890.RTEUI;
using Agilent.Analytical.GC7890.Signal;

namespace Agilent.Analytical.GC7890
{
    /// <summary>
    /// Instances can only be made from within this assembly, through the internal constructor,
    /// because the parameterless one is private.
    /// </summary>
    public class IdentityNexusA : Identity
    {
        /// <summary>
        /// Default constructor cannot be instantiated outside of this class
        /// </summary>
        private IdentityNexusA() {}

        /// <summary>
        /// Initializes a GC789X Nexus A instance with default values.
        /// </summary>
        /// <param name="configuration">The GCConnectionConfiguration instance, with the IP addresses.</param>
        internal IdentityNexusA(GCConnectionConfiguration configuration) : base(configuration)
        {
            // Both values are set once here; the keyed capability answers below are evaluated
            // through IsGCFeatureSupported each time they are asked rather than stored.
            ThisGCType = GCType.MODEL_NEXUS_A;
            SupportedFeatures = CreateFeatureDictionary();
        }

        /// <summary>
        /// Fixed answers such as this one hold for every Nexus A, while the keyed ones beside them
        /// depend on the result of the key lookup.
        /// </summary>
        public override bool SupportsFWSequenceValidation()                       { return true; }
        public override bool SupportsSetValveStatus()                             { return IsGCFeatureSupported("SET_VALVE_STATUS"); }
        public override bool SupportsPneumaticRTE()                               { return IsGCFeatureSupported("PNEUMATIC_RTE"); }
        public override bool SupportsSetInSequence()                              { return IsGCFeatureSupported("SET_IN_SEQUENCE"); }
        public override bool SupportsCancelMaintenanceAndDiagnostics()            { return true; }
		/// <summary>
		/// Feature selection is gated by a key here, whereas the Nexus E identity returns false
		/// outright.
		/// </summary>
		public override bool SupportsFeatureSelection()                           { return IsGCFeatureSupported("FEATURES_SELECTION"); }
        public override bool IsNexusA()                                           { return true; }
        public override bool SupportedExtendRunWSDL()                             { return true; }

        /// <summary>
        /// Renames two end-of-column connections to the auxiliary detector labels: END_OF_COLUMN_5
        /// gives u18N.AUX_DETECTOR_1 and END_OF_COLUMN_31 gives u18N.AUX_DETECTOR_2. Every other
        /// connection, including any value not named in the switch, gets whatever the base class
        /// returns.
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
        /// Shares the SAMPLE_PREP key with SupportsPretreat, so the two answers always agree.
        /// </summary>
        public override bool DoesSamplePrepInFirmware                                 { get { return IsGCFeatureSupported("SAMPLE_PREP"); } }
        /// <summary>
        /// Lists editor panels one per line, separated by CR LF, each as three comma-separated
        /// fields: an assembly file, a type name and a short tag. Only the first and last lines
        /// name an assembly; the lines between start with a comma and leave that field empty. A new
        /// panel goes in as another line of the same three-field shape.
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
        public override bool SupportsConsumables                                      { get { return true; } }
        public override bool SupportsExtendedColumnInfo                               { get { return true; } }
        public override bool SupportsLinerDB                                          { get { return IsGCFeatureSupported("LINER_INFO"); } }
        public override bool SupportsPretreat                                         { get { return IsGCFeatureSupported("SAMPLE_PREP"); } }
        public override bool SupportsSyringeDB                                        { get { return IsGCFeatureSupported("SYRINGE_INFO"); } }
        public override bool RequiresResetAlsMethod()	                              { return false;       }
        public override bool HasColumnCompSignals                                     { get { return true; } }
        public override bool HasLockableColumns                                       { get { return true; } }
        /// <summary>
        /// Only a reading exactly equal to Nan8Bit counts as bad; every other integer is accepted.
        /// </summary>
        public override bool IsBadBCD(int reading)                                    { return reading == Nan8Bit; }
        public override string LinkHeading()                                          { return u18N.NavLink_8890; }
        public override double MaxOvenTempRateForOvenVoltage()                        { return 250; }
        public override int MaxSizeEmfUDC                                             { get { return 64; } }
        public override int MaxValves                                                 { get { return 10; } }
        /// <summary>
        /// The channel count comes from the base-class NumberOfAnalyticalResultsChannels rather
        /// than a fixed number.
        /// </summary>
        public override int NumberOfSupportedChannels()                               { return NumberOfAnalyticalResultsChannels; }
        public override bool SupportsConstantFuelFlow()                               { return true; }
        public override bool SupportsDataSystemContext()                              { return true; }
        public override bool SupportsRecoverableAlsErrors()                           { return true; }
        /// <summary>
        /// Dual injection depends on the data system through Utility, not on any key or WSDL date
        /// of this instrument.
        /// </summary>
        public override bool SupportsDualInjection()                                  { return Utility.DataSystemSupportsDualInjection(); }
        public override bool SupportsEMF()                                            { return true; }
        /// <summary>
        /// WSDL-gated answers pass a feature name, a threshold date and this instrument's
        /// WsdlVersionDate. The same pattern serves gather logs, PSD readiness, blank and detector
        /// evaluation, gasifier, selector and the ramp and RTE limits below.
        /// </summary>
        public override bool SupportsFourthDetector()                                 { return Utility.IsWSDLFeatureSupported("FourthDetector", "2017-06-27", WsdlVersionDate); }
        public override bool SupportsGatherLogs()                                     { return Utility.IsWSDLFeatureSupported("GatherLogs", "2017-02-01", WsdlVersionDate); }
        public override bool SupportsGetHS()                                          { return IsGCFeatureSupported("GETHSCONFIG"); }
        public override bool SupportsSetHS()                                          { return IsGCFeatureSupported("SETHSCONFIG"); }
        public override bool SupportsGetMSD()										  { return IsGCFeatureSupported("GETMSDCONFIG"); }
        public override bool SupportsSetMSD()                                         { return IsGCFeatureSupported("SETMSDCONFIG"); }
		public override bool SupportsMSVent()                                         { return true; }
		public override bool SupportsOnlyOneInlet()                                   { return false; }
		public override bool SupportsOrderedSandwichLayers()                          { return true; }
        public override bool SupportsSignalEventsGC()                                 { return true; }
        public override bool SupportsSleepWake()                                      { return true; }
        public override bool SupportsSlowOvenOption()                                 { return true; }
        /// <summary>
        /// True only when all four keys GETMSDCONFIG, SETMSDCONFIG, GETHSCONFIG and SETHSCONFIG are
        /// supported. Because &amp;&amp; stops at the first false, a missing GETMSDCONFIG skips the
        /// other three lookups.
        /// </summary>
        public override bool SupportsSysCommInfo()                                    { return SupportsGetMSD() && SupportsSetMSD() && SupportsGetHS() && SupportsSetHS(); }
        public override bool SupportsTargetOffsetInNPDAdjust()                        { return true;  }
        public override bool SupportsSeparateMSDZones()                               { return true; }
        /// <summary>
        /// The null-conditional chain turns a missing Configuration, GCConfiguration, Fixed section
        /// or module into false instead of throwing; only a present module with ConfiguredForGC
        /// true gives true.
        /// </summary>
        public override bool SupportsHeliumConservationModule()                       { return Configuration?.GCConfiguration?.Fixed?.HeliumConservationModule?.ConfiguredForGC ?? false; }
        public override bool SupportsMMIPostRunTotalFlow()                            { return true; }
        public override bool SupportsPTVPostRunTotalFlow()                            { return true; }
        public override bool Requires2StartRequestsForValveRun()                      { return false; }
        public override bool RequiresEventHosting                                     { get { return true; } }        // Need updated DS to enable WSDL functions for editor.
        /// <summary>
        /// Reads the NumberOfSignals setting, with 8 passed as the fallback value.
        /// </summary>
        public override int     NumberOfSignals()                                     { return Utility.GetConfigSetting<int>("NumberOfSignals", 8); }
        public override bool SupportsGetMethodMetadata()                              { return true;  }
		/// <summary>
		/// Builds a new four-element array on every get, in the order front, back, auxiliary 1,
		/// auxiliary 2. Callers index it by detector position and can alter their copy without
		/// affecting later reads.
		/// </summary>
		public override string[] DetectorPositionName { get { return new string[] { u18N.FRONT, u18N.BACK, u18N.AUX_DETECTOR_1, u18N.AUX_DETECTOR_2 }; } }
        public override bool SupportsIntuvoStyleOverlap()                             { return true; }
        public override bool SupportsIntuvoStyleBarcode()                             { return true; }
        public override bool SupportsChangePSDGasType()                               { return true;  }
        public override bool SupportsNpdH2OnOffEvent()                                { return true;  }
        public override bool SupportsPreRunFlowTest()                                 {
            return true;
        }
        public override bool SupportsPSDReadiness()                                   { return Utility.IsWSDLFeatureSupported("PSDReadiness", "2018-08-03", WsdlVersionDate); }
        public override bool SupportsInletSleepMode()                                 { return true; }
        public override bool SupportsSystemHealthReport()                             { return true;  }
        public override bool SupportsBlankEvaluation()                                { return Utility.IsWSDLFeatureSupported("BlankRunAnalysis", "2018-08-03", WsdlVersionDate); }
        public override bool SupportsDetectorEvaluation()                             { return Utility.IsWSDLFeatureSupported("ChromatographicAttributes", "2018-08-03", WsdlVersionDate); }
        /// <summary>
        /// All three conditions must hold: the data system must support peak evaluation, the WSDL
        /// date must reach the ChromatographicAttributes threshold used here, and the
        /// peak_evaluation key must be supported. Short-circuiting means the key lookup runs only
        /// if the first two pass.
        /// </summary>
        public override bool SupportsPeakEvaluation()                                 { return Utility.CDSSupportsPeakEvaluation() && Utility.IsWSDLFeatureSupported("ChromatographicAttributes", "2020-10-19", WsdlVersionDate) && IsGCFeatureSupported("peak_evaluation"); }
		/// <summary>
		/// The WSDL check runs first, so Configuration is not examined at all when it fails. The
		/// explicit null test then guards the access to Gasifier, and only a gasifier with
		/// ConfiguredForGC true yields true. SupportsSelector follows the same shape.
		/// </summary>
		public override bool SupportsGasifier()                                       { return Utility.IsWSDLFeatureSupported("Gasifier", "2020-01-06", WsdlVersionDate) && ((Configuration?.GCConfiguration?.Fixed?.Gasifier != null) && Configuration.GCConfiguration.Fixed.Gasifier.ConfiguredForGC); }
		public override bool SupportsSelector()                                       { return Utility.IsWSDLFeatureSupported("Selector", "2020-07-24", WsdlVersionDate) && ((Configuration?.GCConfiguration?.Fixed?.Selector != null) && Configuration.GCConfiguration.Fixed.Selector.ConfiguredForGC); }
		public override bool SupportsSignalIndexAndEventsWSDL()                       { return Utility.IsWSDLFeatureSupported("SignalIndexAndEvents", "2020-01-06", WsdlVersionDate); }
        public override bool SupportsSignalDownloadToGC()                             { return true; }
		public override bool SupportsBlankRunFailureActionInStartRequest()            { return Utility.IsWSDLFeatureSupported("BlankRunFailureActionInStartRequest", "2020-01-06", WsdlVersionDate); }
        public override bool SupportsNewShutdowns()                                   { return true; }
        public override bool SupportsSeptumPurgeFlowDiagnosticSignal()                { return true; }
        public override bool SupportsRecoverableErrorsWSDL()                          { return IsGCFeatureSupported("SET_RECOVERABLE_ERRORS"); }
        public override bool Supports68xxStyleCPLabels()                              { return true; }
        /// <summary>
        /// If the OvenRamps32 check passes the limit is 32; otherwise it is whatever the base class
        /// reports.
        /// </summary>
        public override int    MaxOvenRamps                                           { get { return Utility.IsWSDLFeatureSupported("OvenRamps32", "2021-02-22", WsdlVersionDate) ? 32 : base.MaxOvenRamps; } }
        /// <summary>
        /// Starts at 50 and is raised to 100 only when the PersistentRTE100 WSDL check passes.
        /// </summary>
        public override int    MaxPersistentRTEs                                      { get { int retVal = 50; if (Utility.IsWSDLFeatureSupported("PersistentRTE100", "2021-02-22", WsdlVersionDate)) retVal = 100; return retVal; } }
        public override int    MaxVolatileRTEs                                        { get { return 0; } }                // Not supported by Nexus A.
        /// <summary>
        /// Delegates to the base-class GetEmfLogChunkSize each time it is read.
        /// </summary>
        public override int    EmfLogChunkSize                                        { get { return GetEmfLogChunkSize(); } }
    }
}
