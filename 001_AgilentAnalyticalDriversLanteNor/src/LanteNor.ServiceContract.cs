namespace Agilent.Analytical.Drivers.LanteNor {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", ConfigurationName="Agilent.Analytical.Drivers.LanteNor.LanteNor")]
    public interface LanteNor {

        // CODEGEN: Generating message contract since the operation AppendSequenceElements is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#AppendSequenceElements", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        AppendSequenceElementsResponse AppendSequenceElements(AppendSequenceElementsRequest request);

        // CODEGEN: Generating message contract since the operation CalibrateSubsystem is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#CalibrateSubsystem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        CalibrateSubsystemResponse CalibrateSubsystem(CalibrateSubsystemRequest request);

        // CODEGEN: Generating message contract since the operation ClearCounter is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#ClearCounter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        ClearCounterResponse ClearCounter(ClearCounterRequest request);

        // CODEGEN: Generating message contract since the operation ClearSequence is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#ClearSequence", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        ClearSequenceResponse ClearSequence(ClearSequenceRequest request);

        // CODEGEN: Generating message contract since the operation ConfirmLicense is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#ConfirmLicense", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        ConfirmLicenseResponse ConfirmLicense(ConfirmLicenseRequest request);

        // CODEGEN: Generating message contract since the operation Diagnostics is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#Diagnostics", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        DiagnosticsResponse Diagnostics(DiagnosticsRequest request);

        // CODEGEN: Generating message contract since the operation Echo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#Echo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        EchoResponse Echo(EchoRequest request);

        // CODEGEN: Generating message contract since the operation GetActiveSchedule is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetActiveSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetActiveScheduleResponse GetActiveSchedule(GetActiveScheduleRequest request);

        // CODEGEN: Generating message contract since the operation GetActiveScheduleEnd is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetActiveScheduleEnd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetActiveScheduleEndResponse GetActiveScheduleEnd(GetActiveScheduleEndRequest request);

        // CODEGEN: Generating message contract since the operation GetAvailableTest is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetAvailableTest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetAvailableTestResponse GetAvailableTest(GetAvailableTestRequest request);

        // CODEGEN: Generating message contract since the operation GetClockDateTime is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetClockDateTime", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetClockDateTimeResponse GetClockDateTime(GetClockDateTimeRequest request);

        // CODEGEN: Generating message contract since the operation GetCounterStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetCounterStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetCounterStatusResponse GetCounterStatus(GetCounterStatusRequest request);

        // CODEGEN: Generating message contract since the operation GetCounterThreshold is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetCounterThreshold", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetCounterThresholdResponse GetCounterThreshold(GetCounterThresholdRequest request);

        // CODEGEN: Generating message contract since the operation GetDisplayLines is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetDisplayLines", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetDisplayLinesResponse GetDisplayLines(GetDisplayLinesRequest request);

        // CODEGEN: Generating message contract since the operation GetDisplayMode is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetDisplayMode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetDisplayModeResponse GetDisplayMode(GetDisplayModeRequest request);

        // CODEGEN: Generating message contract since the operation GetEffectiveConfiguration is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetEffectiveConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetEffectiveConfigurationResponse GetEffectiveConfiguration(GetEffectiveConfigurationRequest request);

        // CODEGEN: Generating message contract since the operation GetElectromechanicalState is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetElectromechanicalState", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetElectromechanicalStateResponse GetElectromechanicalState(GetElectromechanicalStateRequest request);

        // CODEGEN: Generating message contract since the operation GetEventLog is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetEventLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetEventLogResponse GetEventLog(GetEventLogRequest request);

        // CODEGEN: Generating message contract since the operation GetEventSubscribers is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetEventSubscribers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetEventSubscribersResponse GetEventSubscribers(GetEventSubscribersRequest request);

        // CODEGEN: Generating message contract since the operation GetFixedConfiguration is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetFixedConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetFixedConfigurationResponse GetFixedConfiguration(GetFixedConfigurationRequest request);

        // CODEGEN: Generating message contract since the operation GetGCCommunicationInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetGCCommunicationInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetGCCommunicationInfoResponse GetGCCommunicationInfo(GetGCCommunicationInfoRequest request);

        // CODEGEN: Generating message contract since the operation GetGCInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetGCInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetGCInfoResponse GetGCInfo(GetGCInfoRequest request);

        // CODEGEN: Generating message contract since the operation GetID is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetIDResponse GetID(GetIDRequest request);

        // CODEGEN: Generating message contract since the operation GetInterlock is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetInterlock", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetInterlockResponse GetInterlock(GetInterlockRequest request);

        // CODEGEN: Generating message contract since the operation GetIsEventSubscriber is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetIsEventSubscriber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetIsEventSubscriberResponse GetIsEventSubscriber(GetIsEventSubscriberRequest request);

        // CODEGEN: Generating message contract since the operation GetKeyboardLock is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetKeyboardLock", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetKeyboardLockResponse GetKeyboardLock(GetKeyboardLockRequest request);

        // CODEGEN: Generating message contract since the operation GetLocalDisplayLines is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetLocalDisplayLines", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetLocalDisplayLinesResponse GetLocalDisplayLines(GetLocalDisplayLinesRequest request);

        // CODEGEN: Generating message contract since the operation GetMaintenanceLog is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetMaintenanceLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetMaintenanceLogResponse GetMaintenanceLog(GetMaintenanceLogRequest request);

        // CODEGEN: Generating message contract since the operation GetManufacturingDate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetManufacturingDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetManufacturingDateResponse GetManufacturingDate(GetManufacturingDateRequest request);

        // CODEGEN: Generating message contract since the operation GetMethod is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetMethod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetMethodResponse GetMethod(GetMethodRequest request);

        // CODEGEN: Generating message contract since the operation GetMethodCatalog is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetMethodCatalog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetMethodCatalogResponse GetMethodCatalog(GetMethodCatalogRequest request);

        // CODEGEN: Generating message contract since the operation GetMethodName is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetMethodName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetMethodNameResponse GetMethodName(GetMethodNameRequest request);

        // CODEGEN: Generating message contract since the operation GetPowerUpStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetPowerUpStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetPowerUpStatusResponse GetPowerUpStatus(GetPowerUpStatusRequest request);

        // CODEGEN: Generating message contract since the operation GetRemoteDisplayLines is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetRemoteDisplayLines", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetRemoteDisplayLinesResponse GetRemoteDisplayLines(GetRemoteDisplayLinesRequest request);

        // CODEGEN: Generating message contract since the operation GetSampleCatalog is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetSampleCatalog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetSampleCatalogResponse GetSampleCatalog(GetSampleCatalogRequest request);

        // CODEGEN: Generating message contract since the operation GetSampleStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetSampleStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetSampleStatusResponse GetSampleStatus(GetSampleStatusRequest request);

        // CODEGEN: Generating message contract since the operation GetSequenceCatalog is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetSequenceCatalog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetSequenceCatalogResponse GetSequenceCatalog(GetSequenceCatalogRequest request);

        // CODEGEN: Generating message contract since the operation GetSequenceElements is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetSequenceElements", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetSequenceElementsResponse GetSequenceElements(GetSequenceElementsRequest request);

        // CODEGEN: Generating message contract since the operation GetSequenceLog is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetSequenceLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetSequenceLogResponse GetSequenceLog(GetSequenceLogRequest request);

        // CODEGEN: Generating message contract since the operation GetSequenceSchedule is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetSequenceSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetSequenceScheduleResponse GetSequenceSchedule(GetSequenceScheduleRequest request);

        // CODEGEN: Generating message contract since the operation GetSequenceScheduleDuration is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetSequenceScheduleDuration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetSequenceScheduleDurationResponse GetSequenceScheduleDuration(GetSequenceScheduleDurationRequest request);

        // CODEGEN: Generating message contract since the operation GetSequenceSuccessor is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetSequenceSuccessor", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetSequenceSuccessorResponse GetSequenceSuccessor(GetSequenceSuccessorRequest request);

        // CODEGEN: Generating message contract since the operation GetSequenceVialProcessingOrderPolicy is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetSequenceVialProcessingOrderPolicy", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetSequenceVialProcessingOrderPolicyResponse GetSequenceVialProcessingOrderPolicy(GetSequenceVialProcessingOrderPolicyRequest request);

        // CODEGEN: Generating message contract since the operation GetSerialNumber is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetSerialNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetSerialNumberResponse GetSerialNumber(GetSerialNumberRequest request);

        // CODEGEN: Generating message contract since the operation GetStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetStatusResponse GetStatus(GetStatusRequest request);

        // CODEGEN: Generating message contract since the operation GetTestStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetTestStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetTestStatusResponse GetTestStatus(GetTestStatusRequest request);

        // CODEGEN: Generating message contract since the operation GetTransferLineInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetTransferLineInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetTransferLineInfoResponse GetTransferLineInfo(GetTransferLineInfoRequest request);

        // CODEGEN: Generating message contract since the operation GetUserConfiguration is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetUserConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetUserConfigurationResponse GetUserConfiguration(GetUserConfigurationRequest request);

        // CODEGEN: Generating message contract since the operation GetValveOnOff is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetValveOnOff", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetValveOnOffResponse GetValveOnOff(GetValveOnOffRequest request);

        // CODEGEN: Generating message contract since the operation GetValveState is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetValveState", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetValveStateResponse GetValveState(GetValveStateRequest request);

        // CODEGEN: Generating message contract since the operation GetVialID is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetVialID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetVialIDResponse GetVialID(GetVialIDRequest request);

        // CODEGEN: Generating message contract since the operation GetVialInterlock is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetVialInterlock", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetVialInterlockResponse GetVialInterlock(GetVialInterlockRequest request);

        // CODEGEN: Generating message contract since the operation GetVialLeakTestStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetVialLeakTestStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetVialLeakTestStatusResponse GetVialLeakTestStatus(GetVialLeakTestStatusRequest request);

        // CODEGEN: Generating message contract since the operation GetZoneTemperature is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#GetZoneTemperature", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        GetZoneTemperatureResponse GetZoneTemperature(GetZoneTemperatureRequest request);

        // CODEGEN: Generating message contract since the operation InsertSequenceElements is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#InsertSequenceElements", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        InsertSequenceElementsResponse InsertSequenceElements(InsertSequenceElementsRequest request);

        // CODEGEN: Generating message contract since the operation LoadMethod is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#LoadMethod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        LoadMethodResponse LoadMethod(LoadMethodRequest request);

        // CODEGEN: Generating message contract since the operation LoadSequence is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#LoadSequence", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        LoadSequenceResponse LoadSequence(LoadSequenceRequest request);

        // CODEGEN: Generating message contract since the operation PassThroughCommand is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#PassThroughCommand", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        PassThroughCommandResponse PassThroughCommand(PassThroughCommandRequest request);

        // CODEGEN: Generating message contract since the operation PauseCurrentSequence is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#PauseCurrentSequence", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        PauseCurrentSequenceResponse PauseCurrentSequence(PauseCurrentSequenceRequest request);

        // CODEGEN: Generating message contract since the operation PlayKeystrokes is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#PlayKeystrokes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        PlayKeystrokesResponse PlayKeystrokes(PlayKeystrokesRequest request);

        // CODEGEN: Generating message contract since the operation ReadBarcode is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#ReadBarcode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        ReadBarcodeResponse ReadBarcode(ReadBarcodeRequest request);

        // CODEGEN: Generating message contract since the operation Reboot is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#Reboot")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        void Reboot(Reboot request);

        // CODEGEN: Generating message contract since the operation ReleaseLicense is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#ReleaseLicense", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        ReleaseLicenseResponse ReleaseLicense(ReleaseLicenseRequest request);

        // CODEGEN: Generating message contract since the operation RemoveSequenceElements is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#RemoveSequenceElements", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        RemoveSequenceElementsResponse RemoveSequenceElements(RemoveSequenceElementsRequest request);

        // CODEGEN: Generating message contract since the operation RenewLicense is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#RenewLicense", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        RenewLicenseResponse RenewLicense(RenewLicenseRequest request);

        // CODEGEN: Generating message contract since the operation RequestLicense is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#RequestLicense", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        RequestLicenseResponse1 RequestLicense(RequestLicenseRequest request);

        // CODEGEN: Generating message contract since the operation ResetCounterThreshold is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#ResetCounterThreshold", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        ResetCounterThresholdResponse ResetCounterThreshold(ResetCounterThresholdRequest request);

        // CODEGEN: Generating message contract since the operation ResetCounterValue is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#ResetCounterValue", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        ResetCounterValueResponse ResetCounterValue(ResetCounterValueRequest request);

        // CODEGEN: Generating message contract since the operation ResetPersistentDomain is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#ResetPersistentDomain", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        ResetPersistentDomainResponse ResetPersistentDomain(ResetPersistentDomainRequest request);

        // CODEGEN: Generating message contract since the operation ResetSampleCatalog is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#ResetSampleCatalog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        ResetSampleCatalogResponse ResetSampleCatalog(ResetSampleCatalogRequest request);

        // CODEGEN: Generating message contract since the operation ResetUserConfiguration is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#ResetUserConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        ResetUserConfigurationResponse ResetUserConfiguration(ResetUserConfigurationRequest request);

        // CODEGEN: Generating message contract since the operation ResumeCurrentSequence is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#ResumeCurrentSequence", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        ResumeCurrentSequenceResponse ResumeCurrentSequence(ResumeCurrentSequenceRequest request);

        // CODEGEN: Generating message contract since the operation SaveMethod is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SaveMethod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SaveMethodResponse SaveMethod(SaveMethodRequest request);

        // CODEGEN: Generating message contract since the operation SaveSequence is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SaveSequence", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SaveSequenceResponse SaveSequence(SaveSequenceRequest request);

        // CODEGEN: Generating message contract since the operation SetClockDateTime is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SetClockDateTime", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SetClockDateTimeResponse SetClockDateTime(SetClockDateTimeRequest request);

        // CODEGEN: Generating message contract since the operation SetCounterThreshold is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SetCounterThreshold", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SetCounterThresholdResponse SetCounterThreshold(SetCounterThresholdRequest request);

        // CODEGEN: Generating message contract since the operation SetDisplayMode is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SetDisplayMode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SetDisplayModeResponse SetDisplayMode(SetDisplayModeRequest request);

        // CODEGEN: Generating message contract since the operation SetGCCommunicationInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SetGCCommunicationInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SetGCCommunicationInfoResponse SetGCCommunicationInfo(SetGCCommunicationInfoRequest request);

        // CODEGEN: Generating message contract since the operation SetGCInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SetGCInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SetGCInfoResponse SetGCInfo(SetGCInfoRequest request);

        // CODEGEN: Generating message contract since the operation SetInterlock is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SetInterlock", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SetInterlockResponse SetInterlock(SetInterlockRequest request);

        // CODEGEN: Generating message contract since the operation SetKeyboardLock is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SetKeyboardLock", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SetKeyboardLockResponse SetKeyboardLock(SetKeyboardLockRequest request);

        // CODEGEN: Generating message contract since the operation SetMainframeOutputValues is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SetMainframeOutputValues", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SetMainframeOutputValuesResponse SetMainframeOutputValues(SetMainframeOutputValuesRequest request);

        // CODEGEN: Generating message contract since the operation SetManufacturingDate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SetManufacturingDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SetManufacturingDateResponse SetManufacturingDate(SetManufacturingDateRequest request);

        // CODEGEN: Generating message contract since the operation SetMethod is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SetMethod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SetMethodResponse SetMethod(SetMethodRequest request);

        // CODEGEN: Generating message contract since the operation SetMethodName is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SetMethodName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SetMethodNameResponse SetMethodName(SetMethodNameRequest request);

        // CODEGEN: Generating message contract since the operation SetMoveDataAcquisition is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SetMoveDataAcquisition", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SetMoveDataAcquisitionResponse SetMoveDataAcquisition(SetMoveDataAcquisitionRequest request);

        // CODEGEN: Generating message contract since the operation SetRemoteDisplayLines is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SetRemoteDisplayLines", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SetRemoteDisplayLinesResponse SetRemoteDisplayLines(SetRemoteDisplayLinesRequest request);

        // CODEGEN: Generating message contract since the operation SetSampleInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SetSampleInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SetSampleInfoResponse SetSampleInfo(SetSampleInfoRequest request);

        // CODEGEN: Generating message contract since the operation SetSequenceSuccessor is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SetSequenceSuccessor", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SetSequenceSuccessorResponse SetSequenceSuccessor(SetSequenceSuccessorRequest request);

        // CODEGEN: Generating message contract since the operation SetSequenceVialProcessingOrderPolicy is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SetSequenceVialProcessingOrderPolicy", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SetSequenceVialProcessingOrderPolicyResponse SetSequenceVialProcessingOrderPolicy(SetSequenceVialProcessingOrderPolicyRequest request);

        // CODEGEN: Generating message contract since the operation SetSerialNumber is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SetSerialNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SetSerialNumberResponse SetSerialNumber(SetSerialNumberRequest request);

        // CODEGEN: Generating message contract since the operation SetSleepWakeState is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SetSleepWakeState", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SetSleepWakeStateResponse SetSleepWakeState(SetSleepWakeStateRequest request);

        // CODEGEN: Generating message contract since the operation SetTransferLineInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SetTransferLineInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SetTransferLineInfoResponse SetTransferLineInfo(SetTransferLineInfoRequest request);

        // CODEGEN: Generating message contract since the operation SetUserConfiguration is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SetConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SetUserConfigurationResponse SetUserConfiguration(SetUserConfigurationRequest request);

        // CODEGEN: Generating message contract since the operation SetValveOnOff is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SetValveOnOff", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SetValveOnOffResponse SetValveOnOff(SetValveOnOffRequest request);

        // CODEGEN: Generating message contract since the operation SetValveState is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SetValveState", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SetValveStateResponse SetValveState(SetValveStateRequest request);

        // CODEGEN: Generating message contract since the operation SetVialInterlock is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SetVialInterlock", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SetVialInterlockResponse SetVialInterlock(SetVialInterlockRequest request);

        // CODEGEN: Generating message contract since the operation SetZoneTemperature is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SetZoneTemperature", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SetZoneTemperatureResponse SetZoneTemperature(SetZoneTemperatureRequest request);

        // CODEGEN: Generating message contract since the operation StartGCBlankRun is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#StartGCBlankRun", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        StartGCBlankRunResponse StartGCBlankRun(StartGCBlankRunRequest request);

        // CODEGEN: Generating message contract since the operation StartOvenTest is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#StartOvenTest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        StartOvenTestResponse StartOvenTest(StartOvenTestRequest request);

        // CODEGEN: Generating message contract since the operation StartPneumaticsTest is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#StartPneumaticsTest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        StartPneumaticsTestResponse StartPneumaticsTest(StartPneumaticsTestRequest request);

        // CODEGEN: Generating message contract since the operation StartSequence is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#StartSequence", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        StartSequenceResponse StartSequence(StartSequenceRequest request);

        // CODEGEN: Generating message contract since the operation StartVialLeakTest is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#StartVialLeakTest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        StartVialLeakTestResponse StartVialLeakTest(StartVialLeakTestRequest request);

        // CODEGEN: Generating message contract since the operation StartZoneTest is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#StartZoneTest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        StartZoneTestResponse StartZoneTest(StartZoneTestRequest request);

        // CODEGEN: Generating message contract since the operation StopCurrentSequence is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#StopCurrentSequence", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        StopCurrentSequenceResponse StopCurrentSequence(StopCurrentSequenceRequest request);

        // CODEGEN: Generating message contract since the operation SubscribeToEvents is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SubscribeToEvents", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SubscribeToEventsResponse SubscribeToEvents(SubscribeToEventsRequest request);

        // CODEGEN: Generating message contract since the operation SubscribeToEvents2 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#SubscribeToEvents2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        SubscribeToEvents2Response SubscribeToEvents2(SubscribeToEvents2Request request);

        // CODEGEN: Generating message contract since the operation TestEvent is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#TestEvent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        TestEventResponse TestEvent(TestEventRequest request);

        // CODEGEN: Generating message contract since the operation UnsubscribeFromEvents is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#UnsubscribeFromEvents", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        UnsubscribeFromEventsResponse UnsubscribeFromEvents(UnsubscribeFromEventsRequest request);

        // CODEGEN: Generating message contract since the operation UnsubscribeFromEvents2 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:#UnsubscribeFromEvents2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownType(typeof(DCMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(APCStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(VialSelector))]
        [System.ServiceModel.ServiceKnownType(typeof(StepperMotorStatus))]
        [System.ServiceModel.ServiceKnownType(typeof(PCMChannel1_2))]
        [System.ServiceModel.ServiceKnownType(typeof(ScheduleElement))]
        [System.ServiceModel.ServiceKnownType(typeof(TimeValuePair))]
        [System.ServiceModel.ServiceKnownType(typeof(LogEntry))]
        UnsubscribeFromEvents2Response UnsubscribeFromEvents2(UnsubscribeFromEvents2Request request);
    }
}
