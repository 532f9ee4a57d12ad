namespace Agilent.Analytical.Drivers.LanteNor {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MethodSetpointsIncrementVialShaking {
        
        private int limitField;
        
        private int stepField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Limit {
            get {
                return this.limitField;
            }
            set {
                this.limitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Step {
            get {
                return this.stepField;
            }
            set {
                this.stepField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MethodSetpointsInterlock {
        
        private MethodSetpointsInterlockAPGRemote aPGRemoteField;
        
        private MethodSetpointsInterlockDataSystem dataSystemField;
        
        private MethodSetpointsInterlockTimeout timeoutField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MethodSetpointsInterlockAPGRemote APGRemote {
            get {
                return this.aPGRemoteField;
            }
            set {
                this.aPGRemoteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MethodSetpointsInterlockDataSystem DataSystem {
            get {
                return this.dataSystemField;
            }
            set {
                this.dataSystemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MethodSetpointsInterlockTimeout Timeout {
            get {
                return this.timeoutField;
            }
            set {
                this.timeoutField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MethodSetpointsInterlockAPGRemote {
        
        private bool enableField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Enable {
            get {
                return this.enableField;
            }
            set {
                this.enableField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MethodSetpointsInterlockDataSystem {
        
        private bool enableField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Enable {
            get {
                return this.enableField;
            }
            set {
                this.enableField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MethodSetpointsInterlockTimeout {
        
        private float durationField;
        
        private MethodSetpointsInterlockTimeoutAction actionField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MethodSetpointsInterlockTimeoutAction Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MethodSetpointsLoop {
        
        private ushort temperatureField;
        
        private bool temperatureOnField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort Temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TemperatureOn {
            get {
                return this.temperatureOnField;
            }
            set {
                this.temperatureOnField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MethodSetpointsOven {
        
        private ushort temperatureField;
        
        private bool temperatureOnField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort Temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TemperatureOn {
            get {
                return this.temperatureOnField;
            }
            set {
                this.temperatureOnField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MethodSetpointsTransferLine {
        
        private ushort temperatureField;
        
        private bool temperatureOnField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort Temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TemperatureOn {
            get {
                return this.temperatureOnField;
            }
            set {
                this.temperatureOnField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MethodSetpointsTray {
        
        private MethodSetpointsTrayChiller chillerField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MethodSetpointsTrayChiller Chiller {
            get {
                return this.chillerField;
            }
            set {
                this.chillerField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MethodSetpointsTrayChiller {
        
        private ushort acceptableErrorField;
        
        private short expectedTemperatureField;
        
        private MethodSetpointsTrayChillerOutOfRangeAction outOfRangeActionField;
        
        private bool useReadyField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort AcceptableError {
            get {
                return this.acceptableErrorField;
            }
            set {
                this.acceptableErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public short ExpectedTemperature {
            get {
                return this.expectedTemperatureField;
            }
            set {
                this.expectedTemperatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MethodSetpointsTrayChillerOutOfRangeAction OutOfRangeAction {
            get {
                return this.outOfRangeActionField;
            }
            set {
                this.outOfRangeActionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool UseReady {
            get {
                return this.useReadyField;
            }
            set {
                this.useReadyField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MethodSetpointsVial {
        
        private MethodSetpointsVialDynamicLeakTest dynamicLeakTestField;
        
        private MethodSetpointsVialInject injectField;
        
        private MethodSetpointsVialLoop loopField;
        
        private MethodSetpointsVialPurge purgeField;
        
        private float equilibrationTimeField;
        
        private byte extractionsPerInjectionField;
        
        private VialExtractionMode extractionModeField;
        
        private VialFillMode fillModeField;
        
        private float fillHoldTimeField;

        private float fillVolumeField;

        private float flowRateField;
        
        private MethodSetpointsVialMissingAction missingActionField;
        
        private uint pressureField;
        
        private ShakingSelector shakingField;
        
        private uint sizeField;
        
        private MethodSetpointsVialSizeMismatchAction sizeMismatchActionField;
        
        private bool ventAfterLastExtractionField;
        
        private bool ventBetweenExtractionsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MethodSetpointsVialDynamicLeakTest DynamicLeakTest {
            get {
                return this.dynamicLeakTestField;
            }
            set {
                this.dynamicLeakTestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MethodSetpointsVialInject Inject {
            get {
                return this.injectField;
            }
            set {
                this.injectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MethodSetpointsVialLoop Loop {
            get {
                return this.loopField;
            }
            set {
                this.loopField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MethodSetpointsVialPurge Purge {
            get {
                return this.purgeField;
            }
            set {
                this.purgeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float EquilibrationTime {
            get {
                return this.equilibrationTimeField;
            }
            set {
                this.equilibrationTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte ExtractionsPerInjection {
            get {
                return this.extractionsPerInjectionField;
            }
            set {
                this.extractionsPerInjectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VialExtractionMode ExtractionMode {
            get {
                return this.extractionModeField;
            }
            set {
                this.extractionModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VialFillMode FillMode {
            get {
                return this.fillModeField;
            }
            set {
                this.fillModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float FillHoldTime {
            get {
                return this.fillHoldTimeField;
            }
            set {
                this.fillHoldTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float FillVolume {
            get {
                return this.fillVolumeField;
            }
            set {
                this.fillVolumeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float FlowRate {
            get {
                return this.flowRateField;
            }
            set {
                this.flowRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MethodSetpointsVialMissingAction MissingAction {
            get {
                return this.missingActionField;
            }
            set {
                this.missingActionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint Pressure {
            get {
                return this.pressureField;
            }
            set {
                this.pressureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ShakingSelector Shaking {
            get {
                return this.shakingField;
            }
            set {
                this.shakingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MethodSetpointsVialSizeMismatchAction SizeMismatchAction {
            get {
                return this.sizeMismatchActionField;
            }
            set {
                this.sizeMismatchActionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool VentAfterLastExtraction {
            get {
                return this.ventAfterLastExtractionField;
            }
            set {
                this.ventAfterLastExtractionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool VentBetweenExtractions {
            get {
                return this.ventBetweenExtractionsField;
            }
            set {
                this.ventBetweenExtractionsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MethodSetpointsVialDynamicLeakTest {
        
        private bool enableField;
        
        private MethodSetpointsVialDynamicLeakTestFailureAction failureActionField;
        
        private float maxFlowRateField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Enable {
            get {
                return this.enableField;
            }
            set {
                this.enableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MethodSetpointsVialDynamicLeakTestFailureAction FailureAction {
            get {
                return this.failureActionField;
            }
            set {
                this.failureActionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float MaxFlowRate {
            get {
                return this.maxFlowRateField;
            }
            set {
                this.maxFlowRateField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MethodSetpointsVialInject {
        
        private float backPressureRampRateField;
        
        private LoopFillMode loopFillModeField;
        
        private float finalPressureField;
        
        private float timeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float BackPressureRampRate {
            get {
                return this.backPressureRampRateField;
            }
            set {
                this.backPressureRampRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LoopFillMode LoopFillMode {
            get {
                return this.loopFillModeField;
            }
            set {
                this.loopFillModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float FinalPressure {
            get {
                return this.finalPressureField;
            }
            set {
                this.finalPressureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MethodSetpointsVialLoop {
        
        private float equilibrationTimeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float EquilibrationTime {
            get {
                return this.equilibrationTimeField;
            }
            set {
                this.equilibrationTimeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MethodSetpointsVialPurge {
        
        private float durationField;
        
        private float flowRateField;
        
        private bool flowRateOnField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float FlowRate {
            get {
                return this.flowRateField;
            }
            set {
                this.flowRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FlowRateOn {
            get {
                return this.flowRateOnField;
            }
            set {
                this.flowRateOnField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SequenceMethodStateIncrement {
    
        private SequenceMethodStateIncrementOriginal originalField;
        
        private uint countField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SequenceMethodStateIncrementOriginal Original {
            get {
                return this.originalField;
            }
            set {
                this.originalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SequenceMethodStateIncrementOriginal {
        
        private SequenceMethodStateIncrementOriginalTemperature temperatureField;
        
        private SequenceMethodStateIncrementOriginalVial vialField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SequenceMethodStateIncrementOriginalTemperature Temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SequenceMethodStateIncrementOriginalVial Vial {
            get {
                return this.vialField;
            }
            set {
                this.vialField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SequenceMethodStateIncrementOriginalTemperature {
        
        private ushort loopField;
        
        private ushort transferLineField;
        
        private ushort ovenField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort Loop {
            get {
                return this.loopField;
            }
            set {
                this.loopField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort TransferLine {
            get {
                return this.transferLineField;
            }
            set {
                this.transferLineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort Oven {
            get {
                return this.ovenField;
            }
            set {
                this.ovenField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SequenceMethodStateIncrementOriginalVial {
        
        private ShakingSelector shakingField;
        
        private float equilibrationTimeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ShakingSelector Shaking {
            get {
                return this.shakingField;
            }
            set {
                this.shakingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float EquilibrationTime {
            get {
                return this.equilibrationTimeField;
            }
            set {
                this.equilibrationTimeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RemoveSequenceElementsRequestArgs : StorageObjectSelector {
        
        private ushort firstField;
        
        private ushort maxItemsField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort First {
            get {
                return this.firstField;
            }
            set {
                this.firstField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort MaxItems {
            get {
                return this.maxItemsField;
            }
            set {
                this.maxItemsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InsertSequenceElementsRequestArgs : StorageObjectSelector {
        
        private SequenceElement[] itemsField;
        
        private ushort beforeField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Element", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SequenceElement[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort Before {
            get {
                return this.beforeField;
            }
            set {
                this.beforeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SequenceElement {
        
        private StorageObjectSelector methodField;
        
        private SequenceElementVial vialField;
        
        private byte repetitionsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StorageObjectSelector Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SequenceElementVial Vial {
            get {
                return this.vialField;
            }
            set {
                this.vialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte Repetitions {
            get {
                return this.repetitionsField;
            }
            set {
                this.repetitionsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SequenceElementVial {
        
        private VialLocationDomainSelector domainField;
        
        private byte locationField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VialLocationDomainSelector Domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetSequenceElementsRequestArgs : StorageObjectSelector {
        
        private ushort firstField;
        
        private ushort maxItemsField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort First {
            get {
                return this.firstField;
            }
            set {
                this.firstField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort MaxItems {
            get {
                return this.maxItemsField;
            }
            set {
                this.maxItemsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ClearSequenceRequestArgs : StorageObjectSelector {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AppendSequenceElementsRequestArgs : StorageObjectSelector {
        
        private SequenceElement[] itemsField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Element", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SequenceElement[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SetMethodNameRequestArgs {
        
        private StorageObjectSelector selectorField;
        
        private string nameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StorageObjectSelector Selector {
            get {
                return this.selectorField;
            }
            set {
                this.selectorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SequenceScheduleDuration {
        
        private float valueField;
        
        private bool valueFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValueSpecified {
            get {
                return this.valueFieldSpecified;
            }
            set {
                this.valueFieldSpecified = value;
            }
        }
    }
}
