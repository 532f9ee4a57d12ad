namespace Agilent.Analytical.Drivers.LanteNor {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetCounterThresholdResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetCounterThresholdResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public object SetCounterThresholdResponse1;
        
        public SetCounterThresholdResponse() {
        }
        
        public SetCounterThresholdResponse(object SetCounterThresholdResponse1) {
            this.SetCounterThresholdResponse1 = SetCounterThresholdResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetDisplayModeRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
        public string RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetDisplayModeRequest", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public Agilent.Analytical.Drivers.LanteNor.DisplayMode SetDisplayModeRequest1;
        
        public SetDisplayModeRequest() {
        }
        
        public SetDisplayModeRequest(string RequestHeader, Agilent.Analytical.Drivers.LanteNor.DisplayMode SetDisplayModeRequest1) {
            this.RequestHeader = RequestHeader;
            this.SetDisplayModeRequest1 = SetDisplayModeRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetDisplayModeResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetDisplayModeResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public object SetDisplayModeResponse1;
        
        public SetDisplayModeResponse() {
        }
        
        public SetDisplayModeResponse(object SetDisplayModeResponse1) {
            this.SetDisplayModeResponse1 = SetDisplayModeResponse1;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class SetGCCommunicationInfoRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
        public string RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetGCCommunicationInfoRequest", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public Agilent.Analytical.Drivers.LanteNor.GCCommunicationInformation SetGCCommunicationInfoRequest1;
        
        public SetGCCommunicationInfoRequest() {
        }
        
        public SetGCCommunicationInfoRequest(string RequestHeader, Agilent.Analytical.Drivers.LanteNor.GCCommunicationInformation SetGCCommunicationInfoRequest1) {
            this.RequestHeader = RequestHeader;
            this.SetGCCommunicationInfoRequest1 = SetGCCommunicationInfoRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetGCCommunicationInfoResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetGCCommunicationInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public object SetGCCommunicationInfoResponse1;
        
        public SetGCCommunicationInfoResponse() {
        }
        
        public SetGCCommunicationInfoResponse(object SetGCCommunicationInfoResponse1) {
            this.SetGCCommunicationInfoResponse1 = SetGCCommunicationInfoResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetGCInfoRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
        public string RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetGCInfoRequest", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public Agilent.Analytical.Drivers.LanteNor.GCInformation SetGCInfoRequest1;
        
        public SetGCInfoRequest() {
        }
        
        public SetGCInfoRequest(string RequestHeader, Agilent.Analytical.Drivers.LanteNor.GCInformation SetGCInfoRequest1) {
            this.RequestHeader = RequestHeader;
            this.SetGCInfoRequest1 = SetGCInfoRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SetGCInfoResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetGCInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public object SetGCInfoResponse1;
        
        public SetGCInfoResponse() {
        }
        
        public SetGCInfoResponse(object SetGCInfoResponse1) {
            this.SetGCInfoResponse1 = SetGCInfoResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SetInterlockRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
        public string RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetInterlockRequest", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public Agilent.Analytical.Drivers.LanteNor.OnOffState SetInterlockRequest1;
        
        public SetInterlockRequest() {
        }
        
        public SetInterlockRequest(string RequestHeader, Agilent.Analytical.Drivers.LanteNor.OnOffState SetInterlockRequest1) {
            this.RequestHeader = RequestHeader;
            this.SetInterlockRequest1 = SetInterlockRequest1;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class SetInterlockResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetInterlockResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public object SetInterlockResponse1;
        
        public SetInterlockResponse() {
        }
        
        public SetInterlockResponse(object SetInterlockResponse1) {
            this.SetInterlockResponse1 = SetInterlockResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetKeyboardLockRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
        public string RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetKeyboardLockRequest", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public Agilent.Analytical.Drivers.LanteNor.OnOffState SetKeyboardLockRequest1;
        
        public SetKeyboardLockRequest() {
        }
        
        public SetKeyboardLockRequest(string RequestHeader, Agilent.Analytical.Drivers.LanteNor.OnOffState SetKeyboardLockRequest1) {
            this.RequestHeader = RequestHeader;
            this.SetKeyboardLockRequest1 = SetKeyboardLockRequest1;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SetKeyboardLockResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetKeyboardLockResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public object SetKeyboardLockResponse1;
        
        public SetKeyboardLockResponse() {
        }
        
        public SetKeyboardLockResponse(object SetKeyboardLockResponse1) {
            this.SetKeyboardLockResponse1 = SetKeyboardLockResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SetMainframeOutputValuesRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
        public string RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public Agilent.Analytical.Drivers.LanteNor.MainFrameSetType SetMainframeOutRequest;
        
        public SetMainframeOutputValuesRequest() {
        }
        
        public SetMainframeOutputValuesRequest(string RequestHeader, Agilent.Analytical.Drivers.LanteNor.MainFrameSetType SetMainframeOutRequest) {
            this.RequestHeader = RequestHeader;
            this.SetMainframeOutRequest = SetMainframeOutRequest;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class SetMainframeOutputValuesResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public object SetMainframeOutResponse;
        
        public SetMainframeOutputValuesResponse() {
        }
        
        public SetMainframeOutputValuesResponse(object SetMainframeOutResponse) {
            this.SetMainframeOutResponse = SetMainframeOutResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetManufacturingDateRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
        public string RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetManufacturingDateRequest", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime SetManufacturingDateRequest1;
        
        public SetManufacturingDateRequest() {
        }
        
        public SetManufacturingDateRequest(string RequestHeader, System.DateTime SetManufacturingDateRequest1) {
            this.RequestHeader = RequestHeader;
            this.SetManufacturingDateRequest1 = SetManufacturingDateRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SetManufacturingDateResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetManufacturingDateResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public object SetManufacturingDateResponse1;
        
        public SetManufacturingDateResponse() {
        }
        
        public SetManufacturingDateResponse(object SetManufacturingDateResponse1) {
            this.SetManufacturingDateResponse1 = SetManufacturingDateResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetMethodRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
        public string RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetMethodRequest", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public Agilent.Analytical.Drivers.LanteNor.SetMethodRequestArgs SetMethodRequest1;
        
        public SetMethodRequest() {
        }
        
        public SetMethodRequest(string RequestHeader, Agilent.Analytical.Drivers.LanteNor.SetMethodRequestArgs SetMethodRequest1) {
            this.RequestHeader = RequestHeader;
            this.SetMethodRequest1 = SetMethodRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetMethodResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetMethodResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public Agilent.Analytical.Drivers.LanteNor.SetMethodResponseArgs SetMethodResponse1;
        
        public SetMethodResponse() {
        }
        
        public SetMethodResponse(Agilent.Analytical.Drivers.LanteNor.SetMethodResponseArgs SetMethodResponse1) {
            this.SetMethodResponse1 = SetMethodResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SetMethodNameRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
        public string RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetMethodNameRequest", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public Agilent.Analytical.Drivers.LanteNor.SetMethodNameRequestArgs SetMethodNameRequest1;
        
        public SetMethodNameRequest() {
        }
        
        public SetMethodNameRequest(string RequestHeader, Agilent.Analytical.Drivers.LanteNor.SetMethodNameRequestArgs SetMethodNameRequest1) {
            this.RequestHeader = RequestHeader;
            this.SetMethodNameRequest1 = SetMethodNameRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetMethodNameResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetMethodNameResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public object SetMethodNameResponse1;
        
        public SetMethodNameResponse() {
        }
        
        public SetMethodNameResponse(object SetMethodNameResponse1) {
            this.SetMethodNameResponse1 = SetMethodNameResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SetMoveDataAcquisitionRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
        public string RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetMoveDataAcquisitionRequest", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public Agilent.Analytical.Drivers.LanteNor.SetMoveDataAcquisitionRequestArgs SetMoveDataAcquisitionRequest1;
        
        public SetMoveDataAcquisitionRequest() {
        }
        
        public SetMoveDataAcquisitionRequest(string RequestHeader, Agilent.Analytical.Drivers.LanteNor.SetMoveDataAcquisitionRequestArgs SetMoveDataAcquisitionRequest1) {
            this.RequestHeader = RequestHeader;
            this.SetMoveDataAcquisitionRequest1 = SetMoveDataAcquisitionRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetMoveDataAcquisitionResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetMoveDataAcquisitionResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public object SetMoveDataAcquisitionResponse1;
        
        public SetMoveDataAcquisitionResponse() {
        }
        
        public SetMoveDataAcquisitionResponse(object SetMoveDataAcquisitionResponse1) {
            this.SetMoveDataAcquisitionResponse1 = SetMoveDataAcquisitionResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SetRemoteDisplayLinesRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
        public string RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetRemoteDisplayLinesRequest", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public Agilent.Analytical.Drivers.LanteNor.DisplayLines SetRemoteDisplayLinesRequest1;
        
        public SetRemoteDisplayLinesRequest() {
        }
        
        public SetRemoteDisplayLinesRequest(string RequestHeader, Agilent.Analytical.Drivers.LanteNor.DisplayLines SetRemoteDisplayLinesRequest1) {
            this.RequestHeader = RequestHeader;
            this.SetRemoteDisplayLinesRequest1 = SetRemoteDisplayLinesRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SetRemoteDisplayLinesResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetRemoteDisplayLinesResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public object SetRemoteDisplayLinesResponse1;
        
        public SetRemoteDisplayLinesResponse() {
        }
        
        public SetRemoteDisplayLinesResponse(object SetRemoteDisplayLinesResponse1) {
            this.SetRemoteDisplayLinesResponse1 = SetRemoteDisplayLinesResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetSampleInfoRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
        public string RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetSampleInfoRequest", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public Agilent.Analytical.Drivers.LanteNor.SetSampleInfoRequestArgs SetSampleInfoRequest1;
        
        public SetSampleInfoRequest() {
        }
        
        public SetSampleInfoRequest(string RequestHeader, Agilent.Analytical.Drivers.LanteNor.SetSampleInfoRequestArgs SetSampleInfoRequest1) {
            this.RequestHeader = RequestHeader;
            this.SetSampleInfoRequest1 = SetSampleInfoRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetSampleInfoResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetSampleInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public object SetSampleInfoResponse1;
        
        public SetSampleInfoResponse() {
        }
        
        public SetSampleInfoResponse(object SetSampleInfoResponse1) {
            this.SetSampleInfoResponse1 = SetSampleInfoResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetSequenceSuccessorRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
        public string RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetSequenceSuccessorRequest", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public Agilent.Analytical.Drivers.LanteNor.SetSequenceSuccessorRequestArgs SetSequenceSuccessorRequest1;
        
        public SetSequenceSuccessorRequest() {
        }
        
        public SetSequenceSuccessorRequest(string RequestHeader, Agilent.Analytical.Drivers.LanteNor.SetSequenceSuccessorRequestArgs SetSequenceSuccessorRequest1) {
            this.RequestHeader = RequestHeader;
            this.SetSequenceSuccessorRequest1 = SetSequenceSuccessorRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetSequenceSuccessorResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetSequenceSuccessorResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public object SetSequenceSuccessorResponse1;
        
        public SetSequenceSuccessorResponse() {
        }
        
        public SetSequenceSuccessorResponse(object SetSequenceSuccessorResponse1) {
            this.SetSequenceSuccessorResponse1 = SetSequenceSuccessorResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetSequenceVialProcessingOrderPolicyRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
        public string RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetSequenceVialProcessingOrderPolicyRequest", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public Agilent.Analytical.Drivers.LanteNor.SetSequenceVialProcessingOrderPolicyRequestArgs SetSequenceVialProcessingOrderPolicyRequest1;
        
        public SetSequenceVialProcessingOrderPolicyRequest() {
        }
        
        public SetSequenceVialProcessingOrderPolicyRequest(string RequestHeader, Agilent.Analytical.Drivers.LanteNor.SetSequenceVialProcessingOrderPolicyRequestArgs SetSequenceVialProcessingOrderPolicyRequest1) {
            this.RequestHeader = RequestHeader;
            this.SetSequenceVialProcessingOrderPolicyRequest1 = SetSequenceVialProcessingOrderPolicyRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SetSequenceVialProcessingOrderPolicyResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetSequenceVialProcessingOrderPolicyResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public object SetSequenceVialProcessingOrderPolicyResponse1;
        
        public SetSequenceVialProcessingOrderPolicyResponse() {
        }
        
        public SetSequenceVialProcessingOrderPolicyResponse(object SetSequenceVialProcessingOrderPolicyResponse1) {
            this.SetSequenceVialProcessingOrderPolicyResponse1 = SetSequenceVialProcessingOrderPolicyResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetSerialNumberRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
        public string RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetSerialNumberRequest", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public string SetSerialNumberRequest1;
        
        public SetSerialNumberRequest() {
        }
        
        public SetSerialNumberRequest(string RequestHeader, string SetSerialNumberRequest1) {
            this.RequestHeader = RequestHeader;
            this.SetSerialNumberRequest1 = SetSerialNumberRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SetSerialNumberResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetSerialNumberResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public object SetSerialNumberResponse1;
        
        public SetSerialNumberResponse() {
        }
        
        public SetSerialNumberResponse(object SetSerialNumberResponse1) {
            this.SetSerialNumberResponse1 = SetSerialNumberResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SetSleepWakeStateRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
        public string RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetSleepWakeStateRequest", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public Agilent.Analytical.Drivers.LanteNor.SleepWakeState SetSleepWakeStateRequest1;
        
        public SetSleepWakeStateRequest() {
        }
        
        public SetSleepWakeStateRequest(string RequestHeader, Agilent.Analytical.Drivers.LanteNor.SleepWakeState SetSleepWakeStateRequest1) {
            this.RequestHeader = RequestHeader;
            this.SetSleepWakeStateRequest1 = SetSleepWakeStateRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetSleepWakeStateResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetSleepWakeStateResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public object SetSleepWakeStateResponse1;
        
        public SetSleepWakeStateResponse() {
        }
        
        public SetSleepWakeStateResponse(object SetSleepWakeStateResponse1) {
            this.SetSleepWakeStateResponse1 = SetSleepWakeStateResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetTransferLineInfoRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
        public string RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetTransferLineInfoRequest", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public Agilent.Analytical.Drivers.LanteNor.TransferLineInfo SetTransferLineInfoRequest1;
        
        public SetTransferLineInfoRequest() {
        }
        
        public SetTransferLineInfoRequest(string RequestHeader, Agilent.Analytical.Drivers.LanteNor.TransferLineInfo SetTransferLineInfoRequest1) {
            this.RequestHeader = RequestHeader;
            this.SetTransferLineInfoRequest1 = SetTransferLineInfoRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SetTransferLineInfoResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetTransferLineInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public object SetTransferLineInfoResponse1;
        
        public SetTransferLineInfoResponse() {
        }
        
        public SetTransferLineInfoResponse(object SetTransferLineInfoResponse1) {
            this.SetTransferLineInfoResponse1 = SetTransferLineInfoResponse1;
        }
    }
}
