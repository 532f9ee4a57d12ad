namespace Agilent.Analytical.Drivers.LanteNor {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class LanteNorClient : System.ServiceModel.ClientBase<LanteNor>, LanteNor {
        
        public LanteNorClient() {
        }
        
        public LanteNorClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LanteNorClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LanteNorClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LanteNorClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AppendSequenceElementsResponse LanteNor.AppendSequenceElements(AppendSequenceElementsRequest request) {
            return base.Channel.AppendSequenceElements(request);
        }
        
        public AppendSequenceElementsResponseArgs AppendSequenceElements(string RequestHeader, AppendSequenceElementsRequestArgs AppendSequenceElementsRequest1) {
            AppendSequenceElementsRequest inValue = new AppendSequenceElementsRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.AppendSequenceElementsRequest1 = AppendSequenceElementsRequest1;
            AppendSequenceElementsResponse retVal = ((LanteNor)(this)).AppendSequenceElements(inValue);
            return retVal.AppendSequenceElementsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalibrateSubsystemResponse LanteNor.CalibrateSubsystem(CalibrateSubsystemRequest request) {
            return base.Channel.CalibrateSubsystem(request);
        }
        
        public object CalibrateSubsystem(string RequestHeader, Subsystem CalibrateSubsystemRequest1) {
            CalibrateSubsystemRequest inValue = new CalibrateSubsystemRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.CalibrateSubsystemRequest1 = CalibrateSubsystemRequest1;
            CalibrateSubsystemResponse retVal = ((LanteNor)(this)).CalibrateSubsystem(inValue);
            return retVal.CalibrateSubsystemResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ClearCounterResponse LanteNor.ClearCounter(ClearCounterRequest request) {
            return base.Channel.ClearCounter(request);
        }
        
        public object ClearCounter(string RequestHeader, CounterSelector ClearCounterRequest1) {
            ClearCounterRequest inValue = new ClearCounterRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.ClearCounterRequest1 = ClearCounterRequest1;
            ClearCounterResponse retVal = ((LanteNor)(this)).ClearCounter(inValue);
            return retVal.ClearCounterResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ClearSequenceResponse LanteNor.ClearSequence(ClearSequenceRequest request) {
            return base.Channel.ClearSequence(request);
        }
        
        public ClearSequenceResponseArgs ClearSequence(string RequestHeader, ClearSequenceRequestArgs ClearSequenceRequest1) {
            ClearSequenceRequest inValue = new ClearSequenceRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.ClearSequenceRequest1 = ClearSequenceRequest1;
            ClearSequenceResponse retVal = ((LanteNor)(this)).ClearSequence(inValue);
            return retVal.ClearSequenceResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConfirmLicenseResponse LanteNor.ConfirmLicense(ConfirmLicenseRequest request) {
            return base.Channel.ConfirmLicense(request);
        }
        
        public Owner ConfirmLicense(string RequestHeader, object ConfirmLicenseRequest1) {
            ConfirmLicenseRequest inValue = new ConfirmLicenseRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.ConfirmLicenseRequest1 = ConfirmLicenseRequest1;
            ConfirmLicenseResponse retVal = ((LanteNor)(this)).ConfirmLicense(inValue);
            return retVal.ConfirmLicenseResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DiagnosticsResponse LanteNor.Diagnostics(DiagnosticsRequest request) {
            return base.Channel.Diagnostics(request);
        }
        
        public Diagnostics Diagnostics(string RequestHeader, object DiagnosticRequest) {
            DiagnosticsRequest inValue = new DiagnosticsRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.DiagnosticRequest = DiagnosticRequest;
            DiagnosticsResponse retVal = ((LanteNor)(this)).Diagnostics(inValue);
            return retVal.DiagnosticResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EchoResponse LanteNor.Echo(EchoRequest request) {
            return base.Channel.Echo(request);
        }
        
        public string Echo(string RequestHeader, string EchoRequest1) {
            EchoRequest inValue = new EchoRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.EchoRequest1 = EchoRequest1;
            EchoResponse retVal = ((LanteNor)(this)).Echo(inValue);
            return retVal.EchoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetActiveScheduleResponse LanteNor.GetActiveSchedule(GetActiveScheduleRequest request) {
            return base.Channel.GetActiveSchedule(request);
        }
        
        public GetActiveScheduleResponseArgs GetActiveSchedule(string RequestHeader, GetActiveScheduleRequestArgs GetActiveScheduleRequest1) {
            GetActiveScheduleRequest inValue = new GetActiveScheduleRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetActiveScheduleRequest1 = GetActiveScheduleRequest1;
            GetActiveScheduleResponse retVal = ((LanteNor)(this)).GetActiveSchedule(inValue);
            return retVal.GetActiveScheduleResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetActiveScheduleEndResponse LanteNor.GetActiveScheduleEnd(GetActiveScheduleEndRequest request) {
            return base.Channel.GetActiveScheduleEnd(request);
        }
        
        public ActiveScheduleEnd GetActiveScheduleEnd(string RequestHeader, object GetActiveScheduleEndRequest1) {
            GetActiveScheduleEndRequest inValue = new GetActiveScheduleEndRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetActiveScheduleEndRequest1 = GetActiveScheduleEndRequest1;
            GetActiveScheduleEndResponse retVal = ((LanteNor)(this)).GetActiveScheduleEnd(inValue);
            return retVal.GetActiveScheduleEndResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAvailableTestResponse LanteNor.GetAvailableTest(GetAvailableTestRequest request) {
            return base.Channel.GetAvailableTest(request);
        }
        
        public string[] GetAvailableTest(string RequestHeader, object GetAvailableTestRequest1) {
            GetAvailableTestRequest inValue = new GetAvailableTestRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetAvailableTestRequest1 = GetAvailableTestRequest1;
            GetAvailableTestResponse retVal = ((LanteNor)(this)).GetAvailableTest(inValue);
            return retVal.GetAvailableTestResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetClockDateTimeResponse LanteNor.GetClockDateTime(GetClockDateTimeRequest request) {
            return base.Channel.GetClockDateTime(request);
        }
        
        public ClockDateTime GetClockDateTime(string RequestHeader, object GetClockDateTimeRequest1) {
            GetClockDateTimeRequest inValue = new GetClockDateTimeRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetClockDateTimeRequest1 = GetClockDateTimeRequest1;
            GetClockDateTimeResponse retVal = ((LanteNor)(this)).GetClockDateTime(inValue);
            return retVal.GetClockDateTimeResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCounterStatusResponse LanteNor.GetCounterStatus(GetCounterStatusRequest request) {
            return base.Channel.GetCounterStatus(request);
        }
        
        public CounterStatusElement[] GetCounterStatus(string RequestHeader, GetCounterStatusRequestArgs GetCounterStatusRequest1) {
            GetCounterStatusRequest inValue = new GetCounterStatusRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetCounterStatusRequest1 = GetCounterStatusRequest1;
            GetCounterStatusResponse retVal = ((LanteNor)(this)).GetCounterStatus(inValue);
            return retVal.GetCounterStatusResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCounterThresholdResponse LanteNor.GetCounterThreshold(GetCounterThresholdRequest request) {
            return base.Channel.GetCounterThreshold(request);
        }
        
        public CounterValue GetCounterThreshold(string RequestHeader, CounterSelector GetCounterThresholdRequest1) {
            GetCounterThresholdRequest inValue = new GetCounterThresholdRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetCounterThresholdRequest1 = GetCounterThresholdRequest1;
            GetCounterThresholdResponse retVal = ((LanteNor)(this)).GetCounterThreshold(inValue);
            return retVal.GetCounterThresholdResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDisplayLinesResponse LanteNor.GetDisplayLines(GetDisplayLinesRequest request) {
            return base.Channel.GetDisplayLines(request);
        }
        
        public DisplayLines GetDisplayLines(string RequestHeader, object GetDisplayLinesRequest1) {
            GetDisplayLinesRequest inValue = new GetDisplayLinesRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetDisplayLinesRequest1 = GetDisplayLinesRequest1;
            GetDisplayLinesResponse retVal = ((LanteNor)(this)).GetDisplayLines(inValue);
            return retVal.GetDisplayLinesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDisplayModeResponse LanteNor.GetDisplayMode(GetDisplayModeRequest request) {
            return base.Channel.GetDisplayMode(request);
        }
        
        public DisplayMode GetDisplayMode(string RequestHeader, object GetDisplayModeRequest1) {
            GetDisplayModeRequest inValue = new GetDisplayModeRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetDisplayModeRequest1 = GetDisplayModeRequest1;
            GetDisplayModeResponse retVal = ((LanteNor)(this)).GetDisplayMode(inValue);
            return retVal.GetDisplayModeResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetEffectiveConfigurationResponse LanteNor.GetEffectiveConfiguration(GetEffectiveConfigurationRequest request) {
            return base.Channel.GetEffectiveConfiguration(request);
        }
        
        public GetEffectiveConfigurationResponseArgs GetEffectiveConfiguration(string RequestHeader, object GetEffectiveConfigurationRequest1) {
            GetEffectiveConfigurationRequest inValue = new GetEffectiveConfigurationRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetEffectiveConfigurationRequest1 = GetEffectiveConfigurationRequest1;
            GetEffectiveConfigurationResponse retVal = ((LanteNor)(this)).GetEffectiveConfiguration(inValue);
            return retVal.GetEffectiveConfigurationResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetElectromechanicalStateResponse LanteNor.GetElectromechanicalState(GetElectromechanicalStateRequest request) {
            return base.Channel.GetElectromechanicalState(request);
        }
        
        public ElectromechanicalState GetElectromechanicalState(string RequestHeader, object GetElectromechanicalStateRequest1) {
            GetElectromechanicalStateRequest inValue = new GetElectromechanicalStateRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetElectromechanicalStateRequest1 = GetElectromechanicalStateRequest1;
            GetElectromechanicalStateResponse retVal = ((LanteNor)(this)).GetElectromechanicalState(inValue);
            return retVal.GetElectromechanicalStateResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetEventLogResponse LanteNor.GetEventLog(GetEventLogRequest request) {
            return base.Channel.GetEventLog(request);
        }
        
        public EventLogEntry[] GetEventLog(string RequestHeader, object GetEventLogRequest1) {
            GetEventLogRequest inValue = new GetEventLogRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetEventLogRequest1 = GetEventLogRequest1;
            GetEventLogResponse retVal = ((LanteNor)(this)).GetEventLog(inValue);
            return retVal.GetEventLogResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetEventSubscribersResponse LanteNor.GetEventSubscribers(GetEventSubscribersRequest request) {
            return base.Channel.GetEventSubscribers(request);
        }
        
        public EventSubscriberInfo[] GetEventSubscribers(string RequestHeader, object GetEventSubscribersRequest1) {
            GetEventSubscribersRequest inValue = new GetEventSubscribersRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetEventSubscribersRequest1 = GetEventSubscribersRequest1;
            GetEventSubscribersResponse retVal = ((LanteNor)(this)).GetEventSubscribers(inValue);
            return retVal.GetEventSubscribersResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFixedConfigurationResponse LanteNor.GetFixedConfiguration(GetFixedConfigurationRequest request) {
            return base.Channel.GetFixedConfiguration(request);
        }
        
        public GetFixedConfigurationResponseArgs GetFixedConfiguration(string RequestHeader, object GetFixedConfigurationRequest1) {
            GetFixedConfigurationRequest inValue = new GetFixedConfigurationRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetFixedConfigurationRequest1 = GetFixedConfigurationRequest1;
            GetFixedConfigurationResponse retVal = ((LanteNor)(this)).GetFixedConfiguration(inValue);
            return retVal.GetFixedConfigurationResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetGCCommunicationInfoResponse LanteNor.GetGCCommunicationInfo(GetGCCommunicationInfoRequest request) {
            return base.Channel.GetGCCommunicationInfo(request);
        }
        
        public GCCommunicationInformation GetGCCommunicationInfo(string RequestHeader, object GetGCCommunicationInfoRequest1) {
            GetGCCommunicationInfoRequest inValue = new GetGCCommunicationInfoRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetGCCommunicationInfoRequest1 = GetGCCommunicationInfoRequest1;
            GetGCCommunicationInfoResponse retVal = ((LanteNor)(this)).GetGCCommunicationInfo(inValue);
            return retVal.GetGCCommunicationInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetGCInfoResponse LanteNor.GetGCInfo(GetGCInfoRequest request) {
            return base.Channel.GetGCInfo(request);
        }
        
        public GCInformation GetGCInfo(string RequestHeader, object GetGCInfoRequest1) {
            GetGCInfoRequest inValue = new GetGCInfoRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetGCInfoRequest1 = GetGCInfoRequest1;
            GetGCInfoResponse retVal = ((LanteNor)(this)).GetGCInfo(inValue);
            return retVal.GetGCInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetIDResponse LanteNor.GetID(GetIDRequest request) {
            return base.Channel.GetID(request);
        }
        
        public InstrumentID GetID(string RequestHeader, object GetIDRequest1) {
            GetIDRequest inValue = new GetIDRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetIDRequest1 = GetIDRequest1;
            GetIDResponse retVal = ((LanteNor)(this)).GetID(inValue);
            return retVal.GetIDResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetInterlockResponse LanteNor.GetInterlock(GetInterlockRequest request) {
            return base.Channel.GetInterlock(request);
        }
        
        public OnOffState GetInterlock(string RequestHeader, object GetInterlockRequest1) {
            GetInterlockRequest inValue = new GetInterlockRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetInterlockRequest1 = GetInterlockRequest1;
            GetInterlockResponse retVal = ((LanteNor)(this)).GetInterlock(inValue);
            return retVal.GetInterlockResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetIsEventSubscriberResponse LanteNor.GetIsEventSubscriber(GetIsEventSubscriberRequest request) {
            return base.Channel.GetIsEventSubscriber(request);
        }
        
        public bool GetIsEventSubscriber(string RequestHeader, string GetIsEventSubscriberRequest1) {
            GetIsEventSubscriberRequest inValue = new GetIsEventSubscriberRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetIsEventSubscriberRequest1 = GetIsEventSubscriberRequest1;
            GetIsEventSubscriberResponse retVal = ((LanteNor)(this)).GetIsEventSubscriber(inValue);
            return retVal.GetIsEventSubscriberResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetKeyboardLockResponse LanteNor.GetKeyboardLock(GetKeyboardLockRequest request) {
            return base.Channel.GetKeyboardLock(request);
        }
        
        public OnOffState GetKeyboardLock(string RequestHeader, object GetKeyboardLockRequest1) {
            GetKeyboardLockRequest inValue = new GetKeyboardLockRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetKeyboardLockRequest1 = GetKeyboardLockRequest1;
            GetKeyboardLockResponse retVal = ((LanteNor)(this)).GetKeyboardLock(inValue);
            return retVal.GetKeyboardLockResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLocalDisplayLinesResponse LanteNor.GetLocalDisplayLines(GetLocalDisplayLinesRequest request) {
            return base.Channel.GetLocalDisplayLines(request);
        }
        
        public DisplayLines GetLocalDisplayLines(string RequestHeader, object GetLocalDisplayLinesRequest1) {
            GetLocalDisplayLinesRequest inValue = new GetLocalDisplayLinesRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetLocalDisplayLinesRequest1 = GetLocalDisplayLinesRequest1;
            GetLocalDisplayLinesResponse retVal = ((LanteNor)(this)).GetLocalDisplayLines(inValue);
            return retVal.GetLocalDisplayLinesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMaintenanceLogResponse LanteNor.GetMaintenanceLog(GetMaintenanceLogRequest request) {
            return base.Channel.GetMaintenanceLog(request);
        }
        
        public MaintenanceLogEntry[] GetMaintenanceLog(string RequestHeader, object GetMaintenanceLogRequest1) {
            GetMaintenanceLogRequest inValue = new GetMaintenanceLogRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetMaintenanceLogRequest1 = GetMaintenanceLogRequest1;
            GetMaintenanceLogResponse retVal = ((LanteNor)(this)).GetMaintenanceLog(inValue);
            return retVal.GetMaintenanceLogResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetManufacturingDateResponse LanteNor.GetManufacturingDate(GetManufacturingDateRequest request) {
            return base.Channel.GetManufacturingDate(request);
        }
        
        public GetManufacturingDateResponseArgs GetManufacturingDate(string RequestHeader, object GetManufacturingDateRequest1) {
            GetManufacturingDateRequest inValue = new GetManufacturingDateRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetManufacturingDateRequest1 = GetManufacturingDateRequest1;
            GetManufacturingDateResponse retVal = ((LanteNor)(this)).GetManufacturingDate(inValue);
            return retVal.GetManufacturingDateResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMethodResponse LanteNor.GetMethod(GetMethodRequest request) {
            return base.Channel.GetMethod(request);
        }
        
        public GetMethodResponseArgs GetMethod(string RequestHeader, StorageObjectSelector GetMethodRequest1) {
            GetMethodRequest inValue = new GetMethodRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetMethodRequest1 = GetMethodRequest1;
            GetMethodResponse retVal = ((LanteNor)(this)).GetMethod(inValue);
            return retVal.GetMethodResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMethodCatalogResponse LanteNor.GetMethodCatalog(GetMethodCatalogRequest request) {
            return base.Channel.GetMethodCatalog(request);
        }
        
        public MethodCatalog GetMethodCatalog(string RequestHeader, StorageDomainSelector GetMethodCatalogRequest1) {
            GetMethodCatalogRequest inValue = new GetMethodCatalogRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetMethodCatalogRequest1 = GetMethodCatalogRequest1;
            GetMethodCatalogResponse retVal = ((LanteNor)(this)).GetMethodCatalog(inValue);
            return retVal.GetMethodCatalogResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMethodNameResponse LanteNor.GetMethodName(GetMethodNameRequest request) {
            return base.Channel.GetMethodName(request);
        }
        
        public string GetMethodName(string RequestHeader, StorageObjectSelector GetMethodNameRequest1) {
            GetMethodNameRequest inValue = new GetMethodNameRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetMethodNameRequest1 = GetMethodNameRequest1;
            GetMethodNameResponse retVal = ((LanteNor)(this)).GetMethodName(inValue);
            return retVal.GetMethodNameResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPowerUpStatusResponse LanteNor.GetPowerUpStatus(GetPowerUpStatusRequest request) {
            return base.Channel.GetPowerUpStatus(request);
        }
        
        public PowerUpStatus GetPowerUpStatus(string RequestHeader, object GetPowerUpStatusRequest1) {
            GetPowerUpStatusRequest inValue = new GetPowerUpStatusRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetPowerUpStatusRequest1 = GetPowerUpStatusRequest1;
            GetPowerUpStatusResponse retVal = ((LanteNor)(this)).GetPowerUpStatus(inValue);
            return retVal.GetPowerUpStatusResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRemoteDisplayLinesResponse LanteNor.GetRemoteDisplayLines(GetRemoteDisplayLinesRequest request) {
            return base.Channel.GetRemoteDisplayLines(request);
        }
        
        public DisplayLines GetRemoteDisplayLines(string RequestHeader, object GetRemoteDisplayLinesRequest1) {
            GetRemoteDisplayLinesRequest inValue = new GetRemoteDisplayLinesRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetRemoteDisplayLinesRequest1 = GetRemoteDisplayLinesRequest1;
            GetRemoteDisplayLinesResponse retVal = ((LanteNor)(this)).GetRemoteDisplayLines(inValue);
            return retVal.GetRemoteDisplayLinesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSampleCatalogResponse LanteNor.GetSampleCatalog(GetSampleCatalogRequest request) {
            return base.Channel.GetSampleCatalog(request);
        }
        
        public GetSampleCatalogResponseArgs GetSampleCatalog(string RequestHeader, object GetSampleCatalogRequest1) {
            GetSampleCatalogRequest inValue = new GetSampleCatalogRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetSampleCatalogRequest1 = GetSampleCatalogRequest1;
            GetSampleCatalogResponse retVal = ((LanteNor)(this)).GetSampleCatalog(inValue);
            return retVal.GetSampleCatalogResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSampleStatusResponse LanteNor.GetSampleStatus(GetSampleStatusRequest request) {
            return base.Channel.GetSampleStatus(request);
        }
        
        public SampleStatus GetSampleStatus(string RequestHeader, byte GetSampleStatusRequest1) {
            GetSampleStatusRequest inValue = new GetSampleStatusRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetSampleStatusRequest1 = GetSampleStatusRequest1;
            GetSampleStatusResponse retVal = ((LanteNor)(this)).GetSampleStatus(inValue);
            return retVal.GetSampleStatusResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSequenceCatalogResponse LanteNor.GetSequenceCatalog(GetSequenceCatalogRequest request) {
            return base.Channel.GetSequenceCatalog(request);
        }
        
        public SequenceCatalog GetSequenceCatalog(string RequestHeader, StorageDomainSelector GetSequenceCatalogRequest1) {
            GetSequenceCatalogRequest inValue = new GetSequenceCatalogRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetSequenceCatalogRequest1 = GetSequenceCatalogRequest1;
            GetSequenceCatalogResponse retVal = ((LanteNor)(this)).GetSequenceCatalog(inValue);
            return retVal.GetSequenceCatalogResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSequenceElementsResponse LanteNor.GetSequenceElements(GetSequenceElementsRequest request) {
            return base.Channel.GetSequenceElements(request);
        }
        
        public GetSequenceElementsResponseArgs GetSequenceElements(string RequestHeader, GetSequenceElementsRequestArgs GetSequenceElementsRequest1) {
            GetSequenceElementsRequest inValue = new GetSequenceElementsRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetSequenceElementsRequest1 = GetSequenceElementsRequest1;
            GetSequenceElementsResponse retVal = ((LanteNor)(this)).GetSequenceElements(inValue);
            return retVal.GetSequenceElementsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSequenceLogResponse LanteNor.GetSequenceLog(GetSequenceLogRequest request) {
            return base.Channel.GetSequenceLog(request);
        }
        
        public SequenceLog GetSequenceLog(string RequestHeader, object GetSequenceLogRequest1) {
            GetSequenceLogRequest inValue = new GetSequenceLogRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetSequenceLogRequest1 = GetSequenceLogRequest1;
            GetSequenceLogResponse retVal = ((LanteNor)(this)).GetSequenceLog(inValue);
            return retVal.GetSequenceLogResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSequenceScheduleResponse LanteNor.GetSequenceSchedule(GetSequenceScheduleRequest request) {
            return base.Channel.GetSequenceSchedule(request);
        }
        
        public GetSequenceScheduleResponseArgs GetSequenceSchedule(string RequestHeader, GetSequenceScheduleRequestArgs GetSequenceScheduleRequest1) {
            GetSequenceScheduleRequest inValue = new GetSequenceScheduleRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetSequenceScheduleRequest1 = GetSequenceScheduleRequest1;
            GetSequenceScheduleResponse retVal = ((LanteNor)(this)).GetSequenceSchedule(inValue);
            return retVal.GetSequenceScheduleResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSequenceScheduleDurationResponse LanteNor.GetSequenceScheduleDuration(GetSequenceScheduleDurationRequest request) {
            return base.Channel.GetSequenceScheduleDuration(request);
        }
        
        public SequenceScheduleDuration GetSequenceScheduleDuration(string RequestHeader, StorageObjectSelector GetSequenceScheduleDurationRequest1) {
            GetSequenceScheduleDurationRequest inValue = new GetSequenceScheduleDurationRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetSequenceScheduleDurationRequest1 = GetSequenceScheduleDurationRequest1;
            GetSequenceScheduleDurationResponse retVal = ((LanteNor)(this)).GetSequenceScheduleDuration(inValue);
            return retVal.GetSequenceScheduleDurationResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSequenceSuccessorResponse LanteNor.GetSequenceSuccessor(GetSequenceSuccessorRequest request) {
            return base.Channel.GetSequenceSuccessor(request);
        }
        
        public SequenceElementSelector GetSequenceSuccessor(string RequestHeader, StorageObjectSelector GetSequenceSuccessorRequest1) {
            GetSequenceSuccessorRequest inValue = new GetSequenceSuccessorRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetSequenceSuccessorRequest1 = GetSequenceSuccessorRequest1;
            GetSequenceSuccessorResponse retVal = ((LanteNor)(this)).GetSequenceSuccessor(inValue);
            return retVal.GetSequenceSuccessorResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSequenceVialProcessingOrderPolicyResponse LanteNor.GetSequenceVialProcessingOrderPolicy(GetSequenceVialProcessingOrderPolicyRequest request) {
            return base.Channel.GetSequenceVialProcessingOrderPolicy(request);
        }
        
        public VialProcessingOrderPolicySelector GetSequenceVialProcessingOrderPolicy(string RequestHeader, StorageObjectSelector GetSequenceVialProcessingOrderPolicyRequest1) {
            GetSequenceVialProcessingOrderPolicyRequest inValue = new GetSequenceVialProcessingOrderPolicyRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetSequenceVialProcessingOrderPolicyRequest1 = GetSequenceVialProcessingOrderPolicyRequest1;
            GetSequenceVialProcessingOrderPolicyResponse retVal = ((LanteNor)(this)).GetSequenceVialProcessingOrderPolicy(inValue);
            return retVal.GetSequenceVialProcessingOrderPolicyResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSerialNumberResponse LanteNor.GetSerialNumber(GetSerialNumberRequest request) {
            return base.Channel.GetSerialNumber(request);
        }
        
        public string GetSerialNumber(string RequestHeader, object GetSerialNumberRequest1) {
            GetSerialNumberRequest inValue = new GetSerialNumberRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetSerialNumberRequest1 = GetSerialNumberRequest1;
            GetSerialNumberResponse retVal = ((LanteNor)(this)).GetSerialNumber(inValue);
            return retVal.GetSerialNumberResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStatusResponse LanteNor.GetStatus(GetStatusRequest request) {
            return base.Channel.GetStatus(request);
        }
        
        public Status GetStatus(string RequestHeader, object GetStatusRequest1) {
            GetStatusRequest inValue = new GetStatusRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetStatusRequest1 = GetStatusRequest1;
            GetStatusResponse retVal = ((LanteNor)(this)).GetStatus(inValue);
            return retVal.GetStatusResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTestStatusResponse LanteNor.GetTestStatus(GetTestStatusRequest request) {
            return base.Channel.GetTestStatus(request);
        }
        
        public TestStatus GetTestStatus(string RequestHeader, object GetTestStatusRequest1) {
            GetTestStatusRequest inValue = new GetTestStatusRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetTestStatusRequest1 = GetTestStatusRequest1;
            GetTestStatusResponse retVal = ((LanteNor)(this)).GetTestStatus(inValue);
            return retVal.GetTestStatusResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTransferLineInfoResponse LanteNor.GetTransferLineInfo(GetTransferLineInfoRequest request) {
            return base.Channel.GetTransferLineInfo(request);
        }
        
        public TransferLineInfo GetTransferLineInfo(string RequestHeader, object GetTransferLineInfoRequest1) {
            GetTransferLineInfoRequest inValue = new GetTransferLineInfoRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetTransferLineInfoRequest1 = GetTransferLineInfoRequest1;
            GetTransferLineInfoResponse retVal = ((LanteNor)(this)).GetTransferLineInfo(inValue);
            return retVal.GetTransferLineInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserConfigurationResponse LanteNor.GetUserConfiguration(GetUserConfigurationRequest request) {
            return base.Channel.GetUserConfiguration(request);
        }
        
        public GetUserConfigurationResponseArgs GetUserConfiguration(string RequestHeader, object GetUserConfigurationRequest1) {
            GetUserConfigurationRequest inValue = new GetUserConfigurationRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetUserConfigurationRequest1 = GetUserConfigurationRequest1;
            GetUserConfigurationResponse retVal = ((LanteNor)(this)).GetUserConfiguration(inValue);
            return retVal.GetUserConfigurationResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetValveOnOffResponse LanteNor.GetValveOnOff(GetValveOnOffRequest request) {
            return base.Channel.GetValveOnOff(request);
        }
        
        public ValveArgs GetValveOnOff(string RequestHeader, object GetValveOnOffRequest1) {
            GetValveOnOffRequest inValue = new GetValveOnOffRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetValveOnOffRequest1 = GetValveOnOffRequest1;
            GetValveOnOffResponse retVal = ((LanteNor)(this)).GetValveOnOff(inValue);
            return retVal.GetValveOnOffResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetValveStateResponse LanteNor.GetValveState(GetValveStateRequest request) {
            return base.Channel.GetValveState(request);
        }
        
        public bool GetValveState(string RequestHeader, byte GetValveStateRequest1) {
            GetValveStateRequest inValue = new GetValveStateRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetValveStateRequest1 = GetValveStateRequest1;
            GetValveStateResponse retVal = ((LanteNor)(this)).GetValveState(inValue);
            return retVal.GetValveStateResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVialIDResponse LanteNor.GetVialID(GetVialIDRequest request) {
            return base.Channel.GetVialID(request);
        }
        
        public byte GetVialID(string RequestHeader, GetVialIDRequestArgs GetVialIDRequest1) {
            GetVialIDRequest inValue = new GetVialIDRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetVialIDRequest1 = GetVialIDRequest1;
            GetVialIDResponse retVal = ((LanteNor)(this)).GetVialID(inValue);
            return retVal.GetVialIDResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVialInterlockResponse LanteNor.GetVialInterlock(GetVialInterlockRequest request) {
            return base.Channel.GetVialInterlock(request);
        }
        
        public bool GetVialInterlock(string RequestHeader, VialLocationSelector GetVialInterlockRequest1) {
            GetVialInterlockRequest inValue = new GetVialInterlockRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetVialInterlockRequest1 = GetVialInterlockRequest1;
            GetVialInterlockResponse retVal = ((LanteNor)(this)).GetVialInterlock(inValue);
            return retVal.GetVialInterlockResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVialLeakTestStatusResponse LanteNor.GetVialLeakTestStatus(GetVialLeakTestStatusRequest request) {
            return base.Channel.GetVialLeakTestStatus(request);
        }
        
        public VialLeakTestStatus GetVialLeakTestStatus(string RequestHeader, object GetVialLeakTestStatusRequest1) {
            GetVialLeakTestStatusRequest inValue = new GetVialLeakTestStatusRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetVialLeakTestStatusRequest1 = GetVialLeakTestStatusRequest1;
            GetVialLeakTestStatusResponse retVal = ((LanteNor)(this)).GetVialLeakTestStatus(inValue);
            return retVal.GetVialLeakTestStatusResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetZoneTemperatureResponse LanteNor.GetZoneTemperature(GetZoneTemperatureRequest request) {
            return base.Channel.GetZoneTemperature(request);
        }
        
        public ZoneTemperatureValue GetZoneTemperature(string RequestHeader, uint GetZoneTemperatureRequest1) {
            GetZoneTemperatureRequest inValue = new GetZoneTemperatureRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.GetZoneTemperatureRequest1 = GetZoneTemperatureRequest1;
            GetZoneTemperatureResponse retVal = ((LanteNor)(this)).GetZoneTemperature(inValue);
            return retVal.GetZoneTemperatureResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InsertSequenceElementsResponse LanteNor.InsertSequenceElements(InsertSequenceElementsRequest request) {
            return base.Channel.InsertSequenceElements(request);
        }
        
        public InsertSequenceElementsResponseArgs InsertSequenceElements(string RequestHeader, InsertSequenceElementsRequestArgs InsertSequenceElementsRequest1) {
            InsertSequenceElementsRequest inValue = new InsertSequenceElementsRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.InsertSequenceElementsRequest1 = InsertSequenceElementsRequest1;
            InsertSequenceElementsResponse retVal = ((LanteNor)(this)).InsertSequenceElements(inValue);
            return retVal.InsertSequenceElementsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoadMethodResponse LanteNor.LoadMethod(LoadMethodRequest request) {
            return base.Channel.LoadMethod(request);
        }
        
        public LoadMethodResponseArgs LoadMethod(string RequestHeader, StorageObjectSelector LoadMethodRequest1) {
            LoadMethodRequest inValue = new LoadMethodRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.LoadMethodRequest1 = LoadMethodRequest1;
            LoadMethodResponse retVal = ((LanteNor)(this)).LoadMethod(inValue);
            return retVal.LoadMethodResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoadSequenceResponse LanteNor.LoadSequence(LoadSequenceRequest request) {
            return base.Channel.LoadSequence(request);
        }
        
        public LoadSequenceResponseArgs LoadSequence(string RequestHeader, StorageObjectSelector LoadSequenceRequest1) {
            LoadSequenceRequest inValue = new LoadSequenceRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.LoadSequenceRequest1 = LoadSequenceRequest1;
            LoadSequenceResponse retVal = ((LanteNor)(this)).LoadSequence(inValue);
            return retVal.LoadSequenceResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PassThroughCommandResponse LanteNor.PassThroughCommand(PassThroughCommandRequest request) {
            return base.Channel.PassThroughCommand(request);
        }
        
        public PassThroughCommandResponseArgs PassThroughCommand(string RequestHeader, PassThroughCommandRequestArgs PassThroughCommandRequest1) {
            PassThroughCommandRequest inValue = new PassThroughCommandRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.PassThroughCommandRequest1 = PassThroughCommandRequest1;
            PassThroughCommandResponse retVal = ((LanteNor)(this)).PassThroughCommand(inValue);
            return retVal.PassThroughCommandResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PauseCurrentSequenceResponse LanteNor.PauseCurrentSequence(PauseCurrentSequenceRequest request) {
            return base.Channel.PauseCurrentSequence(request);
        }
        
        public object PauseCurrentSequence(string RequestHeader, PauseCurrentSequenceRequestArgs PauseCurrentSequenceRequest1) {
            PauseCurrentSequenceRequest inValue = new PauseCurrentSequenceRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.PauseCurrentSequenceRequest1 = PauseCurrentSequenceRequest1;
            PauseCurrentSequenceResponse retVal = ((LanteNor)(this)).PauseCurrentSequence(inValue);
            return retVal.PauseCurrentSequenceResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PlayKeystrokesResponse LanteNor.PlayKeystrokes(PlayKeystrokesRequest request) {
            return base.Channel.PlayKeystrokes(request);
        }
        
        public object PlayKeystrokes(string RequestHeader, PlayKeystrokesRequestArgs PlayKeystrokesRequest1) {
            PlayKeystrokesRequest inValue = new PlayKeystrokesRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.PlayKeystrokesRequest1 = PlayKeystrokesRequest1;
            PlayKeystrokesResponse retVal = ((LanteNor)(this)).PlayKeystrokes(inValue);
            return retVal.PlayKeystrokesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadBarcodeResponse LanteNor.ReadBarcode(ReadBarcodeRequest request) {
            return base.Channel.ReadBarcode(request);
        }
        
        public ReadBarcodeResponseArgs ReadBarcode(string RequestHeader, ReadBarcodeRequestArgs ReadBarcodeRequest1) {
            ReadBarcodeRequest inValue = new ReadBarcodeRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.ReadBarcodeRequest1 = ReadBarcodeRequest1;
            ReadBarcodeResponse retVal = ((LanteNor)(this)).ReadBarcode(inValue);
            return retVal.ReadBarcodeResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void LanteNor.Reboot(Reboot request) {
            base.Channel.Reboot(request);
        }
        
        public void Reboot(string RequestHeader, RebootRequestArgs RebootRequest) {
            Reboot inValue = new Reboot();
            inValue.RequestHeader = RequestHeader;
            inValue.RebootRequest = RebootRequest;
            ((LanteNor)(this)).Reboot(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReleaseLicenseResponse LanteNor.ReleaseLicense(ReleaseLicenseRequest request) {
            return base.Channel.ReleaseLicense(request);
        }
        
        public object ReleaseLicense(string RequestHeader, object ReleaseLicenseRequest1) {
            ReleaseLicenseRequest inValue = new ReleaseLicenseRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.ReleaseLicenseRequest1 = ReleaseLicenseRequest1;
            ReleaseLicenseResponse retVal = ((LanteNor)(this)).ReleaseLicense(inValue);
            return retVal.ReleaseLicenseResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoveSequenceElementsResponse LanteNor.RemoveSequenceElements(RemoveSequenceElementsRequest request) {
            return base.Channel.RemoveSequenceElements(request);
        }
        
        public RemoveSequenceElementsResponseArgs RemoveSequenceElements(string RequestHeader, RemoveSequenceElementsRequestArgs RemoveSequenceElementsRequest1) {
            RemoveSequenceElementsRequest inValue = new RemoveSequenceElementsRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.RemoveSequenceElementsRequest1 = RemoveSequenceElementsRequest1;
            RemoveSequenceElementsResponse retVal = ((LanteNor)(this)).RemoveSequenceElements(inValue);
            return retVal.RemoveSequenceElementsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RenewLicenseResponse LanteNor.RenewLicense(RenewLicenseRequest request) {
            return base.Channel.RenewLicense(request);
        }
        
        public object RenewLicense(string RequestHeader, uint RenewLicenseRequest1) {
            RenewLicenseRequest inValue = new RenewLicenseRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.RenewLicenseRequest1 = RenewLicenseRequest1;
            RenewLicenseResponse retVal = ((LanteNor)(this)).RenewLicense(inValue);
            return retVal.RenewLicenseResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RequestLicenseResponse1 LanteNor.RequestLicense(RequestLicenseRequest request) {
            return base.Channel.RequestLicense(request);
        }
        
        public RequestLicenseResponse RequestLicense(string RequestHeader, LicenseRequestArgs LicenseRequest) {
            RequestLicenseRequest inValue = new RequestLicenseRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.LicenseRequest = LicenseRequest;
            RequestLicenseResponse1 retVal = ((LanteNor)(this)).RequestLicense(inValue);
            return retVal.RequestLicenseResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResetCounterThresholdResponse LanteNor.ResetCounterThreshold(ResetCounterThresholdRequest request) {
            return base.Channel.ResetCounterThreshold(request);
        }
        
        public object ResetCounterThreshold(string RequestHeader, CounterSelector ResetCounterThresholdRequest1) {
            ResetCounterThresholdRequest inValue = new ResetCounterThresholdRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.ResetCounterThresholdRequest1 = ResetCounterThresholdRequest1;
            ResetCounterThresholdResponse retVal = ((LanteNor)(this)).ResetCounterThreshold(inValue);
            return retVal.ResetCounterThresholdResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResetCounterValueResponse LanteNor.ResetCounterValue(ResetCounterValueRequest request) {
            return base.Channel.ResetCounterValue(request);
        }
        
        public object ResetCounterValue(string RequestHeader, CounterSelector ResetCounterValueRequest1) {
            ResetCounterValueRequest inValue = new ResetCounterValueRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.ResetCounterValueRequest1 = ResetCounterValueRequest1;
            ResetCounterValueResponse retVal = ((LanteNor)(this)).ResetCounterValue(inValue);
            return retVal.ResetCounterValueResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResetPersistentDomainResponse LanteNor.ResetPersistentDomain(ResetPersistentDomainRequest request) {
            return base.Channel.ResetPersistentDomain(request);
        }
        
        public object ResetPersistentDomain(string RequestHeader, object ResetPersistentDomainRequest1) {
            ResetPersistentDomainRequest inValue = new ResetPersistentDomainRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.ResetPersistentDomainRequest1 = ResetPersistentDomainRequest1;
            ResetPersistentDomainResponse retVal = ((LanteNor)(this)).ResetPersistentDomain(inValue);
            return retVal.ResetPersistentDomainResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResetSampleCatalogResponse LanteNor.ResetSampleCatalog(ResetSampleCatalogRequest request) {
            return base.Channel.ResetSampleCatalog(request);
        }
        
        public object ResetSampleCatalog(string RequestHeader, object ResetSampleCatalogRequest1) {
            ResetSampleCatalogRequest inValue = new ResetSampleCatalogRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.ResetSampleCatalogRequest1 = ResetSampleCatalogRequest1;
            ResetSampleCatalogResponse retVal = ((LanteNor)(this)).ResetSampleCatalog(inValue);
            return retVal.ResetSampleCatalogResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResetUserConfigurationResponse LanteNor.ResetUserConfiguration(ResetUserConfigurationRequest request) {
            return base.Channel.ResetUserConfiguration(request);
        }
        
        public object ResetUserConfiguration(string RequestHeader, object ResetUserConfigurationRequest1) {
            ResetUserConfigurationRequest inValue = new ResetUserConfigurationRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.ResetUserConfigurationRequest1 = ResetUserConfigurationRequest1;
            ResetUserConfigurationResponse retVal = ((LanteNor)(this)).ResetUserConfiguration(inValue);
            return retVal.ResetUserConfigurationResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResumeCurrentSequenceResponse LanteNor.ResumeCurrentSequence(ResumeCurrentSequenceRequest request) {
            return base.Channel.ResumeCurrentSequence(request);
        }
        
        public object ResumeCurrentSequence(string RequestHeader, object ResumeCurrentSequenceRequest1) {
            ResumeCurrentSequenceRequest inValue = new ResumeCurrentSequenceRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.ResumeCurrentSequenceRequest1 = ResumeCurrentSequenceRequest1;
            ResumeCurrentSequenceResponse retVal = ((LanteNor)(this)).ResumeCurrentSequence(inValue);
            return retVal.ResumeCurrentSequenceResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveMethodResponse LanteNor.SaveMethod(SaveMethodRequest request) {
            return base.Channel.SaveMethod(request);
        }
        
        public SaveMethodResponseArgs SaveMethod(string RequestHeader, StorageObjectSelector SaveMethodRequest1) {
            SaveMethodRequest inValue = new SaveMethodRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.SaveMethodRequest1 = SaveMethodRequest1;
            SaveMethodResponse retVal = ((LanteNor)(this)).SaveMethod(inValue);
            return retVal.SaveMethodResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveSequenceResponse LanteNor.SaveSequence(SaveSequenceRequest request) {
            return base.Channel.SaveSequence(request);
        }
        
        public SaveSequenceResponseArgs SaveSequence(string RequestHeader, StorageObjectSelector SaveSequenceRequest1) {
            SaveSequenceRequest inValue = new SaveSequenceRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.SaveSequenceRequest1 = SaveSequenceRequest1;
            SaveSequenceResponse retVal = ((LanteNor)(this)).SaveSequence(inValue);
            return retVal.SaveSequenceResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetClockDateTimeResponse LanteNor.SetClockDateTime(SetClockDateTimeRequest request) {
            return base.Channel.SetClockDateTime(request);
        }
        
        public object SetClockDateTime(string RequestHeader, ClockDateTime SetClockDateTimeRequest1) {
            SetClockDateTimeRequest inValue = new SetClockDateTimeRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.SetClockDateTimeRequest1 = SetClockDateTimeRequest1;
            SetClockDateTimeResponse retVal = ((LanteNor)(this)).SetClockDateTime(inValue);
            return retVal.SetClockDateTimeResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetCounterThresholdResponse LanteNor.SetCounterThreshold(SetCounterThresholdRequest request) {
            return base.Channel.SetCounterThreshold(request);
        }
        
        public object SetCounterThreshold(string RequestHeader, SetCounterThresholdRequestArgs SetCounterThresholdRequest1) {
            SetCounterThresholdRequest inValue = new SetCounterThresholdRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.SetCounterThresholdRequest1 = SetCounterThresholdRequest1;
            SetCounterThresholdResponse retVal = ((LanteNor)(this)).SetCounterThreshold(inValue);
            return retVal.SetCounterThresholdResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetDisplayModeResponse LanteNor.SetDisplayMode(SetDisplayModeRequest request) {
            return base.Channel.SetDisplayMode(request);
        }
        
        public object SetDisplayMode(string RequestHeader, DisplayMode SetDisplayModeRequest1) {
            SetDisplayModeRequest inValue = new SetDisplayModeRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.SetDisplayModeRequest1 = SetDisplayModeRequest1;
            SetDisplayModeResponse retVal = ((LanteNor)(this)).SetDisplayMode(inValue);
            return retVal.SetDisplayModeResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetGCCommunicationInfoResponse LanteNor.SetGCCommunicationInfo(SetGCCommunicationInfoRequest request) {
            return base.Channel.SetGCCommunicationInfo(request);
        }
        
        public object SetGCCommunicationInfo(string RequestHeader, GCCommunicationInformation SetGCCommunicationInfoRequest1) {
            SetGCCommunicationInfoRequest inValue = new SetGCCommunicationInfoRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.SetGCCommunicationInfoRequest1 = SetGCCommunicationInfoRequest1;
            SetGCCommunicationInfoResponse retVal = ((LanteNor)(this)).SetGCCommunicationInfo(inValue);
            return retVal.SetGCCommunicationInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetGCInfoResponse LanteNor.SetGCInfo(SetGCInfoRequest request) {
            return base.Channel.SetGCInfo(request);
        }
        
        public object SetGCInfo(string RequestHeader, GCInformation SetGCInfoRequest1) {
            SetGCInfoRequest inValue = new SetGCInfoRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.SetGCInfoRequest1 = SetGCInfoRequest1;
            SetGCInfoResponse retVal = ((LanteNor)(this)).SetGCInfo(inValue);
            return retVal.SetGCInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetInterlockResponse LanteNor.SetInterlock(SetInterlockRequest request) {
            return base.Channel.SetInterlock(request);
        }
        
        public object SetInterlock(string RequestHeader, OnOffState SetInterlockRequest1) {
            SetInterlockRequest inValue = new SetInterlockRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.SetInterlockRequest1 = SetInterlockRequest1;
            SetInterlockResponse retVal = ((LanteNor)(this)).SetInterlock(inValue);
            return retVal.SetInterlockResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetKeyboardLockResponse LanteNor.SetKeyboardLock(SetKeyboardLockRequest request) {
            return base.Channel.SetKeyboardLock(request);
        }
        
        public object SetKeyboardLock(string RequestHeader, OnOffState SetKeyboardLockRequest1) {
            SetKeyboardLockRequest inValue = new SetKeyboardLockRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.SetKeyboardLockRequest1 = SetKeyboardLockRequest1;
            SetKeyboardLockResponse retVal = ((LanteNor)(this)).SetKeyboardLock(inValue);
            return retVal.SetKeyboardLockResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetMainframeOutputValuesResponse LanteNor.SetMainframeOutputValues(SetMainframeOutputValuesRequest request) {
            return base.Channel.SetMainframeOutputValues(request);
        }
        
        public object SetMainframeOutputValues(string RequestHeader, MainFrameSetType SetMainframeOutRequest) {
            SetMainframeOutputValuesRequest inValue = new SetMainframeOutputValuesRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.SetMainframeOutRequest = SetMainframeOutRequest;
            SetMainframeOutputValuesResponse retVal = ((LanteNor)(this)).SetMainframeOutputValues(inValue);
            return retVal.SetMainframeOutResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetManufacturingDateResponse LanteNor.SetManufacturingDate(SetManufacturingDateRequest request) {
            return base.Channel.SetManufacturingDate(request);
        }
        
        public object SetManufacturingDate(string RequestHeader, [System.Xml.Serialization.XmlElementAttribute(DataType="date")] System.DateTime SetManufacturingDateRequest1) {
            SetManufacturingDateRequest inValue = new SetManufacturingDateRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.SetManufacturingDateRequest1 = SetManufacturingDateRequest1;
            SetManufacturingDateResponse retVal = ((LanteNor)(this)).SetManufacturingDate(inValue);
            return retVal.SetManufacturingDateResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetMethodResponse LanteNor.SetMethod(SetMethodRequest request) {
            return base.Channel.SetMethod(request);
        }
        
        public SetMethodResponseArgs SetMethod(string RequestHeader, SetMethodRequestArgs SetMethodRequest1) {
            SetMethodRequest inValue = new SetMethodRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.SetMethodRequest1 = SetMethodRequest1;
            SetMethodResponse retVal = ((LanteNor)(this)).SetMethod(inValue);
            return retVal.SetMethodResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetMethodNameResponse LanteNor.SetMethodName(SetMethodNameRequest request) {
            return base.Channel.SetMethodName(request);
        }
        
        public object SetMethodName(string RequestHeader, SetMethodNameRequestArgs SetMethodNameRequest1) {
            SetMethodNameRequest inValue = new SetMethodNameRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.SetMethodNameRequest1 = SetMethodNameRequest1;
            SetMethodNameResponse retVal = ((LanteNor)(this)).SetMethodName(inValue);
            return retVal.SetMethodNameResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetMoveDataAcquisitionResponse LanteNor.SetMoveDataAcquisition(SetMoveDataAcquisitionRequest request) {
            return base.Channel.SetMoveDataAcquisition(request);
        }
        
        public object SetMoveDataAcquisition(string RequestHeader, SetMoveDataAcquisitionRequestArgs SetMoveDataAcquisitionRequest1) {
            SetMoveDataAcquisitionRequest inValue = new SetMoveDataAcquisitionRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.SetMoveDataAcquisitionRequest1 = SetMoveDataAcquisitionRequest1;
            SetMoveDataAcquisitionResponse retVal = ((LanteNor)(this)).SetMoveDataAcquisition(inValue);
            return retVal.SetMoveDataAcquisitionResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetRemoteDisplayLinesResponse LanteNor.SetRemoteDisplayLines(SetRemoteDisplayLinesRequest request) {
            return base.Channel.SetRemoteDisplayLines(request);
        }
        
        public object SetRemoteDisplayLines(string RequestHeader, DisplayLines SetRemoteDisplayLinesRequest1) {
            SetRemoteDisplayLinesRequest inValue = new SetRemoteDisplayLinesRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.SetRemoteDisplayLinesRequest1 = SetRemoteDisplayLinesRequest1;
            SetRemoteDisplayLinesResponse retVal = ((LanteNor)(this)).SetRemoteDisplayLines(inValue);
            return retVal.SetRemoteDisplayLinesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetSampleInfoResponse LanteNor.SetSampleInfo(SetSampleInfoRequest request) {
            return base.Channel.SetSampleInfo(request);
        }
        
        public object SetSampleInfo(string RequestHeader, SetSampleInfoRequestArgs SetSampleInfoRequest1) {
            SetSampleInfoRequest inValue = new SetSampleInfoRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.SetSampleInfoRequest1 = SetSampleInfoRequest1;
            SetSampleInfoResponse retVal = ((LanteNor)(this)).SetSampleInfo(inValue);
            return retVal.SetSampleInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetSequenceSuccessorResponse LanteNor.SetSequenceSuccessor(SetSequenceSuccessorRequest request) {
            return base.Channel.SetSequenceSuccessor(request);
        }
        
        public object SetSequenceSuccessor(string RequestHeader, SetSequenceSuccessorRequestArgs SetSequenceSuccessorRequest1) {
            SetSequenceSuccessorRequest inValue = new SetSequenceSuccessorRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.SetSequenceSuccessorRequest1 = SetSequenceSuccessorRequest1;
            SetSequenceSuccessorResponse retVal = ((LanteNor)(this)).SetSequenceSuccessor(inValue);
            return retVal.SetSequenceSuccessorResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetSequenceVialProcessingOrderPolicyResponse LanteNor.SetSequenceVialProcessingOrderPolicy(SetSequenceVialProcessingOrderPolicyRequest request) {
            return base.Channel.SetSequenceVialProcessingOrderPolicy(request);
        }
        
        public object SetSequenceVialProcessingOrderPolicy(string RequestHeader, SetSequenceVialProcessingOrderPolicyRequestArgs SetSequenceVialProcessingOrderPolicyRequest1) {
            SetSequenceVialProcessingOrderPolicyRequest inValue = new SetSequenceVialProcessingOrderPolicyRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.SetSequenceVialProcessingOrderPolicyRequest1 = SetSequenceVialProcessingOrderPolicyRequest1;
            SetSequenceVialProcessingOrderPolicyResponse retVal = ((LanteNor)(this)).SetSequenceVialProcessingOrderPolicy(inValue);
            return retVal.SetSequenceVialProcessingOrderPolicyResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetSerialNumberResponse LanteNor.SetSerialNumber(SetSerialNumberRequest request) {
            return base.Channel.SetSerialNumber(request);
        }
        
        public object SetSerialNumber(string RequestHeader, string SetSerialNumberRequest1) {
            SetSerialNumberRequest inValue = new SetSerialNumberRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.SetSerialNumberRequest1 = SetSerialNumberRequest1;
            SetSerialNumberResponse retVal = ((LanteNor)(this)).SetSerialNumber(inValue);
            return retVal.SetSerialNumberResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetSleepWakeStateResponse LanteNor.SetSleepWakeState(SetSleepWakeStateRequest request) {
            return base.Channel.SetSleepWakeState(request);
        }
        
        public object SetSleepWakeState(string RequestHeader, SleepWakeState SetSleepWakeStateRequest1) {
            SetSleepWakeStateRequest inValue = new SetSleepWakeStateRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.SetSleepWakeStateRequest1 = SetSleepWakeStateRequest1;
            SetSleepWakeStateResponse retVal = ((LanteNor)(this)).SetSleepWakeState(inValue);
            return retVal.SetSleepWakeStateResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetTransferLineInfoResponse LanteNor.SetTransferLineInfo(SetTransferLineInfoRequest request) {
            return base.Channel.SetTransferLineInfo(request);
        }
        
        public object SetTransferLineInfo(string RequestHeader, TransferLineInfo SetTransferLineInfoRequest1) {
            SetTransferLineInfoRequest inValue = new SetTransferLineInfoRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.SetTransferLineInfoRequest1 = SetTransferLineInfoRequest1;
            SetTransferLineInfoResponse retVal = ((LanteNor)(this)).SetTransferLineInfo(inValue);
            return retVal.SetTransferLineInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetUserConfigurationResponse LanteNor.SetUserConfiguration(SetUserConfigurationRequest request) {
            return base.Channel.SetUserConfiguration(request);
        }
        
        public SetUserConfigurationResponseArgs SetUserConfiguration(string RequestHeader, UserConfiguration SetUserConfigurationRequest1) {
            SetUserConfigurationRequest inValue = new SetUserConfigurationRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.SetUserConfigurationRequest1 = SetUserConfigurationRequest1;
            SetUserConfigurationResponse retVal = ((LanteNor)(this)).SetUserConfiguration(inValue);
            return retVal.SetUserConfigurationResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetValveOnOffResponse LanteNor.SetValveOnOff(SetValveOnOffRequest request) {
            return base.Channel.SetValveOnOff(request);
        }
        
        public object SetValveOnOff(string RequestHeader, ValveArgs SetValveOnOffRequest1) {
            SetValveOnOffRequest inValue = new SetValveOnOffRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.SetValveOnOffRequest1 = SetValveOnOffRequest1;
            SetValveOnOffResponse retVal = ((LanteNor)(this)).SetValveOnOff(inValue);
            return retVal.SetValveOnOffResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetValveStateResponse LanteNor.SetValveState(SetValveStateRequest request) {
            return base.Channel.SetValveState(request);
        }
        
        public object SetValveState(string RequestHeader, SetValveStateRequestArgs SetValveStateRequest1) {
            SetValveStateRequest inValue = new SetValveStateRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.SetValveStateRequest1 = SetValveStateRequest1;
            SetValveStateResponse retVal = ((LanteNor)(this)).SetValveState(inValue);
            return retVal.SetValveStateResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetVialInterlockResponse LanteNor.SetVialInterlock(SetVialInterlockRequest request) {
            return base.Channel.SetVialInterlock(request);
        }
        
        public object SetVialInterlock(string RequestHeader, SetVialInterlockRequestArgs SetVialInterlockRequest1) {
            SetVialInterlockRequest inValue = new SetVialInterlockRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.SetVialInterlockRequest1 = SetVialInterlockRequest1;
            SetVialInterlockResponse retVal = ((LanteNor)(this)).SetVialInterlock(inValue);
            return retVal.SetVialInterlockResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetZoneTemperatureResponse LanteNor.SetZoneTemperature(SetZoneTemperatureRequest request) {
            return base.Channel.SetZoneTemperature(request);
        }
        
        public object SetZoneTemperature(string RequestHeader, ZoneTemperatureValue SetZoneTemperatureRequest1) {
            SetZoneTemperatureRequest inValue = new SetZoneTemperatureRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.SetZoneTemperatureRequest1 = SetZoneTemperatureRequest1;
            SetZoneTemperatureResponse retVal = ((LanteNor)(this)).SetZoneTemperature(inValue);
            return retVal.SetZoneTemperatureResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StartGCBlankRunResponse LanteNor.StartGCBlankRun(StartGCBlankRunRequest request) {
            return base.Channel.StartGCBlankRun(request);
        }
        
        public object StartGCBlankRun(string RequestHeader, OvenTestInputs StartGCBlankRunRequest1) {
            StartGCBlankRunRequest inValue = new StartGCBlankRunRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.StartGCBlankRunRequest1 = StartGCBlankRunRequest1;
            StartGCBlankRunResponse retVal = ((LanteNor)(this)).StartGCBlankRun(inValue);
            return retVal.StartGCBlankRunResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StartOvenTestResponse LanteNor.StartOvenTest(StartOvenTestRequest request) {
            return base.Channel.StartOvenTest(request);
        }
        
        public object StartOvenTest(string RequestHeader, OvenTestInputs StartOvenTestRequest1) {
            StartOvenTestRequest inValue = new StartOvenTestRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.StartOvenTestRequest1 = StartOvenTestRequest1;
            StartOvenTestResponse retVal = ((LanteNor)(this)).StartOvenTest(inValue);
            return retVal.StartOvenTestResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StartPneumaticsTestResponse LanteNor.StartPneumaticsTest(StartPneumaticsTestRequest request) {
            return base.Channel.StartPneumaticsTest(request);
        }
        
        public object StartPneumaticsTest(string RequestHeader, PneumaticInputParameters StartPneumaticsTestRequest1) {
            StartPneumaticsTestRequest inValue = new StartPneumaticsTestRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.StartPneumaticsTestRequest1 = StartPneumaticsTestRequest1;
            StartPneumaticsTestResponse retVal = ((LanteNor)(this)).StartPneumaticsTest(inValue);
            return retVal.StartPneumaticsTestResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StartSequenceResponse LanteNor.StartSequence(StartSequenceRequest request) {
            return base.Channel.StartSequence(request);
        }
        
        public object StartSequence(string RequestHeader, StorageObjectSelector StartSequenceRequest1) {
            StartSequenceRequest inValue = new StartSequenceRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.StartSequenceRequest1 = StartSequenceRequest1;
            StartSequenceResponse retVal = ((LanteNor)(this)).StartSequence(inValue);
            return retVal.StartSequenceResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StartVialLeakTestResponse LanteNor.StartVialLeakTest(StartVialLeakTestRequest request) {
            return base.Channel.StartVialLeakTest(request);
        }
        
        public object StartVialLeakTest(string RequestHeader, uint StartVialLeakTestRequest1) {
            StartVialLeakTestRequest inValue = new StartVialLeakTestRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.StartVialLeakTestRequest1 = StartVialLeakTestRequest1;
            StartVialLeakTestResponse retVal = ((LanteNor)(this)).StartVialLeakTest(inValue);
            return retVal.StartVialLeakTestResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StartZoneTestResponse LanteNor.StartZoneTest(StartZoneTestRequest request) {
            return base.Channel.StartZoneTest(request);
        }
        
        public object StartZoneTest(string RequestHeader, ZoneTestInputParameters StartZoneTestRequest1) {
            StartZoneTestRequest inValue = new StartZoneTestRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.StartZoneTestRequest1 = StartZoneTestRequest1;
            StartZoneTestResponse retVal = ((LanteNor)(this)).StartZoneTest(inValue);
            return retVal.StartZoneTestResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StopCurrentSequenceResponse LanteNor.StopCurrentSequence(StopCurrentSequenceRequest request) {
            return base.Channel.StopCurrentSequence(request);
        }
        
        public object StopCurrentSequence(string RequestHeader, SequenceStopMode StopCurrentSequenceRequest1) {
            StopCurrentSequenceRequest inValue = new StopCurrentSequenceRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.StopCurrentSequenceRequest1 = StopCurrentSequenceRequest1;
            StopCurrentSequenceResponse retVal = ((LanteNor)(this)).StopCurrentSequence(inValue);
            return retVal.StopCurrentSequenceResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SubscribeToEventsResponse LanteNor.SubscribeToEvents(SubscribeToEventsRequest request) {
            return base.Channel.SubscribeToEvents(request);
        }
        
        public object SubscribeToEvents(string RequestHeader, SubscribeToEventsRequestArgs SubscribeToEventsRequest1) {
            SubscribeToEventsRequest inValue = new SubscribeToEventsRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.SubscribeToEventsRequest1 = SubscribeToEventsRequest1;
            SubscribeToEventsResponse retVal = ((LanteNor)(this)).SubscribeToEvents(inValue);
            return retVal.SubscribeToEventsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SubscribeToEvents2Response LanteNor.SubscribeToEvents2(SubscribeToEvents2Request request) {
            return base.Channel.SubscribeToEvents2(request);
        }
        
        public object SubscribeToEvents2(string RequestHeader, SubscribeToEvents2RequestArgs SubscribeToEvents2Request1) {
            SubscribeToEvents2Request inValue = new SubscribeToEvents2Request();
            inValue.RequestHeader = RequestHeader;
            inValue.SubscribeToEvents2Request1 = SubscribeToEvents2Request1;
            SubscribeToEvents2Response retVal = ((LanteNor)(this)).SubscribeToEvents2(inValue);
            return retVal.SubscribeToEvents2Response1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TestEventResponse LanteNor.TestEvent(TestEventRequest request) {
            return base.Channel.TestEvent(request);
        }
        
        public object TestEvent(string RequestHeader, string TestEventRequest1) {
            TestEventRequest inValue = new TestEventRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.TestEventRequest1 = TestEventRequest1;
            TestEventResponse retVal = ((LanteNor)(this)).TestEvent(inValue);
            return retVal.TestEventResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UnsubscribeFromEventsResponse LanteNor.UnsubscribeFromEvents(UnsubscribeFromEventsRequest request) {
            return base.Channel.UnsubscribeFromEvents(request);
        }
        
        public object UnsubscribeFromEvents(string RequestHeader, UnsubscribeFromEventsRequestArgs UnsubscribeFromEventsRequest1) {
            UnsubscribeFromEventsRequest inValue = new UnsubscribeFromEventsRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.UnsubscribeFromEventsRequest1 = UnsubscribeFromEventsRequest1;
            UnsubscribeFromEventsResponse retVal = ((LanteNor)(this)).UnsubscribeFromEvents(inValue);
            return retVal.UnsubscribeFromEventsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UnsubscribeFromEvents2Response LanteNor.UnsubscribeFromEvents2(UnsubscribeFromEvents2Request request) {
            return base.Channel.UnsubscribeFromEvents2(request);
        }
        
        public object UnsubscribeFromEvents2(string RequestHeader, UnsubscribeFromEvents2RequestArgs UnsubscribeFromEvents2Request1) {
            UnsubscribeFromEvents2Request inValue = new UnsubscribeFromEvents2Request();
            inValue.RequestHeader = RequestHeader;
            inValue.UnsubscribeFromEvents2Request1 = UnsubscribeFromEvents2Request1;
            UnsubscribeFromEvents2Response retVal = ((LanteNor)(this)).UnsubscribeFromEvents2(inValue);
            return retVal.UnsubscribeFromEvents2Response1;
        }
    }
}
