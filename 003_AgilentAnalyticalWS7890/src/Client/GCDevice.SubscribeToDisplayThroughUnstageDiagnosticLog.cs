/*
 * Client-side SOAP operations for a remote instrument service, each sent as a document/literal
 * bare message in the GC7890 2006 schema namespace. Every operation comes in the same four shapes:
 * a blocking call through Invoke, a Begin/End pair through BeginInvoke and EndInvoke, and two
 * event-based Async overloads through InvokeAsync whose private completion method raises a typed
 * completed event. Each operation keeps its own completion delegate field, created on the first
 * Async call and reused afterwards. EndXxx must receive the IAsyncResult from the matching
 * BeginXxx on the same instance. CancelAsync at the end cancels a pending Async call by its
 * userState.
 */
namespace Agilent.Analytical.WS7890.Client {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    public partial class GCDevice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// On every call the framework reads the member named RequestHeaderValue and serializes its
        /// contents into the SOAP header, so that member should hold the intended header before the
        /// call starts. With Bare style the request argument is itself the body element, named
        /// after the parameter, so renaming a parameter changes the element name on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SubscribeToDisplay", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SubscribeToDisplayResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SubscribeToDisplay([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] SubscribeToDisplayRequest SubscribeToDisplayRequest) {
            // Invoke finds this method's SOAP metadata by the string name, so the string must
            // match the C# method name exactly. The call blocks until the response arrives, raises
            // a SoapException on a fault, and returns an object array with the return value at
            // index 0.
            object[] results = this.Invoke("SubscribeToDisplay", new object[] {
                        SubscribeToDisplayRequest});
            // The cast to object leaves the value untyped, so whatever the framework produced for
            // the SubscribeToDisplayResponse element reaches the caller unchanged, and the caller
            // must inspect it.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// The request starts without blocking. When it finishes, the callback runs, and asyncState
        /// comes back through the returned IAsyncResult's AsyncState.
        /// </summary>
        public System.IAsyncResult BeginSubscribeToDisplay(SubscribeToDisplayRequest SubscribeToDisplayRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubscribeToDisplay", new object[] {
                        SubscribeToDisplayRequest}, callback, asyncState);
        }
        
        public object EndSubscribeToDisplay(System.IAsyncResult asyncResult) {
            // If the request is still running, EndInvoke blocks until it completes, then rethrows
            // any error that the background request met, so faults surface here and not in
            // BeginSubscribeToDisplay.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void SubscribeToDisplayAsync(SubscribeToDisplayRequest SubscribeToDisplayRequest) {
            // This overload passes a null userState, so the completed event reports null as
            // UserState and there is no token to hand to CancelAsync later.
            this.SubscribeToDisplayAsync(SubscribeToDisplayRequest, null);
        }
        
        public void SubscribeToDisplayAsync(SubscribeToDisplayRequest SubscribeToDisplayRequest, object userState) {
            // The delegate is built only on the first Async call and stored, so every later call
            // reuses the same instance instead of allocating a new one.
            if ((this.SubscribeToDisplayOperationCompleted == null)) {
                this.SubscribeToDisplayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubscribeToDisplayOperationCompleted);
            }
            // InvokeAsync returns at once. When the request ends, the framework posts the stored
            // callback back through the synchronization context captured at the start, for example
            // the UI thread in a forms application.
            this.InvokeAsync("SubscribeToDisplay", new object[] {
                        SubscribeToDisplayRequest}, this.SubscribeToDisplayOperationCompleted, userState);
        }
        
        /// <summary>
        /// The framework passes arg as InvokeCompletedEventArgs. Its results, error, cancelled flag
        /// and user state are copied into the operation's own event args, so subscribers see a
        /// typed result for this operation.
        /// </summary>
        private void OnSubscribeToDisplayOperationCompleted(object arg) {
            // When no handler is subscribed, the outcome is dropped silently, including any error,
            // so callers of the Async overloads must subscribe before they call if they need
            // failures reported.
            if ((this.SubscribeToDisplayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubscribeToDisplayCompleted(this, new SubscribeToDisplayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SubscribeToStatus follows the same pattern as SubscribeToDisplay, but its request is an
        /// untyped object and its response is typed as Status, read from the
        /// SubscribeToStatusResponse element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SubscribeToStatus", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SubscribeToStatusResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public Status SubscribeToStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object SubscribeToStatusRequest) {
            // XmlSerializer can write an object-typed argument only if its runtime type is known
            // to the serializer, such as a primitive or a type listed through XmlInclude.
            // Otherwise serialization fails before anything is sent.
            object[] results = this.Invoke("SubscribeToStatus", new object[] {
                        SubscribeToStatusRequest});
            // If results[0] holds something other than a Status, this cast throws
            // InvalidCastException.
            return ((Status)(results[0]));
        }
        
        public System.IAsyncResult BeginSubscribeToStatus(object SubscribeToStatusRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubscribeToStatus", new object[] {
                        SubscribeToStatusRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// This must receive the IAsyncResult from BeginSubscribeToStatus. Any fault from the
        /// background request is rethrown here.
        /// </summary>
        public Status EndSubscribeToStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Status)(results[0]));
        }
        
        public void SubscribeToStatusAsync(object SubscribeToStatusRequest) {
            this.SubscribeToStatusAsync(SubscribeToStatusRequest, null);
        }
        
        public void SubscribeToStatusAsync(object SubscribeToStatusRequest, object userState) {
            // This is a separate delegate field from the SubscribeToDisplay one, so each
            // operation's completions are routed to their own completed event.
            if ((this.SubscribeToStatusOperationCompleted == null)) {
                this.SubscribeToStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubscribeToStatusOperationCompleted);
            }
            this.InvokeAsync("SubscribeToStatus", new object[] {
                        SubscribeToStatusRequest}, this.SubscribeToStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler raises SubscribeToStatusCompleted, and the Status result travels inside the
        /// results array copied from invokeArgs.
        /// </summary>
        private void OnSubscribeToStatusOperationCompleted(object arg) {
            if ((this.SubscribeToStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubscribeToStatusCompleted(this, new SubscribeToStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request is a plain int written as the element's text. For example, 4 is sent as a
        /// StoreLocalMethodRequest element containing 4. An int cannot be null, so 0 is sent as the
        /// value 0 and never as an absent element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#StoreLocalMethod", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("StoreLocalMethodResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object StoreLocalMethod([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] int StoreLocalMethodRequest) {
            // The operation name string here must stay equal to the method name, as with the other
            // operations.
            object[] results = this.Invoke("StoreLocalMethod", new object[] {
                        StoreLocalMethodRequest});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginStoreLocalMethod(int StoreLocalMethodRequest, System.AsyncCallback callback, object asyncState) {
            // The int is boxed into the argument array. Begin, the blocking call and the Async
            // overloads all serialize it the same way.
            return this.BeginInvoke("StoreLocalMethod", new object[] {
                        StoreLocalMethodRequest}, callback, asyncState);
        }
        
        public object EndStoreLocalMethod(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void StoreLocalMethodAsync(int StoreLocalMethodRequest) {
            this.StoreLocalMethodAsync(StoreLocalMethodRequest, null);
        }
        
        /// <summary>
        /// The delegate is created only once per instance, as in the other operations.
        /// </summary>
        public void StoreLocalMethodAsync(int StoreLocalMethodRequest, object userState) {
            if ((this.StoreLocalMethodOperationCompleted == null)) {
                this.StoreLocalMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreLocalMethodOperationCompleted);
            }
            this.InvokeAsync("StoreLocalMethod", new object[] {
                        StoreLocalMethodRequest}, this.StoreLocalMethodOperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises StoreLocalMethodCompleted only if a handler is attached. Otherwise the
        /// result and any error are discarded.
        /// </summary>
        private void OnStoreLocalMethodOperationCompleted(object arg) {
            if ((this.StoreLocalMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StoreLocalMethodCompleted(this, new StoreLocalMethodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// LoadLocalMethod has the same shape as StoreLocalMethod, with an int request and an
        /// untyped result. Only the operation name, the element names and the completed event
        /// differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#LoadLocalMethod", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("LoadLocalMethodResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object LoadLocalMethod([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] int LoadLocalMethodRequest) {
            // Passing the wrong name string here would make Invoke look up a different method's
            // SOAP metadata, so the string is tied to this method's name.
            object[] results = this.Invoke("LoadLocalMethod", new object[] {
                        LoadLocalMethodRequest});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginLoadLocalMethod(int LoadLocalMethodRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoadLocalMethod", new object[] {
                        LoadLocalMethodRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// EndLoadLocalMethod rethrows any fault from the request started by BeginLoadLocalMethod.
        /// </summary>
        public object EndLoadLocalMethod(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void LoadLocalMethodAsync(int LoadLocalMethodRequest) {
            this.LoadLocalMethodAsync(LoadLocalMethodRequest, null);
        }
        
        /// <summary>
        /// Concurrent Async calls all share the one stored delegate. They are told apart only by
        /// the userState that each call supplies.
        /// </summary>
        public void LoadLocalMethodAsync(int LoadLocalMethodRequest, object userState) {
            if ((this.LoadLocalMethodOperationCompleted == null)) {
                this.LoadLocalMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadLocalMethodOperationCompleted);
            }
            this.InvokeAsync("LoadLocalMethod", new object[] {
                        LoadLocalMethodRequest}, this.LoadLocalMethodOperationCompleted, userState);
        }
        
        private void OnLoadLocalMethodOperationCompleted(object arg) {
            if ((this.LoadLocalMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadLocalMethodCompleted(this, new LoadLocalMethodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request is typed as object, so the same serializer rule applies: only runtime types
        /// known to XmlSerializer can be sent. The result is returned untyped, like the other
        /// object-returning operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#MSSPrepareSamples", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("MSSPrepareSamplesResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object MSSPrepareSamples([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object MSSPrepareSamplesRequest) {
            // This blocks until the MSSPrepareSamples response or fault arrives.
            object[] results = this.Invoke("MSSPrepareSamples", new object[] {
                        MSSPrepareSamplesRequest});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginMSSPrepareSamples(object MSSPrepareSamplesRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MSSPrepareSamples", new object[] {
                        MSSPrepareSamplesRequest}, callback, asyncState);
        }
        
        public object EndMSSPrepareSamples(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void MSSPrepareSamplesAsync(object MSSPrepareSamplesRequest) {
            this.MSSPrepareSamplesAsync(MSSPrepareSamplesRequest, null);
        }
        
        /// <summary>
        /// The userState supplied here is handed back unchanged in the completed event's UserState.
        /// It is also the key that CancelAsync matches.
        /// </summary>
        public void MSSPrepareSamplesAsync(object MSSPrepareSamplesRequest, object userState) {
            if ((this.MSSPrepareSamplesOperationCompleted == null)) {
                this.MSSPrepareSamplesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMSSPrepareSamplesOperationCompleted);
            }
            this.InvokeAsync("MSSPrepareSamples", new object[] {
                        MSSPrepareSamplesRequest}, this.MSSPrepareSamplesOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler raises MSSPrepareSamplesCompleted only when a handler is attached.
        /// </summary>
        private void OnMSSPrepareSamplesOperationCompleted(object arg) {
            if ((this.MSSPrepareSamplesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MSSPrepareSamplesCompleted(this, new MSSPrepareSamplesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction value sent on the wire is urn:#GatherDiagnosticLogsInfo, while Invoke
        /// selects this method by the name GetDiagnosticLogsInfo, so the two strings differ and
        /// must be kept as they are. The response is read as an array wrapper named
        /// GetDiagnosticLogsInfoResponse holding unqualified, non-nullable Logs items. For example,
        /// a wrapper with two Logs children becomes an array of length two.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GatherDiagnosticLogsInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetDiagnosticLogsInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Logs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public DiagnosticLogInfo[] GetDiagnosticLogsInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetDiagnosticLogsInfoRequest) {
            // Invoke uses the C# method name, not the SOAP action, to find this operation's
            // metadata.
            object[] results = this.Invoke("GetDiagnosticLogsInfo", new object[] {
                        GetDiagnosticLogsInfoRequest});
            // The framework has already built the array from the repeated Logs elements, so the
            // cast only changes its static type.
            return ((DiagnosticLogInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDiagnosticLogsInfo(object GetDiagnosticLogsInfoRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDiagnosticLogsInfo", new object[] {
                        GetDiagnosticLogsInfoRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// The End form returns the same deserialized array as the blocking call.
        /// </summary>
        public DiagnosticLogInfo[] EndGetDiagnosticLogsInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DiagnosticLogInfo[])(results[0]));
        }
        
        public void GetDiagnosticLogsInfoAsync(object GetDiagnosticLogsInfoRequest) {
            this.GetDiagnosticLogsInfoAsync(GetDiagnosticLogsInfoRequest, null);
        }
        
        /// <summary>
        /// The delegate is created lazily and stored, like the other operations.
        /// </summary>
        public void GetDiagnosticLogsInfoAsync(object GetDiagnosticLogsInfoRequest, object userState) {
            if ((this.GetDiagnosticLogsInfoOperationCompleted == null)) {
                this.GetDiagnosticLogsInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDiagnosticLogsInfoOperationCompleted);
            }
            this.InvokeAsync("GetDiagnosticLogsInfo", new object[] {
                        GetDiagnosticLogsInfoRequest}, this.GetDiagnosticLogsInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Subscribers receive the array through GetDiagnosticLogsInfoCompletedEventArgs, built
        /// from the results copied out of invokeArgs.
        /// </summary>
        private void OnGetDiagnosticLogsInfoOperationCompleted(object arg) {
            if ((this.GetDiagnosticLogsInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDiagnosticLogsInfoCompleted(this, new GetDiagnosticLogsInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request parameter's type is also named TestCreateLogEntry, while its wire element is
        /// named after the parameter, TestCreateLogEntryRequest. The result is returned untyped.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#TestCreateLogEntry", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("TestCreateLogEntryResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object TestCreateLogEntry([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] TestCreateLogEntry TestCreateLogEntryRequest) {
            // This blocks until the TestCreateLogEntry response or a SOAP fault arrives.
            object[] results = this.Invoke("TestCreateLogEntry", new object[] {
                        TestCreateLogEntryRequest});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginTestCreateLogEntry(TestCreateLogEntry TestCreateLogEntryRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestCreateLogEntry", new object[] {
                        TestCreateLogEntryRequest}, callback, asyncState);
        }
        
        public object EndTestCreateLogEntry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void TestCreateLogEntryAsync(TestCreateLogEntry TestCreateLogEntryRequest) {
            this.TestCreateLogEntryAsync(TestCreateLogEntryRequest, null);
        }
        
        /// <summary>
        /// The Async form follows the same lazy delegate setup and userState rules as the other
        /// operations.
        /// </summary>
        public void TestCreateLogEntryAsync(TestCreateLogEntry TestCreateLogEntryRequest, object userState) {
            if ((this.TestCreateLogEntryOperationCompleted == null)) {
                this.TestCreateLogEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCreateLogEntryOperationCompleted);
            }
            this.InvokeAsync("TestCreateLogEntry", new object[] {
                        TestCreateLogEntryRequest}, this.TestCreateLogEntryOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler raises TestCreateLogEntryCompleted only when a handler is attached.
        /// </summary>
        private void OnTestCreateLogEntryOperationCompleted(object arg) {
            if ((this.TestCreateLogEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestCreateLogEntryCompleted(this, new TestCreateLogEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation uses shortened element names on both sides: the request goes out as
        /// StageDiagnosticLogReq, from the parameter name, and the response is read from
        /// StageDiagnosticLogResp. Renaming either the parameter or the return attribute's element
        /// changes what the service sees or expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#StageDiagnosticLog", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("StageDiagnosticLogResp", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public StageDiagnosticLogResponse StageDiagnosticLog([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] StageDiagnosticLogRequest StageDiagnosticLogReq) {
            object[] results = this.Invoke("StageDiagnosticLog", new object[] {
                        StageDiagnosticLogReq});
            // If results[0] holds another type, this cast throws InvalidCastException.
            return ((StageDiagnosticLogResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginStageDiagnosticLog(StageDiagnosticLogRequest StageDiagnosticLogReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StageDiagnosticLog", new object[] {
                        StageDiagnosticLogReq}, callback, asyncState);
        }
        
        /// <summary>
        /// This must receive the IAsyncResult from BeginStageDiagnosticLog. It returns the same
        /// typed response as the blocking call.
        /// </summary>
        public StageDiagnosticLogResponse EndStageDiagnosticLog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((StageDiagnosticLogResponse)(results[0]));
        }
        
        public void StageDiagnosticLogAsync(StageDiagnosticLogRequest StageDiagnosticLogReq) {
            this.StageDiagnosticLogAsync(StageDiagnosticLogReq, null);
        }
        
        /// <summary>
        /// The userState given here reappears in StageDiagnosticLogCompleted and identifies this
        /// call to CancelAsync.
        /// </summary>
        public void StageDiagnosticLogAsync(StageDiagnosticLogRequest StageDiagnosticLogReq, object userState) {
            if ((this.StageDiagnosticLogOperationCompleted == null)) {
                this.StageDiagnosticLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStageDiagnosticLogOperationCompleted);
            }
            this.InvokeAsync("StageDiagnosticLog", new object[] {
                        StageDiagnosticLogReq}, this.StageDiagnosticLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// The Stage and Unstage operations each keep a separate completed event, so handlers for
        /// one never see results from the other.
        /// </summary>
        private void OnStageDiagnosticLogOperationCompleted(object arg) {
            if ((this.StageDiagnosticLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StageDiagnosticLogCompleted(this, new StageDiagnosticLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// UnstageDiagnosticLog mirrors StageDiagnosticLog with the same shortened Req and Resp
        /// element naming and its own typed request and response.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#UnstageDiagnosticLog", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("UnstageDiagnosticLogResp", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public UnstageDiagnosticLogResponse UnstageDiagnosticLog([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] UnstageDiagnosticLogRequest UnstageDiagnosticLogReq) {
            // As everywhere here, the string passed to Invoke must match the C# method name so the
            // framework finds this method's SOAP attributes.
            object[] results = this.Invoke("UnstageDiagnosticLog", new object[] {
                        UnstageDiagnosticLogReq});
            return ((UnstageDiagnosticLogResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginUnstageDiagnosticLog(UnstageDiagnosticLogRequest UnstageDiagnosticLogReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UnstageDiagnosticLog", new object[] {
                        UnstageDiagnosticLogReq}, callback, asyncState);
        }
        
        /// <summary>
        /// Any fault raised while the unstage request ran is rethrown from here.
        /// </summary>
        public UnstageDiagnosticLogResponse EndUnstageDiagnosticLog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UnstageDiagnosticLogResponse)(results[0]));
        }
        
        public void UnstageDiagnosticLogAsync(UnstageDiagnosticLogRequest UnstageDiagnosticLogReq) {
            this.UnstageDiagnosticLogAsync(UnstageDiagnosticLogReq, null);
        }
        
        /// <summary>
        /// The delegate is created on the first call and reused afterwards.
        /// </summary>
        public void UnstageDiagnosticLogAsync(UnstageDiagnosticLogRequest UnstageDiagnosticLogReq, object userState) {
            if ((this.UnstageDiagnosticLogOperationCompleted == null)) {
                this.UnstageDiagnosticLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnstageDiagnosticLogOperationCompleted);
            }
            this.InvokeAsync("UnstageDiagnosticLog", new object[] {
                        UnstageDiagnosticLogReq}, this.UnstageDiagnosticLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler raises UnstageDiagnosticLogCompleted only when a handler is attached.
        /// Otherwise the response is discarded.
        /// </summary>
        private void OnUnstageDiagnosticLogOperationCompleted(object arg) {
            if ((this.UnstageDiagnosticLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UnstageDiagnosticLogCompleted(this, new UnstageDiagnosticLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The base CancelAsync is protected, and this public wrapper with new exposes it to
        /// callers. It cancels a pending Async call started with the same userState, and that
        /// call's completed event, if handled, reports Cancelled as true.
        /// </summary>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
