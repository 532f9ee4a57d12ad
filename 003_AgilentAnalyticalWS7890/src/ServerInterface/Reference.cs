namespace Agilent.Analytical.WS7890.ServerInterface {
    using Agilent.Analytical.WS7890.Client;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ThresholdCrossedEventInfoArgs))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MethodIndexParameter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MethodandIndex))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReadinessControl))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LeaseTerms))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KeyPressedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InletStatus))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EMF_ListType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EMF_DescriptionListArgs))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceControl))]
    [System.Web.Services.WebServiceBindingAttribute(Name = "GCEvent", Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public interface IGCEvent {
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#OnData", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        void OnData([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] DataNotification DataNotification);
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#OnEvent", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        void OnEvent([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] EventSimpleNotification EventSimpleNotification);
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#OnStatus", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        void OnStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] 
                          Status StatusNotification);
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/", IncludeInSchema=false)]
    public enum ItemChoiceType2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":ALSDefaultLocation")]
        ALSDefaultLocation,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":BlankRun")]
        BlankRun,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":External")]
        External,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":GasSamplingValve")]
        GasSamplingValve,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":Immediate")]
        Immediate,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":MiniSampleStation")]
        MiniSampleStation,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":SampleSelector")]
        SampleSelector,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":TrayLocation")]
        TrayLocation,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":TurretLocation")]
        TurretLocation,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":ALSDeviceChanged")]
        ALSDeviceChanged,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":ALSStateTransition")]
        ALSStateTransition,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":AdvancedCtrThreshold")]
        AdvancedCtrThreshold,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":BarCodeNotification")]
        BarCodeNotification,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":ConfigurationChanged")]
        ConfigurationChanged,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":Default")]
        Default,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":Fault")]
        Fault,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":MethodChanged")]
        MethodChanged,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":ReadinessChange")]
        ReadinessChange,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":RunEnded")]
        RunEnded,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":RunStarted")]
        RunStarted,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":RunStateTransition")]
        RunStateTransition,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":Shutdown")]
        Shutdown,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":Warning")]
        Warning,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":ECD")]
        ECD,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":FID")]
        FID,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":FPD")]
        FPD,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":NPD")]
        NPD,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":Other")]
        Other,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":TCD")]
        TCD,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":Unknown")]
        Unknown,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum PositionID {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        FRONT_INLET,
        
        /// <remarks/>
        BACK_INLET,
        
        /// <remarks/>
        FRONT_DETECTOR,
        
        /// <remarks/>
        BACK_DETECTOR,
        
        /// <remarks/>
        VALVE_BOX,
        
        /// <remarks/>
        SECONDARY_FRONT_DETECTOR,
        
        /// <remarks/>
        SECONDARY_BACK_DETECTOR,
        
        /// <remarks/>
        MSD_TRANSFER_LINE,
        
        /// <remarks/>
        NICKEL_CATALYST,
        
        /// <remarks/>
        CRYO_TRAP,
        
        /// <remarks/>
        CRYO_FOCUS,
        
        /// <remarks/>
        AED_TRANSFER_LINE,
        
        /// <remarks/>
        USER_CONFIGURABLE,
        
        /// <remarks/>
        ISOTHERMAL_OVEN,
        
        /// <remarks/>
        ICPMS_INJECTOR,
        
        /// <remarks/>
        ICPMS_TRANSFER_LINE,
        
        /// <remarks/>
        ICPMS_AR_PREHEAT,
        
        /// <remarks/>
        NONE,
        
        /// <remarks/>
        IONTRAP_TRANSFER_LINE,
        
        /// <remarks/>
        G3520_TRANSFER_LINE,
        
        /// <remarks/>
        RIS_TRANSFER_LINE,
        
        /// <remarks/>
        HEATING_PLATE,
        
        /// <remarks/>
        IQ_FPD_SLAVED_ZONE,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum PneumaticConnectionEnum {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        FRONT_INLET,
        
        /// <remarks/>
        BACK_INLET,
        
        /// <remarks/>
        FRONT_DETECTOR,
        
        /// <remarks/>
        BACK_DETECTOR,
        
        /// <remarks/>
        THIRD_DETECTOR,
        
        /// <remarks/>
        PCM_A_CHANNEL_A,
        
        /// <remarks/>
        PCM_A_CHANNEL_B,
        
        /// <remarks/>
        PCM_B_CHANNEL_A,
        
        /// <remarks/>
        PCM_B_CHANNEL_B,
        
        /// <remarks/>
        PCM_C_CHANNEL_A,
        
        /// <remarks/>
        PCM_C_CHANNEL_B,
        
        /// <remarks/>
        AUX_PRESSURE_1,
        
        /// <remarks/>
        AUX_PRESSURE_2,
        
        /// <remarks/>
        AUX_PRESSURE_3,
        
        /// <remarks/>
        AUX_PRESSURE_4,
        
        /// <remarks/>
        AUX_PRESSURE_5,
        
        /// <remarks/>
        AUX_PRESSURE_6,
        
        /// <remarks/>
        AUX_PRESSURE_7,
        
        /// <remarks/>
        AUX_PRESSURE_8,
        
        /// <remarks/>
        AUX_PRESSURE_9,
        
        /// <remarks/>
        END_TO_END_1,
        
        /// <remarks/>
        END_TO_END_2,
        
        /// <remarks/>
        END_TO_END_3,
        
        /// <remarks/>
        END_TO_END_4,
        
        /// <remarks/>
        VACUUM,
        
        /// <remarks/>
        AED,
        
        /// <remarks/>
        NONE,
        
        /// <remarks/>
        QQQBF,
        
        /// <remarks/>
        PSDEPC1,
        
        /// <remarks/>
        PSDEPC2,
        
        /// <remarks/>
        FOURTH_DETECTOR,
        
        /// <remarks/>
        PSDEPC3,
        
        /// <remarks/>
        PSDEPC4,
        
        /// <remarks/>
        PCM_D_CHANNEL_A,
        
        /// <remarks/>
        PCM_D_CHANNEL_B,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum RunStateEnum {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        IDLE,
        
        /// <remarks/>
        PRE_RUN,
        
        /// <remarks/>
        RUN,
        
        /// <remarks/>
        POST_RUN,
        
        /// <remarks/>
        POST_RUN_COLUMN_RESTORE,
        
        /// <remarks/>
        COOLDOWN,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum Readiness {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        READY,
        
        /// <remarks/>
        READY_FOR_PREP,
        
        /// <remarks/>
        NOT_READY,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum OnOffState {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        OFF,
        
        /// <remarks/>
        ON,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum SignalDataType {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        INT_64,
        
        /// <remarks/>
        REAL_64,
        
        /// <remarks/>
        REAL_32,
        
        /// <remarks/>
        INT_32,
        
        /// <remarks/>
        INT_16,
        
        /// <remarks/>
        INT_8,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum NumberOfStops {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        SIX,
        
        /// <remarks/>
        FIFTY,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ShoulderType {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        OFF,
        
        /// <remarks/>
        TAN,
        
        /// <remarks/>
        DROP,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ManualIntegrationEventEnum {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        POS_INTEG,
        
        /// <remarks/>
        NEG_INTEG,
        
        /// <remarks/>
        TAN_INTEG,
        
        /// <remarks/>
        SPLIT_INTEG,
        
        /// <remarks/>
        DEL_INTEG,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum InjectionSourceScope {
        
        /// <remarks/>
        Method,
        
        /// <remarks/>
        Sequence,
        
        /// <remarks/>
        Unknown,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum OverlapModeEnum {
        
        /// <remarks/>
        AFTER_PREV_INJECTION,
        
        /// <remarks/>
        BEFORE_END_OF_RUN,
        
        /// <remarks/>
        AFTER_END_OF_RUN,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum MixingIntensity {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOW,
        
        /// <remarks/>
        MEDIUM,
        
        /// <remarks/>
        HIGH,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum SampleType {
        
        /// <remarks/>
        SAMPLE,
        
        /// <remarks/>
        BLANK,
        
        /// <remarks/>
        CALIBRATION,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum SequenceActionEnum {
        
        /// <remarks/>
        CONTINUE,
        
        /// <remarks/>
        SKIP,
        
        /// <remarks/>
        ABORT,
        
        /// <remarks/>
        STOP,
        
        /// <remarks/>
        PAUSE,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum SequenceCheckResultItem {
        
        /// <remarks/>
        SEQUENCE_VALID,
        
        /// <remarks/>
        SEQUENCE_WARNINGS,
        
        /// <remarks/>
        SEQUENCE_INVALID,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum InletMethodSetpointsOperationMode {
        
        /// <remarks/>
        SPLIT,
        
        /// <remarks/>
        SPLITLESS,
        
        /// <remarks/>
        PULSED_SPLIT,
        
        /// <remarks/>
        PULSED_SPLITLESS,
        
        /// <remarks/>
        PTV_SOLVENT_VENT,
        
        /// <remarks/>
        VI_DIRECT_INJECT,
        
        /// <remarks/>
        INLET_SLEEP,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum InletSamplerEnum {
        
        /// <remarks/>
        NONE,
        
        /// <remarks/>
        ALS_SAMPLER,
        
        /// <remarks/>
        HS_8697,
        
        /// <remarks/>
        HS_7697,
        
        /// <remarks/>
        GASIFIER,
        
        /// <remarks/>
        PYROLYZER,
        
        /// <remarks/>
        THERMAL_DESORB,
        
        /// <remarks/>
        OTHER_SAMPLER,
        
        /// <remarks/>
        SELECTOR,
        
        /// <remarks/>
        ALS_HS_8697,
        
        /// <remarks/>
        ALS_HS_7697,
        
        /// <remarks/>
        PURGE_AND_TRAP,
        
        /// <remarks/>
        PAL_SAMPLER,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum InstrumentScheduleOperationType {
        
        /// <remarks/>
        SLEEP,
        
        /// <remarks/>
        WAKEUP,
        
        /// <remarks/>
        FRONT_DET_ADJUST,
        
        /// <remarks/>
        BACK_DET_ADJUST,
        
        /// <remarks/>
        CALIBRATE_HYDROGEN_SENSOR,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum IntervalID {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        FIVE_SECONDS,
        
        /// <remarks/>
        ONE_MINUTE,
        
        /// <remarks/>
        FIVE_MINUTES,
        
        /// <remarks/>
        ONE_HOUR,
        
        /// <remarks/>
        ONE_DAY,
        
        /// <remarks/>
        ONE_WEEK,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum OvenType {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        FAST,
        
        /// <remarks/>
        REGULAR,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum KeyboardLockModeEnum {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        UNLOCK,
        
        /// <remarks/>
        LOCK_ALLOW_START,
        
        /// <remarks/>
        LOCK_ENTIRE_KEYBOARD,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum IntuvoCooldownModes {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        COLUMN_RESTORE,
        
        /// <remarks/>
        FAST_COOLDOWN,
        
        /// <remarks/>
        QUIET_MODE,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum InstrumentModeType {
        
        /// <remarks/>
        NORMAL,
        
        /// <remarks/>
        SLEEP,
        
        /// <remarks/>
        MS_SHUTDOWN,
        
        /// <remarks/>
        CONDITIONING_RUN,
        
        /// <remarks/>
        FAST_VENT,
        
        /// <remarks/>
        SLEEP_DEFERRED,
        
        /// <remarks/>
        MS_VENTPREPDONE,
        
        /// <remarks/>
        H2_SHUTDOWN,
        
        /// <remarks/>
        MAINTENANCE_MODE,
        
        /// <remarks/>
        DIAGNOSTIC_MODE,
        
        /// <remarks/>
        POWER_USER_MODE,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum PressureUnitsEnum {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        PSI,
        
        /// <remarks/>
        KPA,
        
        /// <remarks/>
        BAR,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum SampleSelectorState {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        STANDBY,
        
        /// <remarks/>
        SAMPLE_LOADING,
        
        /// <remarks/>
        EQUILIBRATION,
        
        /// <remarks/>
        INJECTION,
        
        /// <remarks/>
        INJECTION_PURGING,
        
        /// <remarks/>
        PURGING,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum PneumaticState {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        NOT_PRESENT,
        
        /// <remarks/>
        NOT_READY,
        
        /// <remarks/>
        PRESSURE_NOT_READY,
        
        /// <remarks/>
        FLOW_NOT_READY,
        
        /// <remarks/>
        READY_ON,
        
        /// <remarks/>
        READY_OFF,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum PoPDeviceStatus {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        EEPROM_OK,
        
        /// <remarks/>
        EEPROM_BAD_VERSION,
        
        /// <remarks/>
        EEPROM_CHECKSUM_ERROR,
        
        /// <remarks/>
        EEPROM_NO_ANSWER,
        
        /// <remarks/>
        EEPROM_BAD_READ,
        
        /// <remarks/>
        MALLOC_FAILED,
        
        /// <remarks/>
        REVCODE_MISMATCH1,
        
        /// <remarks/>
        REVCODE_MISMATCH2,
        
        /// <remarks/>
        BAD_FRIT_CALIBRATION,
        
        /// <remarks/>
        ADC_OFFSET_FAIL,
        
        /// <remarks/>
        ADC_5V_FAIL,
        
        /// <remarks/>
        NO_STATUS,
        
        /// <remarks/>
        NOT_PRESENT,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum PeakEvaluationSignalWarningSource {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        CUSTOM,
        
        /// <remarks/>
        CONTROL_CHART,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum MSDType {
        
        /// <remarks/>
        MS_5973,
        
        /// <remarks/>
        MS_5975,
        
        /// <remarks/>
        MS_5977,
        
        /// <remarks/>
        MS_7000A,
        
        /// <remarks/>
        MS_7000B,
        
        /// <remarks/>
        MS_220IONTRAP,
        
        /// <remarks/>
        MS_240IONTRAP,
        
        /// <remarks/>
        MS_7000C,
        
        /// <remarks/>
        MS_7010A,
        
        /// <remarks/>
        MS_7010B,
        
        /// <remarks/>
        MS_5977B,
        
        /// <remarks/>
        MS_7000D,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum MSD_STATE {
        
        /// <remarks/>
        OFF,
        
        /// <remarks/>
        WAITING_FOR_CONNECTION,
        
        /// <remarks/>
        CONNECTED,
        
        /// <remarks/>
        LOST_CONNECTION_NO_SHUTDOWN,
        
        /// <remarks/>
        LOST_CONNECTION_SHUTDOWN,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum LogType {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        RUN,
        
        /// <remarks/>
        MAINTENANCE,
        
        /// <remarks/>
        EVENT,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum MethodStatus {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        PENDING,
        
        /// <remarks/>
        ACCEPTED,
        
        /// <remarks/>
        COMMITTED,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum PrivilegeLevel {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        USER,
        
        /// <remarks/>
        OWNER,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum PneumaticControlMode {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        PRESSURE,
        
        /// <remarks/>
        FLOW,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum PressureControlModeID {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        FORWARD_FLOW,
        
        /// <remarks/>
        FORWARD_PRESSURE,
        
        /// <remarks/>
        BACK_PRESSURE,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum SignalEvents {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        ST_FRONT_SIGNAL_1,
        
        /// <remarks/>
        ST_FRONT_SIGNAL_2,
        
        /// <remarks/>
        ST_BACK_SIGNAL_1,
        
        /// <remarks/>
        ST_BACK_SIGNAL_2,
        
        /// <remarks/>
        ST_THIRD_SIGNAL,
        
        /// <remarks/>
        ST_FOURTH_SIGNAL,
        
        /// <remarks/>
        ST_FRONT_MINUS_BACK_SIGNAL,
        
        /// <remarks/>
        ST_BACK_MINUS_FRONT_SIGNAL,
        
        /// <remarks/>
        ST_FREEZE,
        
        /// <remarks/>
        ST_UNFREEZE,
        
        /// <remarks/>
        ST_ZERO,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum MSSConfigEnum {
        
        /// <remarks/>
        OneStageTD,
        
        /// <remarks/>
        TwoStageTD,
        
        /// <remarks/>
        HSPlusTD,
        
        /// <remarks/>
        PurgeTrap,
        
        /// <remarks/>
        HeadSpace,
        
        /// <remarks/>
        GasSamplingValve,
        
        /// <remarks/>
        UNKNOWN,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum MSSOperationModeEnum {
        
        /// <remarks/>
        OnlineSampling_Mode,
        
        /// <remarks/>
        Desorbing_Mode,
        
        /// <remarks/>
        Conditioning_Mode,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum MSSOperationModeEnum_TD2 {
        
        /// <remarks/>
        OnlineSampling_Mode,
        
        /// <remarks/>
        Desorbing_Mode,
        
        /// <remarks/>
        Conditioning_Mode,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum MSSRunStateEnum {
        
        /// <remarks/>
        MSS_UNKNOWN,
        
        /// <remarks/>
        MSS_IDLE,
        
        /// <remarks/>
        MSS_LEAKDETECTION,
        
        /// <remarks/>
        MSS_SAMPLING,
        
        /// <remarks/>
        MSS_PURGING,
        
        /// <remarks/>
        MSS_PRESSURIZING,
        
        /// <remarks/>
        MSS_WAIT4DESORB,
        
        /// <remarks/>
        MSS_DESORBING,
        
        /// <remarks/>
        MSS_CLEANING,
        
        /// <remarks/>
        MSS_CONDITION,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum MSSRunStateEnum_TD2 {
        
        /// <remarks/>
        TD2_UNKNOWN,
        
        /// <remarks/>
        TD2_IDLE,
        
        /// <remarks/>
        TD2_TUBELEAKDETECTION,
        
        /// <remarks/>
        TD2_TOTALLEAKDETECTION,
        
        /// <remarks/>
        TD2_SAMPLING,
        
        /// <remarks/>
        TD2_TUBEPURGING,
        
        /// <remarks/>
        TD2_TUBEDESORBING,
        
        /// <remarks/>
        TD2_TRAPPURGING,
        
        /// <remarks/>
        TD2_TRAPWAIT4DESORB,
        
        /// <remarks/>
        TD2_TRAPDESORBING,
        
        /// <remarks/>
        TD2_TRAPCOOLING,
        
        /// <remarks/>
        TD2_TUBECONDITION,
        
        /// <remarks/>
        TD2_TRAPCONDITION,
    }
}
