// Stand-in GC, the operations with no state of their own (see StandInGC.cs): a Set... stores its argument under
// the name after "Set", the matching Get... returns what was stored (or a new empty instance), anything else
// returns an empty response.
namespace GC7890
{
    using Agilent.Analytical.WS7890.Client;

    public partial class StandInGC
    {
        /// <summary>
        /// Every operation answers at once from the helpers in StandInGC.cs, and none of them reads
        /// its request: GetEMF gives the same stored response for any EMF id, and GetLog gives the
        /// same response for any log request. Commands such as Start, Stop, Reboot, Sleep or
        /// Prepare go through Empty rather than Store, so they leave unchanged what later Get calls
        /// return; only a Set under the same key does that. Some Set keys have no Get here, among
        /// them ColumnCalibration, ColumnInfo, DefaultThreshold and HostReadiness. GetStatus and
        /// GetStatusA read separate keys.
        /// </summary>
        public override EMF AddUserDefinedEMF(UserDefinedEMF_ParameterArgs UserDefinedEMF_Parameter) { return Empty<EMF>(); }
        public override object AdjustNPDBead(NPDBeadAdjustment AdjustNPDBeadRequest) { return Empty<object>(); }
        public override object AlsAbort(object AlsAbortRequest) { return Empty<object>(); }
        public override object AlsPrepBack(string AlsPrepBackRequest) { return Empty<object>(); }
        public override object AlsPrepFront(string AlsPrepFrontRequest) { return Empty<object>(); }
        public override object AlsPrepTray(string AlsPrepTrayRequest) { return Empty<object>(); }
        public override object AlsStop(object AlsStopRequest) { return Empty<object>(); }
        public override object BarcodeVial(BarcodeVialRequest BarcodeVialRequest) { return Empty<object>(); }
        public override object CalibrateHydrogenSensor(object CalibrateHydrogenSensorRequest) { return Empty<object>(); }
        public override object CancelDiagnosticProcedure(CancelDiagnosticProcedureReq CancelDiagnosticProcedureRequest) { return Empty<object>(); }
        public override object CancelMaintenanceProcedure(object CancelMaintenanceProcedureRequest) { return Empty<object>(); }
        public override RequestLicenseResponse ChallengeLicense(ChallengeLicenseRequest ChallengeLicenseRequest) { return Empty<RequestLicenseResponse>(); }
        public override SequenceCheckResult CheckSequence(SequenceCheckRequestType SequenceCheckRequest) { return Empty<SequenceCheckResult>(); }
        public override object ClearDSAMethods(object ClearDSAMethodsRequest) { return Empty<object>(); }
        public override Owner ConfirmLicense(object ConfirmLicenseRequest) { return Empty<Owner>(); }
        public override object ContinueInjection(ContinueInjectionRequest ContinueInjectionRequest) { return Empty<object>(); }
        public override object DeleteDiagnosticLogs(DeleteDiagnosticLogsRequest DeleteDiagnosticLogsReq) { return Empty<object>(); }
        public override string Echo(string EchoRequest) { return Empty<string>(); }
        public override object ExtendRun(ExtendRunInfo ExtendRunRequest) { return Empty<object>(); }
        public override object GatherLogs(GatherLogsReq GatherLogsRequest) { return Empty<object>(); }
        public override string GenericOp(string GenericOpRequest) { return Empty<string>(); }
        public override AlsLogEntry[] GetAlsLog(AlsLogRequest GetAlsLogRequest) { return Fetch<AlsLogEntry[]>("AlsLog"); }
        public override AnalogOutChannel[] GetAnalogOutInfo(object GetAnalogOutInfoRequest) { return Fetch<AnalogOutChannel[]>("AnalogOutInfo"); }
        public override BlankRunResult GetBlankRunResult(object GetBlankRunResultRequest) { return Fetch<BlankRunResult>("BlankRunResult"); }
        public override ChromatographicAttributesReportInfo[] GetChromatographicAttributesList(ChromatographicAttributesReportListRequest GetChromatographicAttributesListRequest) { return Fetch<ChromatographicAttributesReportInfo[]>("ChromatographicAttributesList"); }
        public override ChromatographicAttributesReport GetChromatographicAttributesReport(ChromatographicAttributesReportRequest GetChromatographicAttributesReportRequest) { return Fetch<ChromatographicAttributesReport>("ChromatographicAttributesReport"); }
        public override GetClockResponse GetClock(object GetClockRequest) { return Fetch<GetClockResponse>("Clock"); }
        public override ColCompInfoEntryColCompEntry[] GetColCompInfo(object GetColCompRequest) { return Fetch<ColCompInfoEntryColCompEntry[]>("ColCompInfo"); }
        public override CounterInfo[] GetCounterConfiguration(object GetCounterConfigurationRequest) { return Fetch<CounterInfo[]>("CounterConfiguration"); }
        public override CounterStatus[] GetCounterStatus(object GetCounterStatusRequest) { return Fetch<CounterStatus[]>("CounterStatus"); }
        public override DatasystemContext GetDatasystemContext(object GetDatasystemContextRequest) { return Fetch<DatasystemContext>("DatasystemContext"); }
        public override DiagnosticLogInfo[] GetDiagnosticLogsInfo(object GetDiagnosticLogsInfoRequest) { return Fetch<DiagnosticLogInfo[]>("DiagnosticLogsInfo"); }
        public override GetEMFResponse GetEMF(_EMF_ID_Type EMF_ID) { return Fetch<GetEMFResponse>("EMF"); }
        public override EMF_ThresholdParameterArgs[] GetEMF_ErrorThreshold(_EMF_ID_Type[] GetEMF_ErrorThresholdRequest) { return Fetch<EMF_ThresholdParameterArgs[]>("EMF_ErrorThreshold"); }
        public override _EMF_MetaData[] GetEMF_MetaData(GetEMF_MetaDataRequestType GetEMF_MetaDataRequest) { return Fetch<_EMF_MetaData[]>("EMF_MetaData"); }
        public override _EMF_PrimaryCounter[] GetEMF_PrimaryCounters(object GetEMF_PrimaryCountersRequest) { return Fetch<_EMF_PrimaryCounter[]>("EMF_PrimaryCounters"); }
        public override EMF[] GetEMF_Status(GetEMF_StatusRequestType GetEMF_StatusRequest) { return Fetch<EMF[]>("EMF_Status"); }
        public override EMF_ThresholdParameterArgs[] GetEMF_WarningThreshold(_EMF_ID_Type[] GetEMF_WarningThresholdRequest) { return Fetch<EMF_ThresholdParameterArgs[]>("EMF_WarningThreshold"); }
        public override double GetGasIDVoltage(object GetGasIDVoltageRequest) { return Fetch<double>("GasIDVoltage"); }
        public override GuardChipBarcodeData GetGuardChipInfo(GuardChipInfoRequest GetGuardChipInfoRequest) { return Fetch<GuardChipBarcodeData>("GuardChipInfo"); }
        public override HeadspaceConfiguration GetHeadspace(object GetHeadspaceRequest) { return Fetch<HeadspaceConfiguration>("Headspace"); }
        public override HealthReport GetHealthReport(HealthReportRequest GetHealthReportRequest) { return Fetch<HealthReport>("HealthReport"); }
        public override HydrogenSensorCalibrationInfo GetHydrogenSensorCalibrationInfo(object GetHydrogenSensorCalibrationInfoRequest) { return Fetch<HydrogenSensorCalibrationInfo>("HydrogenSensorCalibrationInfo"); }
        public override HydrogenSensorInfo GetHydrogenSensorInfo(object GetHydrogenSensorInfoRequest) { return Fetch<HydrogenSensorInfo>("HydrogenSensorInfo"); }
        public override InstrumentID GetID(object GetIDRequest) { return Fetch<InstrumentID>("ID"); }
        public override InstrumentScheduleEntryType[] GetInstrumentSchedule(object GetInstrumentScheduleParameterType) { return Fetch<InstrumentScheduleEntryType[]>("InstrumentSchedule"); }
        public override CpfLabel[] GetLabels(object GetLabelRequest) { return Fetch<CpfLabel[]>("Labels"); }
        public override LinerBarcodeData GetLinerInfo(LinerInfoRequest GetLinerInfoRequest) { return Fetch<LinerBarcodeData>("LinerInfo"); }
        public override GetLogResponse GetLog(LogRequest GetLogRequest) { return Fetch<GetLogResponse>("Log"); }
        public override MSDConfiguration GetMSD(object GetMSDRequest) { return Fetch<MSDConfiguration>("MSD"); }
        public override ManufacturingResponseArgs GetManufacturingDate(object GetManufacturingDateRequest) { return Fetch<ManufacturingResponseArgs>("ManufacturingDate"); }
        public override Metadata GetMetadata(object GetMetadataRequest) { return Fetch<Metadata>("Metadata"); }
        public override Method GetMethod(object GetMethodRequest) { return Fetch<Method>("Method"); }
        public override MethodList GetMethodList(object GetMethodListRequest) { return Fetch<MethodList>("MethodList"); }
        public override MethodMetadata GetMethodMetadata(object GetMethodMetadataRequest) { return Fetch<MethodMetadata>("MethodMetadata"); }
        public override MethodPlusType GetMethodPlus(GetMethodPlusParameters GetMethodPlusParametersType) { return Fetch<MethodPlusType>("MethodPlus"); }
        public override GetMfgLabelResponse GetMfgLabel(GetMfgLabelRequest GetMfgLabelRequest) { return Fetch<GetMfgLabelResponse>("MfgLabel"); }
        public override PoP_Configuration GetPoPConfiguration(object GetPoPConfigurationRequest) { return Fetch<PoP_Configuration>("PoPConfiguration"); }
        public override PoPControl GetPoPControl(object GetPoPControlRequest) { return Fetch<PoPControl>("PoPControl"); }
        public override PoPStatus GetPoPStatus(object GetPoPStatusRequest) { return Fetch<PoPStatus>("PoPStatus"); }
        public override ReferenceChromatogramInfo[] GetReferenceChromatograms(ReferenceChromatogramRequest GetReferenceChromatogramsRequest) { return Fetch<ReferenceChromatogramInfo[]>("ReferenceChromatograms"); }
        public override Sequence GetSequence(GetSequenceRequestType GetSequenceRequest) { return Fetch<Sequence>("Sequence"); }
        public override SequenceList GetSequenceList(object GetSequenceListRequest) { return Fetch<SequenceList>("SequenceList"); }
        public override DataSample[] GetServiceState(object GetServiceStateRequest) { return Fetch<DataSample[]>("ServiceState"); }
        public override Status GetStatus(object GetStatusRequest) { return Fetch<Status>("Status"); }
        public override Status GetStatusA(object GetStatusARequest) { return Fetch<Status>("StatusA"); }
        public override EventUnion[] GetStatusEvents(object GetStatusEventsRequest) { return Fetch<EventUnion[]>("StatusEvents"); }
        public override SyringeBarcodeData GetSyringeInfo(SyringeInfoRequest GetSyringeInfoRequest) { return Fetch<SyringeBarcodeData>("SyringeInfo"); }
        public override VariableConfiguration GetUserConfiguration(object GetUserConfigurationRequest) { return Fetch<VariableConfiguration>("UserConfiguration"); }
        public override string GetWSDLVersion(object GetWSDLVersionRequest) { return Fetch<string>("WSDLVersion"); }
        public override IsFeatureSupportedItem[] IsFeatureSupported(string[] IsFeatureSupportedRequest) { return Empty<IsFeatureSupportedItem[]>(); }
        public override object LoadLocalMethod(int LoadLocalMethodRequest) { return Empty<object>(); }
        public override object MSDShutdown(MSDShutdownArgs MSDShutdownRequest) { return Empty<object>(); }
        public override object MSDVent(MSDVentArgs MSDVentRequest) { return Empty<object>(); }
        public override object MSSPrepareSamples(object MSSPrepareSamplesRequest) { return Empty<object>(); }
        public override object MoveMPV(MoveMPVReq MoveMPVRequest) { return Empty<object>(); }
        public override PoPDiscoveredDevices PoPConfigureInstrument(PoPConfigurationManifest PoPConfigureInstrumentRequest) { return Empty<PoPDiscoveredDevices>(); }
        public override object PoPConnectDevice(ConnectDeviceRequest ConnectDeviceRequest) { return Empty<object>(); }
        public override DeviceEEPROMType PoPGetDeviceEEPROM(DeviceEEPROMType GetDeviceEEPROMRequest) { return Empty<DeviceEEPROMType>(); }
        public override object PoPMountDevice(MountDeviceRequest MountDeviceRequest) { return Empty<object>(); }
        public override object PoPReleaseDeviceChannel(ReleaseDeviceChannelRequest ReleaseDeviceChannelRequest) { return Empty<object>(); }
        public override object PoPSetDeviceEEPROM(DeviceEEPROMType SetDeviceEEPROMRequest) { return Empty<object>(); }
        public override object PoPSetID(InstrumentID SetIDRequest) { return Empty<object>(); }
        public override object PoPSetLED(SetLEDRequest SetLEDRequest) { return Empty<object>(); }
        public override object PoPUnmountDevice(UnmountDeviceRequest UnmountDeviceRequest) { return Empty<object>(); }
        public override object PoPUpdateFirmware(UpdateFirmwareRequest UpdateFirmwareRequest) { return Empty<object>(); }
        public override PoPXCDStatus PoPXCD(PoPXCDSetpoints PoPXCDRequest) { return Empty<PoPXCDStatus>(); }
        public override object PoPZeroInletPressure(ZeroInletPressureRequest ZeroInletPressureRequest) { return Empty<object>(); }
        public override object Prepare(object PrepareRequest) { return Empty<object>(); }
        public override object PrepareSamples(object PrepareSamplesRequest) { return Empty<object>(); }
        public override string ReadBarcode(ReadBarcodeRequest ReadBarcodeRequest) { return Empty<string>(); }
        public override ReadDisplayResponse ReadDisplay(object ReadDisplayRequest) { return Empty<ReadDisplayResponse>(); }
        public override object Reboot(RebootRequest RebootRequest) { return Empty<object>(); }
        public override bool RemoveUserDefinedEMF(_EMF_ID_Type RemoveUserDefinedEMF_Request) { return Empty<bool>(); }
        public override object ResetCounter(ResetCounterRequestCounter[] ResetCounterRequest) { return Empty<object>(); }
        public override bool ResetEMF(_EMF_ID_Type[] ResetEMF_Request) { return Empty<bool>(); }
        public override object SendKeystrokes(string Keystrokes) { return Empty<object>(); }
        public override object SetAnalogOutInfo(AnalogOutChannel[] SetAnalogOutInfoRequest) { return Store<object>("AnalogOutInfo", SetAnalogOutInfoRequest); }
        public override object SetClock(System.DateTime SetClockRequest) { return Store<object>("Clock", SetClockRequest); }
        public override object SetColumnCalibration(CalibrationInfo SetColumnCalibrationRequest) { return Store<object>("ColumnCalibration", SetColumnCalibrationRequest); }
        public override object SetColumnInfo(ColumnBarcodeData SetColumnInfoRequest) { return Store<object>("ColumnInfo", SetColumnInfoRequest); }
        public override object SetCounterConfiguration(CounterInfo[] SetCounterConfigurationRequest) { return Store<object>("CounterConfiguration", SetCounterConfigurationRequest); }
        public override object SetCounterStatus(CounterEnable[] SetCounterStatusRequest) { return Store<object>("CounterStatus", SetCounterStatusRequest); }
        public override object SetDatasystemContext(DatasystemContext SetDatasystemContextRequest) { return Store<object>("DatasystemContext", SetDatasystemContextRequest); }
        public override bool SetDefaultThreshold(SetDefaultThresholdRequest SetDefaultThresholdRequest) { return Store<bool>("DefaultThreshold", SetDefaultThresholdRequest); }
        public override bool SetEMF(EMF_ParameterArgs EMF_Parameter) { return Store<bool>("EMF", EMF_Parameter); }
        public override bool SetEMF_ErrorThreshold(EMF_ThresholdParameterArgs[] SetEMF_ErrorThresholdRequest) { return Store<bool>("EMF_ErrorThreshold", SetEMF_ErrorThresholdRequest); }
        public override bool SetEMF_Status(EMF_Status SetEMF_StatusRequest) { return Store<bool>("EMF_Status", SetEMF_StatusRequest); }
        public override bool SetEMF_WarningThreshold(EMF_ThresholdParameterArgs[] SetEMF_WarningThresholdRequest) { return Store<bool>("EMF_WarningThreshold", SetEMF_WarningThresholdRequest); }
        public override object SetGuardChipInfo(GuardChipBarcodeData SetGuardChipInfoRequest) { return Store<object>("GuardChipInfo", SetGuardChipInfoRequest); }
        public override object SetHeadspace(HeadspaceConfiguration SetHeadspaceRequest) { return Store<object>("Headspace", SetHeadspaceRequest); }
        public override object SetHostReadiness(Agilent.Analytical.WS7890.ServerInterface.Readiness SetHostReadinessRequest) { return Store<object>("HostReadiness", SetHostReadinessRequest); }
        public override object SetHydrogenSensorInfo(HydrogenSensorInfo SetHydrogenSensorInfoRequest) { return Store<object>("HydrogenSensorInfo", SetHydrogenSensorInfoRequest); }
        public override object SetInSequence(bool SetInSequenceRequest) { return Store<object>("InSequence", SetInSequenceRequest); }
        public override bool SetInjectionSource(SetInjectionSource SetInjectionSourceRequest) { return Store<bool>("InjectionSource", SetInjectionSourceRequest); }
        public override object SetInstrumentSchedule(InstrumentScheduleEntryType[] InstrumentSchedule) { return Store<object>("InstrumentSchedule", InstrumentSchedule); }
        public override object SetKeyboardLock(Agilent.Analytical.WS7890.ServerInterface.KeyboardLockModeEnum SetKeyboardLockRequest) { return Store<object>("KeyboardLock", SetKeyboardLockRequest); }
        public override object SetLinerInfo(LinerBarcodeData SetLinerInfoRequest) { return Store<object>("LinerInfo", SetLinerInfoRequest); }
        public override object SetMSD(MSDConfiguration SetMSDRequest) { return Store<object>("MSD", SetMSDRequest); }
        public override object SetManufacturingDate(System.DateTime SetManufacturingDateRequest) { return Store<object>("ManufacturingDate", SetManufacturingDateRequest); }
        public override object SetMethod(Method SetMethodRequest) { return Store<object>("Method", SetMethodRequest); }
        public override object SetMethodPlus(SetMethodPlusParameters SetMethodPlusParametersType) { return Store<object>("MethodPlus", SetMethodPlusParametersType); }
        public override object SetMfgLabel(SetMfgLabelRequest SetMfgLabelRequest) { return Store<object>("MfgLabel", SetMfgLabelRequest); }
        public override object SetNetworkHostName(string SetNetworkHostNameRequest) { return Store<object>("NetworkHostName", SetNetworkHostNameRequest); }
        public override object SetPoPConfiguration(PoP_Configuration SetPoPConfigurationRequest) { return Store<object>("PoPConfiguration", SetPoPConfigurationRequest); }
        public override object SetPoPControl(PoPControl SetPoPControlRequest) { return Store<object>("PoPControl", SetPoPControlRequest); }
        public override object SetRecoverableErrorsForNextRun(RecoverableError[] SetRecoverableErrorsForNextRunRequest) { return Store<object>("RecoverableErrorsForNextRun", SetRecoverableErrorsForNextRunRequest); }
        public override object SetSequence(SetSequenceRequestType SetSequenceRequest) { return Store<object>("Sequence", SetSequenceRequest); }
        public override object SetSleepHold(bool SetSleepHoldRequest) { return Store<object>("SleepHold", SetSleepHoldRequest); }
        public override object SetSyringeInfo(SyringeBarcodeData SetSyringeInfoRequest) { return Store<object>("SyringeInfo", SetSyringeInfoRequest); }
        public override object SetUserConfiguration(VariableConfiguration SetUserConfigurationRequest) { return Store<object>("UserConfiguration", SetUserConfigurationRequest); }
        public override object SetValveStatus(SetValveStatusRequestValve[] SetValveStatusRequest) { return Store<object>("ValveStatus", SetValveStatusRequest); }
        public override object Sleep(object SleepParametersType) { return Empty<object>(); }
        public override StageDiagnosticLogResponse StageDiagnosticLog(StageDiagnosticLogRequest StageDiagnosticLogReq) { return Empty<StageDiagnosticLogResponse>(); }
        public override object Start(StartRequest StartRequest) { return Empty<object>(); }
        public override object Stop(object StopRequest) { return Empty<object>(); }
        public override object StoreLocalMethod(int StoreLocalMethodRequest) { return Empty<object>(); }
        public override object SubscribeToData(SubscribeToDataRequest SubscribeToDataRequest) { return Empty<object>(); }
        public override object SubscribeToDisplay(SubscribeToDisplayRequest SubscribeToDisplayRequest) { return Empty<object>(); }
        public override int SubscribeToEvents(string SubscribeToEventsRequest) { return Empty<int>(); }
        public override Status SubscribeToStatus(object SubscribeToStatusRequest) { return Empty<Status>(); }
        public override object TestCreateLogEntry(TestCreateLogEntry TestCreateLogEntryRequest) { return Empty<object>(); }
        public override UnstageDiagnosticLogResponse UnstageDiagnosticLog(UnstageDiagnosticLogRequest UnstageDiagnosticLogReq) { return Empty<UnstageDiagnosticLogResponse>(); }
        public override object Wakeup(WakeupParameters WakeupParametersType) { return Empty<object>(); }
    }
}
