namespace Agilent.Analytical.WS7890.Client {
    using System.Diagnostics;
    using System.Web.Services;
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Web.Services.Protocols;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="GCDevice", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [XmlIncludeAttribute(typeof(ThresholdCrossedEventInfoArgs))]
    [XmlIncludeAttribute(typeof(MethodIndexParameter))]
    [XmlIncludeAttribute(typeof(MethodandIndex))]
    [XmlIncludeAttribute(typeof(ReadinessControl))]
    [XmlIncludeAttribute(typeof(LeaseTerms))]
    [XmlIncludeAttribute(typeof(KeyPressedEvent))]
    [XmlIncludeAttribute(typeof(InletStatus))]
    [XmlIncludeAttribute(typeof(EMF_ListType))]
    [XmlIncludeAttribute(typeof(EMF_DescriptionListArgs))]
    [XmlIncludeAttribute(typeof(DeviceInfo))]
    [XmlIncludeAttribute(typeof(DeviceControl))]
    public partial class GCDevice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private RequestHeader requestHeaderValueField;
        
        private System.Threading.SendOrPostCallback AddUserDefinedEMFOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlsAbortOperationCompleted;

        private System.Threading.SendOrPostCallback AlsPrepBackOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlsPrepFrontOperationCompleted;

        private System.Threading.SendOrPostCallback AlsPrepTrayOperationCompleted;

        private System.Threading.SendOrPostCallback AlsStopOperationCompleted;

        private System.Threading.SendOrPostCallback CalibrateHydrogenSensorOperationCompleted;

        private System.Threading.SendOrPostCallback ContinueInjectionOperationCompleted;

        private System.Threading.SendOrPostCallback EchoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExtendRunOperationCompleted;

        private System.Threading.SendOrPostCallback GatherLogsOperationCompleted;

        private System.Threading.SendOrPostCallback GetAnalogOutInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetBlankRunResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChromatographicAttributesListOperationCompleted;

        private System.Threading.SendOrPostCallback GetChromatographicAttributesReportOperationCompleted;

        private System.Threading.SendOrPostCallback GetClockOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConnectionContextOperationCompleted;

        private System.Threading.SendOrPostCallback GetCPFLabelOperationCompleted;

        private System.Threading.SendOrPostCallback GetDatasystemContextOperationCompleted;

        private System.Threading.SendOrPostCallback GetEffectiveConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEMFOperationCompleted;

        private System.Threading.SendOrPostCallback GetEMF_ErrorThresholdOperationCompleted;

        private System.Threading.SendOrPostCallback GetEMF_MetaDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEMF_PrimaryCountersOperationCompleted;

        private System.Threading.SendOrPostCallback GetEMF_StatusOperationCompleted;

        private System.Threading.SendOrPostCallback GetEMF_WarningThresholdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGuardChipInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetHeadspaceOperationCompleted;

        private System.Threading.SendOrPostCallback GetHealthReportOperationCompleted;

        private System.Threading.SendOrPostCallback GetHydrogenSensorInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetHydrogenSensorCalibrationInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInstrumentScheduleOperationCompleted;

        private System.Threading.SendOrPostCallback GetLinerInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLocalClockOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMetadataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMethodOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMethodMetadataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMethodPlusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMSDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReferenceChromatogramsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSequenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStatusAOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSyringeInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWSDLVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsFeatureSupportedOperationCompleted;
        
        private System.Threading.SendOrPostCallback MSDShutdownOperationCompleted;
        
        private System.Threading.SendOrPostCallback MSDVentOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveMPVOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrepareOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrepareSamplesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadDisplayOperationCompleted;
        
        private System.Threading.SendOrPostCallback RebootOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReleaseLicenseOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveUserDefinedEMFOperationCompleted;

        private System.Threading.SendOrPostCallback RequestLicenseOperationCompleted;

        private System.Threading.SendOrPostCallback ResetEMFOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendKeystrokesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetAnalogOutInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetClockOperationCompleted;

        private System.Threading.SendOrPostCallback SetColumnCalibrationOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetColumnInfoOperationCompleted;

        private System.Threading.SendOrPostCallback SetCPFLabelOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDatasystemContextOperationCompleted;

        private System.Threading.SendOrPostCallback SetDefaultThresholdOperationCompleted;

        private System.Threading.SendOrPostCallback SetEMFOperationCompleted;

        private System.Threading.SendOrPostCallback SetEMF_ErrorThresholdOperationCompleted;

        private System.Threading.SendOrPostCallback SetEMF_StatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetEMF_WarningThresholdOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetGuardChipInfoOperationCompleted;

        private System.Threading.SendOrPostCallback SetHeadspaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetHostReadinessOperationCompleted;

        private System.Threading.SendOrPostCallback SetHydrogenSensorInfoOperationCompleted;

        private System.Threading.SendOrPostCallback SetInjectionSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetInSequenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetInstrumentScheduleOperationCompleted;

        private System.Threading.SendOrPostCallback SetKeyboardLockOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetLinerInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetLocalClockOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetMethodOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetMethodPlusOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetMSDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetNetworkHostNameOperationCompleted;

        private System.Threading.SendOrPostCallback SetRecoverableErrorsForNextRunOperationCompleted;

        private System.Threading.SendOrPostCallback SetSequenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSleepHoldOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSyringeInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUserConfigurationOperationCompleted;

        private System.Threading.SendOrPostCallback SetValveStatusOperationCompleted;

        private System.Threading.SendOrPostCallback SleepOperationCompleted;

        private System.Threading.SendOrPostCallback StartOperationCompleted;
        
        private System.Threading.SendOrPostCallback StopOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubscribeToDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubscribeToEventsOperationCompleted;

        private System.Threading.SendOrPostCallback WakeupOperationCompleted;

        private System.Threading.SendOrPostCallback WriteDisplayOperationCompleted;

        private System.Threading.SendOrPostCallback AdjustNPDBeadOperationCompleted;

        private System.Threading.SendOrPostCallback BarcodeVialOperationCompleted;

        private System.Threading.SendOrPostCallback CancelDiagnosticProcedureOperationCompleted;

        private System.Threading.SendOrPostCallback CancelMaintenanceProcedureOperationCompleted;

        private System.Threading.SendOrPostCallback CheckSequenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChallengeLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearDSAMethodsOperationCompleted;

        private System.Threading.SendOrPostCallback ConfirmLicenseOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteDiagnosticLogsOperationCompleted;

        private System.Threading.SendOrPostCallback PoPConnectDeviceOperationCompleted;

        private System.Threading.SendOrPostCallback PoPConfigureInstrumentOperationCompleted;

        private System.Threading.SendOrPostCallback PoPGetDeviceEEPROMOperationCompleted;

        private System.Threading.SendOrPostCallback GetMethodListOperationCompleted;

        private System.Threading.SendOrPostCallback GetPoPConfigurationOperationCompleted;

        private System.Threading.SendOrPostCallback GetPoPControlOperationCompleted;

        private System.Threading.SendOrPostCallback GetPoPStatusOperationCompleted;

        private System.Threading.SendOrPostCallback GetSequenceListOperationCompleted;

        private System.Threading.SendOrPostCallback PoPMountDeviceOperationCompleted;

        private System.Threading.SendOrPostCallback PoPReleaseDeviceChannelOperationCompleted;

        private System.Threading.SendOrPostCallback PoPSetDeviceEEPROMOperationCompleted;

        private System.Threading.SendOrPostCallback PoPSetLEDOperationCompleted;

        private System.Threading.SendOrPostCallback SetPoPConfigurationOperationCompleted;

        private System.Threading.SendOrPostCallback SetPoPControlOperationCompleted;

        private System.Threading.SendOrPostCallback PoPUnmountDeviceOperationCompleted;

        private System.Threading.SendOrPostCallback PoPUpdateFirmwareOperationCompleted;
        
        private System.Threading.SendOrPostCallback PoPXCDOperationCompleted;
        
        private System.Threading.SendOrPostCallback PoPSetIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback PoPZeroInletPressureOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMfgLabelOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetMfgLabelOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLabelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetManufacturingDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetManufacturingDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGasIDVoltageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericOpOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAlsLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadBarcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetColCompInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCounterConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCounterConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCounterStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCounterStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResetCounterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServiceStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStatusEventsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubscribeToDisplayOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubscribeToStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback StoreLocalMethodOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadLocalMethodOperationCompleted;
        
        private System.Threading.SendOrPostCallback MSSPrepareSamplesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDiagnosticLogsInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestCreateLogEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback StageDiagnosticLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnstageDiagnosticLogOperationCompleted;
        
        public GCDevice() {
            this.Url = "http://localhost:9110";
        }
        
        public RequestHeader RequestHeaderValue
        {
            get
            {
                return this.requestHeaderValueField;
            }
            set
            {
                this.requestHeaderValueField = value;
            }
        }
        
        public event AddUserDefinedEMFCompletedEventHandler AddUserDefinedEMFCompleted;

        public event AlsAbortCompletedEventHandler AlsAbortCompleted;

        public event AlsPrepBackCompletedEventHandler AlsPrepBackCompleted;
        
        public event AlsPrepFrontCompletedEventHandler AlsPrepFrontCompleted;

        public event AlsPrepTrayCompletedEventHandler AlsPrepTrayCompleted;

        public event AlsStopCompletedEventHandler AlsStopCompleted;

        public event CalibrateHydrogenSensorCompletedEventHandler CalibrateHydrogenSensorCompleted;

        public event ContinueInjectionCompletedEventHandler ContinueInjectionCompleted;

        public event EchoCompletedEventHandler EchoCompleted;

        public event ExtendRunCompletedEventHandler ExtendRunCompleted;

        public event GatherLogsCompletedEventHandler GatherLogsCompleted;

        public event GetAnalogOutInfoCompletedEventHandler GetAnalogOutInfoCompleted;

        public event GetBlankRunResultCompletedEventHandler GetBlankRunResultCompleted;
       
        public event GetChromatographicAttributesListCompletedEventHandler GetChromatographicAttributesListCompleted;

        public event GetChromatographicAttributesReportCompletedEventHandler GetChromatographicAttributesReportCompleted;

        public event GetClockCompletedEventHandler GetClockCompleted;
        
        public event GetConnectionContextCompletedEventHandler GetConnectionContextCompleted;

        public event GetCPFLabelCompletedEventHandler GetCPFLabelCompleted;
        
        public event GetDatasystemContextCompletedEventHandler GetDatasystemContextCompleted;

        public event GetEffectiveConfigurationCompletedEventHandler GetEffectiveConfigurationCompleted;
        
        public event GetEMFCompletedEventHandler GetEMFCompleted;

        public event GetEMF_ErrorThresholdCompletedEventHandler GetEMF_ErrorThresholdCompleted;
        
        public event GetEMF_MetaDataCompletedEventHandler GetEMF_MetaDataCompleted;
        
        public event GetEMF_PrimaryCountersCompletedEventHandler GetEMF_PrimaryCountersCompleted;

        public event GetEMF_StatusCompletedEventHandler GetEMF_StatusCompleted;

        public event GetEMF_WarningThresholdCompletedEventHandler GetEMF_WarningThresholdCompleted;
        
        public event GetGuardChipInfoCompletedEventHandler GetGuardChipInfoCompleted;

        public event GetHeadspaceCompletedEventHandler GetHeadspaceCompleted;

        public event GetHealthReportCompletedEventHandler GetHealthReportCompleted;

        public event GetHydrogenSensorInfoCompletedEventHandler GetHydrogenSensorInfoCompleted;

        public event GetHydrogenSensorCalibrationInfoCompletedEventHandler GetHydrogenSensorCalibrationInfoCompleted;
        
        public event GetIDCompletedEventHandler GetIDCompleted;
        
        public event GetInstrumentScheduleCompletedEventHandler GetInstrumentScheduleCompleted;

        public event GetLinerInfoCompletedEventHandler GetLinerInfoCompleted;
        
        public event GetLocalClockCompletedEventHandler GetLocalClockCompleted;
        
        public event GetLogCompletedEventHandler GetLogCompleted;
        
        public event GetMetadataCompletedEventHandler GetMetadataCompleted;
        
        public event GetMethodCompletedEventHandler GetMethodCompleted;
        
        public event GetMethodMetadataCompletedEventHandler GetMethodMetadataCompleted;
        
        public event GetMethodPlusCompletedEventHandler GetMethodPlusCompleted;
        
        public event GetMSDCompletedEventHandler GetMSDCompleted;
        
        public event GetReferenceChromatogramsCompletedEventHandler GetReferenceChromatogramsCompleted;
        
        public event GetSequenceCompletedEventHandler GetSequenceCompleted;

        public event GetStatusCompletedEventHandler GetStatusCompleted;

        public event GetStatusACompletedEventHandler GetStatusACompleted;

        public event GetSyringeInfoCompletedEventHandler GetSyringeInfoCompleted;
        
        public event GetUserConfigurationCompletedEventHandler GetUserConfigurationCompleted;
        
        public event GetWSDLVersionCompletedEventHandler GetWSDLVersionCompleted;
        
        public event IsFeatureSupportedCompletedEventHandler IsFeatureSupportedCompleted;
        
        public event MSDShutdownCompletedEventHandler MSDShutdownCompleted;
        
        public event MSDVentCompletedEventHandler MSDVentCompleted;
        
        public event MoveMPVCompletedEventHandler MoveMPVCompleted;
        
        public event PrepareCompletedEventHandler PrepareCompleted;
        
        public event PrepareSamplesCompletedEventHandler PrepareSamplesCompleted;
        
        public event ReadDisplayCompletedEventHandler ReadDisplayCompleted;
        
        public event RebootCompletedEventHandler RebootCompleted;
        
        public event ReleaseLicenseCompletedEventHandler ReleaseLicenseCompleted;

        public event RemoveUserDefinedEMFCompletedEventHandler RemoveUserDefinedEMFCompleted;

        public event RequestLicenseCompletedEventHandler RequestLicenseCompleted;

        public event ResetEMFCompletedEventHandler ResetEMFCompleted;

        public event SendKeystrokesCompletedEventHandler SendKeystrokesCompleted;
        
        public event SetAnalogOutInfoCompletedEventHandler SetAnalogOutInfoCompleted;
        
        public event SetClockCompletedEventHandler SetClockCompleted;

        public event SetColumnCalibrationCompletedEventHandler SetColumnCalibrationCompleted;
        
        public event SetColumnInfoCompletedEventHandler SetColumnInfoCompleted;

        public event SetCPFLabelCompletedEventHandler SetCPFLabelCompleted;
        
        public event SetDatasystemContextCompletedEventHandler SetDatasystemContextCompleted;

        public event SetDefaultThresholdCompletedEventHandler SetDefaultThresholdCompleted;

        public event SetEMFCompletedEventHandler SetEMFCompleted;

        public event SetEMF_ErrorThresholdCompletedEventHandler SetEMF_ErrorThresholdCompleted;

        public event SetEMF_StatusCompletedEventHandler SetEMF_StatusCompleted;

        public event SetEMF_WarningThresholdCompletedEventHandler SetEMF_WarningThresholdCompleted;
        
        public event SetGuardChipInfoCompletedEventHandler SetGuardChipInfoCompleted;

        public event SetHeadspaceCompletedEventHandler SetHeadspaceCompleted;
        
        public event SetHostReadinessCompletedEventHandler SetHostReadinessCompleted;

        public event SetHydrogenSensorInfoCompletedEventHandler SetHydrogenSensorInfoCompleted;

        public event SetInjectionSourceCompletedEventHandler SetInjectionSourceCompleted;

        public event SetInSequenceCompletedEventHandler SetInSequenceCompleted;

        public event SetInstrumentScheduleCompletedEventHandler SetInstrumentScheduleCompleted;

        public event SetKeyboardLockCompletedEventHandler SetKeyboardLockCompleted;

        public event SetLinerInfoCompletedEventHandler SetLinerInfoCompleted;

        public event SetLocalClockCompletedEventHandler SetLocalClockCompleted;
        
        public event SetMethodCompletedEventHandler SetMethodCompleted;
        
        public event SetMethodPlusCompletedEventHandler SetMethodPlusCompleted;
        
        public event SetMSDCompletedEventHandler SetMSDCompleted;
        
        public event SetNetworkHostNameCompletedEventHandler SetNetworkHostNameCompleted;

        public event SetRecoverableErrorsForNextRunCompletedEventHandler SetRecoverableErrorsForNextRunCompleted;

        public event SetSequenceCompletedEventHandler SetSequenceCompleted;

        public event SetSleepHoldCompletedEventHandler SetSleepHoldCompleted;
        
        public event SetSyringeInfoCompletedEventHandler SetSyringeInfoCompleted;
        
        public event SetUserConfigurationCompletedEventHandler SetUserConfigurationCompleted;

        public event SetValveStatusCompletedEventHandler SetValveStatusCompleted;

        public event SleepCompletedEventHandler SleepCompleted;

        public event StartCompletedEventHandler StartCompleted;
        
        public event StopCompletedEventHandler StopCompleted;
        
        public event SubscribeToDataCompletedEventHandler SubscribeToDataCompleted;
        
        public event SubscribeToEventsCompletedEventHandler SubscribeToEventsCompleted;

        public event WakeupCompletedEventHandler WakeupCompleted;

        public event WriteDisplayCompletedEventHandler WriteDisplayCompleted;

        public event AdjustNPDBeadCompletedEventHandler AdjustNPDBeadCompleted;

        public event BarcodeVialCompletedEventHandler BarcodeVialCompleted;

        public event CancelDiagnosticProcedureCompletedEventHandler CancelDiagnosticProcedureCompleted;

        public event CancelMaintenanceProcedureCompletedEventHandler CancelMaintenanceProcedureCompleted;

        public event CheckSequenceCompletedEventHandler CheckSequenceCompleted;

        public event ChallengeLicenseCompletedEventHandler ChallengeLicenseCompleted;

        public event ClearDSAMethodsCompletedEventHandler ClearDSAMethodsCompleted;

        public event ConfirmLicenseCompletedEventHandler ConfirmLicenseCompleted;

        public event DeleteDiagnosticLogsCompletedEventHandler DeleteDiagnosticLogsCompleted;

        public event PoPConnectDeviceCompletedEventHandler PoPConnectDeviceCompleted;
        
        public event PoPConfigureInstrumentCompletedEventHandler PoPConfigureInstrumentCompleted;
        
        public event PoPGetDeviceEEPROMCompletedEventHandler PoPGetDeviceEEPROMCompleted;
        
        public event GetMethodListCompletedEventHandler GetMethodListCompleted;

        public event GetPoPConfigurationCompletedEventHandler GetPoPConfigurationCompleted;

        public event GetPoPControlCompletedEventHandler GetPoPControlCompleted;

        public event GetPoPStatusCompletedEventHandler GetPoPStatusCompleted;

        public event GetSequenceListCompletedEventHandler GetSequenceListCompleted;

        public event PoPMountDeviceCompletedEventHandler PoPMountDeviceCompleted;

        public event PoPReleaseDeviceChannelCompletedEventHandler PoPReleaseDeviceChannelCompleted;

        public event PoPSetDeviceEEPROMCompletedEventHandler PoPSetDeviceEEPROMCompleted;

        public event PoPSetLEDCompletedEventHandler PoPSetLEDCompleted;

        public event SetPoPConfigurationCompletedEventHandler SetPoPConfigurationCompleted;

        public event SetPoPControlCompletedEventHandler SetPoPControlCompleted;

        public event PoPUnmountDeviceCompletedEventHandler PoPUnmountDeviceCompleted;

        public event PoPUpdateFirmwareCompletedEventHandler PoPUpdateFirmwareCompleted;
        
        public event PoPXCDCompletedEventHandler PoPXCDCompleted;
        
        public event PoPSetIDCompletedEventHandler PoPSetIDCompleted;
        
        public event PoPZeroInletPressureCompletedEventHandler PoPZeroInletPressureCompleted;
        
        public event GetMfgLabelCompletedEventHandler GetMfgLabelCompleted;
        
        public event SetMfgLabelCompletedEventHandler SetMfgLabelCompleted;
        
        public event GetLabelsCompletedEventHandler GetLabelsCompleted;
        
        public event GetManufacturingDateCompletedEventHandler GetManufacturingDateCompleted;
        
        public event SetManufacturingDateCompletedEventHandler SetManufacturingDateCompleted;
        
        public event GetGasIDVoltageCompletedEventHandler GetGasIDVoltageCompleted;
        
        public event GenericOpCompletedEventHandler GenericOpCompleted;
        
        public event GetAlsLogCompletedEventHandler GetAlsLogCompleted;
        
        public event ReadBarcodeCompletedEventHandler ReadBarcodeCompleted;
        
        public event GetColCompInfoCompletedEventHandler GetColCompInfoCompleted;
        
        public event GetCounterConfigurationCompletedEventHandler GetCounterConfigurationCompleted;
        
        public event SetCounterConfigurationCompletedEventHandler SetCounterConfigurationCompleted;
        
        public event GetCounterStatusCompletedEventHandler GetCounterStatusCompleted;
        
        public event SetCounterStatusCompletedEventHandler SetCounterStatusCompleted;
        
        public event ResetCounterCompletedEventHandler ResetCounterCompleted;
        
        public event GetServiceStateCompletedEventHandler GetServiceStateCompleted;
        
        public event GetStatusEventsCompletedEventHandler GetStatusEventsCompleted;
        
        public event SubscribeToDisplayCompletedEventHandler SubscribeToDisplayCompleted;
        
        public event SubscribeToStatusCompletedEventHandler SubscribeToStatusCompleted;
        
        public event StoreLocalMethodCompletedEventHandler StoreLocalMethodCompleted;
        
        public event LoadLocalMethodCompletedEventHandler LoadLocalMethodCompleted;
        
        public event MSSPrepareSamplesCompletedEventHandler MSSPrepareSamplesCompleted;
        
        public event GetDiagnosticLogsInfoCompletedEventHandler GetDiagnosticLogsInfoCompleted;
        
        public event TestCreateLogEntryCompletedEventHandler TestCreateLogEntryCompleted;
        
        public event StageDiagnosticLogCompletedEventHandler StageDiagnosticLogCompleted;
        
        public event UnstageDiagnosticLogCompletedEventHandler UnstageDiagnosticLogCompleted;
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#AddUserDefinedEMF", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("EMF_Data", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public EMF AddUserDefinedEMF([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] UserDefinedEMF_ParameterArgs UserDefinedEMF_Parameter) {
            object[] results = this.Invoke("AddUserDefinedEMF", new object[] {
                        UserDefinedEMF_Parameter});
            return ((EMF)(results[0]));
        }
        
        public System.IAsyncResult BeginAddUserDefinedEMF(UserDefinedEMF_ParameterArgs UserDefinedEMF_Parameter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserDefinedEMF", new object[] {
                        UserDefinedEMF_Parameter}, callback, asyncState);
        }
        
        public EMF EndAddUserDefinedEMF(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((EMF)(results[0]));
        }
        
        public void AddUserDefinedEMFAsync(UserDefinedEMF_ParameterArgs UserDefinedEMF_Parameter) {
            this.AddUserDefinedEMFAsync(UserDefinedEMF_Parameter, null);
        }
        
        public void AddUserDefinedEMFAsync(UserDefinedEMF_ParameterArgs UserDefinedEMF_Parameter, object userState) {
            if ((this.AddUserDefinedEMFOperationCompleted == null)) {
                this.AddUserDefinedEMFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserDefinedEMFOperationCompleted);
            }
            this.InvokeAsync("AddUserDefinedEMF", new object[] {
                        UserDefinedEMF_Parameter}, this.AddUserDefinedEMFOperationCompleted, userState);
        }
        
        private void OnAddUserDefinedEMFOperationCompleted(object arg) {
            if ((this.AddUserDefinedEMFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserDefinedEMFCompleted(this, new AddUserDefinedEMFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#AlsAbort", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AlsAbortResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object AlsAbort([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object AlsAbortRequest) {
            object[] results = this.Invoke("AlsAbort", new object[] {
                        AlsAbortRequest});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginAlsAbort(object AlsAbortRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AlsAbort", new object[] {
                        AlsAbortRequest}, callback, asyncState);
        }
        
        public object EndAlsAbort(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void AlsAbortAsync(object AlsAbortRequest) {
            this.AlsAbortAsync(AlsAbortRequest, null);
        }
        
        public void AlsAbortAsync(object AlsAbortRequest, object userState) {
            if ((this.AlsAbortOperationCompleted == null)) {
                this.AlsAbortOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlsAbortOperationCompleted);
            }
            this.InvokeAsync("AlsAbort", new object[] {
                        AlsAbortRequest}, this.AlsAbortOperationCompleted, userState);
        }
    }
}
