/*
 * Wraps one group of the instrument's SOAP operations as a web-service client, giving each
 * operation three ways to call it: a blocking call, a Begin/End pair and an event-based ...Async
 * call. Every variant sends the same request element to the same operation name, so all three
 * reach the same remote action. The blocking and Begin/End paths hand back the first entry of the
 * results array, cast to the operation's return type. The ...Async path lazily creates one
 * SendOrPostCallback per operation and reuses it. That callback turns the framework's
 * InvokeCompletedEventArgs into the operation's own event arguments and raises the matching
 * Completed event if anyone subscribed.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Web.Services.Description;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.WS7890;
namespace Agilent.Analytical.WS7890.Client {
    public partial class GCDevice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts GetGuardChipInfo without blocking. userState is passed through untouched to the
        /// completed event, so a caller running several calls at once can tell them apart, and it
        /// is the key CancelAsync uses to cancel one of them.
        /// </summary>
        public void GetGuardChipInfoAsync(GuardChipInfoRequest GetGuardChipInfoRequest, object userState) {
            // The callback delegate is built on the first asynchronous call and kept in a field.
            // Later calls reuse the same instance, so repeated calls allocate no new delegate.
            if ((this.GetGuardChipInfoOperationCompleted == null)) {
                this.GetGuardChipInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGuardChipInfoOperationCompleted);
            }
            // The operation name must match the one the blocking GetGuardChipInfo passes to
            // Invoke, so that both paths read the same SOAP method attributes. Without a
            // synchronization context, for example in a console host, completion is raised on a
            // worker thread. InvokeAsync captures the caller's synchronization context, so a call
            // started on a UI thread raises its completion back on that thread.
            this.InvokeAsync("GetGuardChipInfo", new object[] {
                        GetGuardChipInfoRequest}, this.GetGuardChipInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the captured context when the request ends, whether it succeeded, failed or
        /// was cancelled. arg is always the framework's InvokeCompletedEventArgs, which is why the
        /// unchecked cast below is sound.
        /// </summary>
        private void OnGetGuardChipInfoOperationCompleted(object arg) {
            // With no subscriber the reply, or any error, is dropped quietly. Nothing is thrown,
            // and the result cannot be recovered later.
            if ((this.GetGuardChipInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The error and the cancelled flag travel inside the event arguments rather than
                // being thrown. A handler should check Error and Cancelled before it reads the
                // result.
                this.GetGuardChipInfoCompleted(this, new GetGuardChipInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SoapHeader attribute sends the value of the RequestHeaderValue member as a SOAP
        /// header with every GetHeadspace request. The SOAPAction is "urn:#GetHeadspace". Because
        /// the style is Bare, the parameter is written directly as the body element, and that
        /// element takes the parameter's name, GetHeadspaceRequest, in the schema namespace.
        /// Renaming the C# parameter therefore changes the XML sent on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetHeadspace", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetHeadspaceResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public HeadspaceConfiguration GetHeadspace([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetHeadspaceRequest) {
            // Blocks the calling thread for the whole HTTP round trip. If the server answers with
            // a SOAP fault, it surfaces here as a SoapException. Because the request is typed
            // object, its runtime type must be one the XML serializer knows how to write.
            object[] results = this.Invoke("GetHeadspace", new object[] {
                        GetHeadspaceRequest});
            // Index 0 holds the deserialized GetHeadspaceResponse element, the return value. Later
            // indexes would hold out parameters, and this operation has none. If the element came
            // back empty, the cast passes null through rather than failing.
            return ((HeadspaceConfiguration)(results[0]));
        }
        
        /// <summary>
        /// Sends the same request as GetHeadspace but returns at once. callback runs when the reply
        /// arrives and is not marshalled to the caller's context. asyncState comes back on the
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetHeadspace(object GetHeadspaceRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetHeadspace", new object[] {
                        GetHeadspaceRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginGetHeadspace. It waits if the call is
        /// still running, and it rethrows any transport error or SOAP fault here rather than in the
        /// callback.
        /// </summary>
        public HeadspaceConfiguration EndGetHeadspace(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HeadspaceConfiguration)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state. Such a call cannot be singled out in
        /// the completed event or cancelled on its own.
        /// </summary>
        public void GetHeadspaceAsync(object GetHeadspaceRequest) {
            this.GetHeadspaceAsync(GetHeadspaceRequest, null);
        }
        
        /// <summary>
        /// Event-based form of GetHeadspace. The result reaches the caller only through the
        /// GetHeadspaceCompleted event, never as a return value.
        /// </summary>
        public void GetHeadspaceAsync(object GetHeadspaceRequest, object userState) {
            // Shares the lazy-creation rule of every other operation's callback field. Each
            // operation keeps its own field, so completions are never routed to another
            // operation's handler.
            if ((this.GetHeadspaceOperationCompleted == null)) {
                this.GetHeadspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHeadspaceOperationCompleted);
            }
            // Queues the request and returns at once. Any failure is delivered later, in the
            // completed event's Error, instead of being thrown from this method.
            this.InvokeAsync("GetHeadspace", new object[] {
                        GetHeadspaceRequest}, this.GetHeadspaceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for GetHeadspace. It wraps the raw results in
        /// GetHeadspaceCompletedEventArgs, the typed wrapper whose result corresponds to results[0]
        /// of the blocking path.
        /// </summary>
        private void OnGetHeadspaceOperationCompleted(object arg) {
            // Copying the check-then-raise order is important: raising an event with no handlers
            // would throw a NullReferenceException on this thread.
            if ((this.GetHeadspaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event's sender is this client, so one handler can serve several client
                // instances and tell which one finished.
                this.GetHeadspaceCompleted(this, new GetHeadspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike GetHeadspace, the request here is a typed HealthReportRequest, so the serializer
        /// writes that class's shape as the body element named GetHealthReportRequest. The reply
        /// element GetHealthReportResponse is read back as a HealthReport.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetHealthReport", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetHealthReportResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public HealthReport GetHealthReport([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] HealthReportRequest GetHealthReportRequest) {
            // Example trace: GetHealthReport(req) posts a SOAP body holding one
            // GetHealthReportRequest element. The reply's body element is deserialized into a
            // one-entry array, and that entry is cast to HealthReport below.
            object[] results = this.Invoke("GetHealthReport", new object[] {
                        GetHealthReportRequest});
            // Returns the deserialized report. An empty response element yields null, so callers
            // should not assume the result is non-null.
            return ((HealthReport)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the HealthReport pair. Every Begin call should be matched by exactly one
        /// EndGetHealthReport call, to collect the result or the exception.
        /// </summary>
        public System.IAsyncResult BeginGetHealthReport(HealthReportRequest GetHealthReportRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetHealthReport", new object[] {
                        GetHealthReportRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Gets its result the same way as the blocking call, from results[0]. Only the waiting has
        /// been moved off the calling thread.
        /// </summary>
        public HealthReport EndGetHealthReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HealthReport)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the two-argument overload with no user state.
        /// </summary>
        public void GetHealthReportAsync(HealthReportRequest GetHealthReportRequest) {
            this.GetHealthReportAsync(GetHealthReportRequest, null);
        }
        
        /// <summary>
        /// A completion for this call arrives as GetHealthReportCompleted, carrying the userState
        /// given here.
        /// </summary>
        public void GetHealthReportAsync(HealthReportRequest GetHealthReportRequest, object userState) {
            // The null test is what makes the callback field lazy. Resetting the field to null
            // elsewhere would only cause a new delegate to be built on the next call.
            if ((this.GetHealthReportOperationCompleted == null)) {
                this.GetHealthReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHealthReportOperationCompleted);
            }
            this.InvokeAsync("GetHealthReport", new object[] {
                        GetHealthReportRequest}, this.GetHealthReportOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the framework's generic completion into the health-report-specific event
        /// arguments. Results, Error, Cancelled and UserState are copied across unchanged.
        /// </summary>
        private void OnGetHealthReportOperationCompleted(object arg) {
            if ((this.GetHealthReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHealthReportCompleted(this, new GetHealthReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request is typed object, so the body element GetHydrogenSensorInfoRequest is written
        /// from whatever runtime value is passed. The RequestHeaderValue header goes out just as it
        /// does for the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetHydrogenSensorInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetHydrogenSensorInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public HydrogenSensorInfo GetHydrogenSensorInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetHydrogenSensorInfoRequest) {
            // Synchronous round trip for the hydrogen sensor information. It throws if the network
            // fails or the server returns a fault, and no partial result is returned.
            object[] results = this.Invoke("GetHydrogenSensorInfo", new object[] {
                        GetHydrogenSensorInfoRequest});
            // The response element GetHydrogenSensorInfoResponse is deserialized into
            // HydrogenSensorInfo before the cast. A mismatch between the reply and the declared
            // type appears here as an InvalidCastException, or earlier as a deserialization error.
            return ((HydrogenSensorInfo)(results[0]));
        }
        
        /// <summary>
        /// The callback, if given, is where EndGetHydrogenSensorInfo is normally called. Passing
        /// null leaves the caller to wait on the returned IAsyncResult instead.
        /// </summary>
        public System.IAsyncResult BeginGetHydrogenSensorInfo(object GetHydrogenSensorInfoRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetHydrogenSensorInfo", new object[] {
                        GetHydrogenSensorInfoRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the hydrogen sensor call that BeginGetHydrogenSensorInfo started, unpacking the
        /// same first result entry.
        /// </summary>
        public HydrogenSensorInfo EndGetHydrogenSensorInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HydrogenSensorInfo)(results[0]));
        }
        
        /// <summary>
        /// Overload that leaves userState null.
        /// </summary>
        public void GetHydrogenSensorInfoAsync(object GetHydrogenSensorInfoRequest) {
            this.GetHydrogenSensorInfoAsync(GetHydrogenSensorInfoRequest, null);
        }
        
        /// <summary>
        /// Queues GetHydrogenSensorInfo. The result arrives through GetHydrogenSensorInfoCompleted
        /// on the synchronization context that was current when this method ran.
        /// </summary>
        public void GetHydrogenSensorInfoAsync(object GetHydrogenSensorInfoRequest, object userState) {
            if ((this.GetHydrogenSensorInfoOperationCompleted == null)) {
                this.GetHydrogenSensorInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHydrogenSensorInfoOperationCompleted);
            }
            this.InvokeAsync("GetHydrogenSensorInfo", new object[] {
                        GetHydrogenSensorInfoRequest}, this.GetHydrogenSensorInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetHydrogenSensorInfoCompleted only if a handler is attached when the reply
        /// lands. A handler attached after that moment misses the result.
        /// </summary>
        private void OnGetHydrogenSensorInfoOperationCompleted(object arg) {
            if ((this.GetHydrogenSensorInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHydrogenSensorInfoCompleted(this, new GetHydrogenSensorInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The calibration operation has its own SOAPAction and its own response element name,
        /// GetHydrogenSensorCalibrationInfoResponse. It is a separate remote call from
        /// GetHydrogenSensorInfo even though both pass an object request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetHydrogenSensorCalibrationInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetHydrogenSensorCalibrationInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public HydrogenSensorCalibrationInfo GetHydrogenSensorCalibrationInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetHydrogenSensorCalibrationInfoRequest) {
            // Each call builds a fresh one-element argument array. The array's order must match
            // the method's single parameter, so the serializer pairs the value with the
            // GetHydrogenSensorCalibrationInfoRequest element.
            object[] results = this.Invoke("GetHydrogenSensorCalibrationInfo", new object[] {
                        GetHydrogenSensorCalibrationInfoRequest});
            // Yields the calibration data deserialized from the reply. null comes back if the
            // server sent an empty element.
            return ((HydrogenSensorCalibrationInfo)(results[0]));
        }
        
        /// <summary>
        /// Starts the calibration query. The returned IAsyncResult is the only handle for later
        /// collecting the result with EndGetHydrogenSensorCalibrationInfo.
        /// </summary>
        public System.IAsyncResult BeginGetHydrogenSensorCalibrationInfo(object GetHydrogenSensorCalibrationInfoRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetHydrogenSensorCalibrationInfo", new object[] {
                        GetHydrogenSensorCalibrationInfoRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the calibration call finishes. It rethrows the call's failure, so callers
        /// should wrap it like the blocking form.
        /// </summary>
        public HydrogenSensorCalibrationInfo EndGetHydrogenSensorCalibrationInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HydrogenSensorCalibrationInfo)(results[0]));
        }
        
        public void GetHydrogenSensorCalibrationInfoAsync(object GetHydrogenSensorCalibrationInfoRequest) {
            this.GetHydrogenSensorCalibrationInfoAsync(GetHydrogenSensorCalibrationInfoRequest, null);
        }
        
        /// <summary>
        /// Callers that run several calibration queries at once should give each a distinct
        /// userState to tell their completions apart.
        /// </summary>
        public void GetHydrogenSensorCalibrationInfoAsync(object GetHydrogenSensorCalibrationInfoRequest, object userState) {
            if ((this.GetHydrogenSensorCalibrationInfoOperationCompleted == null)) {
                this.GetHydrogenSensorCalibrationInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHydrogenSensorCalibrationInfoOperationCompleted);
            }
            this.InvokeAsync("GetHydrogenSensorCalibrationInfo", new object[] {
                        GetHydrogenSensorCalibrationInfoRequest}, this.GetHydrogenSensorCalibrationInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the calibration result for GetHydrogenSensorCalibrationInfoCompleted subscribers.
        /// A cancelled call still raises the event, with Cancelled set.
        /// </summary>
        private void OnGetHydrogenSensorCalibrationInfoOperationCompleted(object arg) {
            if ((this.GetHydrogenSensorCalibrationInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHydrogenSensorCalibrationInfoCompleted(this, new GetHydrogenSensorCalibrationInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetID sends an object-typed GetIDRequest element under the "urn:#GetID" action. The
        /// GetIDResponse element it receives is read as an InstrumentID.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetID", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetIDResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public InstrumentID GetID([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetIDRequest) {
            // Same blocking Invoke path as the other operations. Only the operation name and the
            // argument change.
            object[] results = this.Invoke("GetID", new object[] {
                        GetIDRequest});
            // Casts the first result entry to InstrumentID. Changing the declared return type
            // without changing the return attribute's element name would break this mapping.
            return ((InstrumentID)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of GetID. asyncState is carried on the IAsyncResult for the
        /// callback's use and is not sent to the server.
        /// </summary>
        public System.IAsyncResult BeginGetID(object GetIDRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetID", new object[] {
                        GetIDRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the InstrumentID that BeginGetID requested.
        /// </summary>
        public InstrumentID EndGetID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((InstrumentID)(results[0]));
        }
        
        public void GetIDAsync(object GetIDRequest) {
            this.GetIDAsync(GetIDRequest, null);
        }
        
        /// <summary>
        /// Event-based GetID. The outcome is reported through GetIDCompleted.
        /// </summary>
        public void GetIDAsync(object GetIDRequest, object userState) {
            if ((this.GetIDOperationCompleted == null)) {
                this.GetIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIDOperationCompleted);
            }
            this.InvokeAsync("GetID", new object[] {
                        GetIDRequest}, this.GetIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds GetIDCompletedEventArgs from the finished call, but only when GetIDCompleted has
        /// subscribers.
        /// </summary>
        private void OnGetIDOperationCompleted(object arg) {
            if ((this.GetIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIDCompleted(this, new GetIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation returns an array, not a single element. The XmlArray attribute names the
        /// wrapper element InstrumentSchedule, and each item is a ScheduleEntry element. The items
        /// are Unqualified, so they carry no namespace prefix even though the wrapper does. With
        /// IsNullable=false, a null item is left out rather than written as a nil element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetInstrumentSchedule", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("InstrumentSchedule", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("ScheduleEntry", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public InstrumentScheduleEntryType[] GetInstrumentSchedule([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetInstrumentScheduleParameterType) {
            // The parameter is named GetInstrumentScheduleParameterType, and with the Bare style
            // that name becomes the request body element. It must stay unchanged for the server to
            // recognise the request.
            object[] results = this.Invoke("GetInstrumentSchedule", new object[] {
                        GetInstrumentScheduleParameterType});
            // results[0] is the whole deserialized array. It may be empty when the schedule has no
            // entries, or null when the InstrumentSchedule element itself is absent.
            return ((InstrumentScheduleEntryType[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of the schedule query. The array is obtained only through
        /// EndGetInstrumentSchedule.
        /// </summary>
        public System.IAsyncResult BeginGetInstrumentSchedule(object GetInstrumentScheduleParameterType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetInstrumentSchedule", new object[] {
                        GetInstrumentScheduleParameterType}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the schedule array that the matching Begin call fetched, cast the same way as
        /// the blocking form.
        /// </summary>
        public InstrumentScheduleEntryType[] EndGetInstrumentSchedule(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((InstrumentScheduleEntryType[])(results[0]));
        }
        
        public void GetInstrumentScheduleAsync(object GetInstrumentScheduleParameterType) {
            this.GetInstrumentScheduleAsync(GetInstrumentScheduleParameterType, null);
        }
        
        /// <summary>
        /// Queues the schedule query. GetInstrumentScheduleCompleted receives the array, or the
        /// error.
        /// </summary>
        public void GetInstrumentScheduleAsync(object GetInstrumentScheduleParameterType, object userState) {
            if ((this.GetInstrumentScheduleOperationCompleted == null)) {
                this.GetInstrumentScheduleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInstrumentScheduleOperationCompleted);
            }
            this.InvokeAsync("GetInstrumentSchedule", new object[] {
                        GetInstrumentScheduleParameterType}, this.GetInstrumentScheduleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the schedule result to GetInstrumentScheduleCompleted subscribers through typed
        /// event arguments.
        /// </summary>
        private void OnGetInstrumentScheduleOperationCompleted(object arg) {
            if ((this.GetInstrumentScheduleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInstrumentScheduleCompleted(this, new GetInstrumentScheduleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request is a typed LinerInfoRequest, and the reply is read as LinerBarcodeData even
        /// though its element is named GetLinerInfoResponse. The element name and the C# type name
        /// do not have to match.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetLinerInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetLinerInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public LinerBarcodeData GetLinerInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] LinerInfoRequest GetLinerInfoRequest) {
            // Blocking liner-information call. It sends the LinerInfoRequest exactly as given and
            // adds no validation.
            object[] results = this.Invoke("GetLinerInfo", new object[] {
                        GetLinerInfoRequest});
            // Returns the LinerBarcodeData taken from results[0].
            return ((LinerBarcodeData)(results[0]));
        }
        
        /// <summary>
        /// Starts the liner query without blocking. Pair it with EndGetLinerInfo.
        /// </summary>
        public System.IAsyncResult BeginGetLinerInfo(LinerInfoRequest GetLinerInfoRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLinerInfo", new object[] {
                        GetLinerInfoRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the liner query and casts its single result.
        /// </summary>
        public LinerBarcodeData EndGetLinerInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinerBarcodeData)(results[0]));
        }
        
        public void GetLinerInfoAsync(LinerInfoRequest GetLinerInfoRequest) {
            this.GetLinerInfoAsync(GetLinerInfoRequest, null);
        }
        
        /// <summary>
        /// Asynchronous liner query, reported through GetLinerInfoCompleted with the given
        /// userState.
        /// </summary>
        public void GetLinerInfoAsync(LinerInfoRequest GetLinerInfoRequest, object userState) {
            if ((this.GetLinerInfoOperationCompleted == null)) {
                this.GetLinerInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLinerInfoOperationCompleted);
            }
            this.InvokeAsync("GetLinerInfo", new object[] {
                        GetLinerInfoRequest}, this.GetLinerInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the finished liner query to subscribers. Errors reach them in the event
        /// arguments, not as exceptions.
        /// </summary>
        private void OnGetLinerInfoOperationCompleted(object arg) {
            if ((this.GetLinerInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLinerInfoCompleted(this, new GetLinerInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads the instrument's local clock. The object-typed request element is
        /// GetLocalClockRequest, and the reply element GetLocalClockResponse maps to
        /// LocalClockType.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetLocalClock", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetLocalClockResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public LocalClockType GetLocalClock([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetLocalClockRequest) {
            // Because the call blocks for network latency, the clock value returned is already
            // that much out of date when the caller sees it.
            object[] results = this.Invoke("GetLocalClock", new object[] {
                        GetLocalClockRequest});
            // Casts the reply to LocalClockType. Null passes through if the element was empty.
            return ((LocalClockType)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the clock query.
        /// </summary>
        public System.IAsyncResult BeginGetLocalClock(object GetLocalClockRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLocalClock", new object[] {
                        GetLocalClockRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// End form of the clock query. It must be given the IAsyncResult from BeginGetLocalClock.
        /// </summary>
        public LocalClockType EndGetLocalClock(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LocalClockType)(results[0]));
        }
        
        public void GetLocalClockAsync(object GetLocalClockRequest) {
            this.GetLocalClockAsync(GetLocalClockRequest, null);
        }
        
        /// <summary>
        /// Event-based clock query, completed through GetLocalClockCompleted.
        /// </summary>
        public void GetLocalClockAsync(object GetLocalClockRequest, object userState) {
            if ((this.GetLocalClockOperationCompleted == null)) {
                this.GetLocalClockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocalClockOperationCompleted);
            }
            this.InvokeAsync("GetLocalClock", new object[] {
                        GetLocalClockRequest}, this.GetLocalClockOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the clock result to GetLocalClockCompleted handlers when any are attached.
        /// </summary>
        private void OnGetLocalClockOperationCompleted(object arg) {
            if ((this.GetLocalClockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLocalClockCompleted(this, new GetLocalClockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here the return type GetLogResponse has the same name as its XML element. The request is
        /// a typed LogRequest, serialized as the GetLogRequest body element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetLog", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetLogResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public GetLogResponse GetLog([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] LogRequest GetLogRequest) {
            // Example trace: GetLog(req) posts one GetLogRequest element with the
            // RequestHeaderValue header. The reply's GetLogResponse element becomes results[0].
            object[] results = this.Invoke("GetLog", new object[] {
                        GetLogRequest});
            // Returns that deserialized GetLogResponse as it is.
            return ((GetLogResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts fetching the log asynchronously. The server call is the same one that GetLog
        /// makes.
        /// </summary>
        public System.IAsyncResult BeginGetLog(LogRequest GetLogRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLog", new object[] {
                        GetLogRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the log fetch and returns its typed response.
        /// </summary>
        public GetLogResponse EndGetLog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetLogResponse)(results[0]));
        }
        
        public void GetLogAsync(LogRequest GetLogRequest) {
            this.GetLogAsync(GetLogRequest, null);
        }
        
        /// <summary>
        /// Queues the log request. The log arrives through GetLogCompleted.
        /// </summary>
        public void GetLogAsync(LogRequest GetLogRequest, object userState) {
            if ((this.GetLogOperationCompleted == null)) {
                this.GetLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLogOperationCompleted);
            }
            this.InvokeAsync("GetLog", new object[] {
                        GetLogRequest}, this.GetLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the finished log request into GetLogCompletedEventArgs for any subscribers.
        /// </summary>
        private void OnGetLogOperationCompleted(object arg) {
            if ((this.GetLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLogCompleted(this, new GetLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Requests metadata with an object-typed GetMetadataRequest element. The reply element
        /// GetMetadataResponse is deserialized as Metadata.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetMetadata", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetMetadataResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public Metadata GetMetadata([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetMetadataRequest) {
            // Synchronous metadata fetch over the same SOAP path as the other operations.
            object[] results = this.Invoke("GetMetadata", new object[] {
                        GetMetadataRequest});
            // Casts the single returned entry to Metadata.
            return ((Metadata)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the metadata fetch.
        /// </summary>
        public System.IAsyncResult BeginGetMetadata(object GetMetadataRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMetadata", new object[] {
                        GetMetadataRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// End form of the metadata fetch, which rethrows any failure of the call.
        /// </summary>
        public Metadata EndGetMetadata(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Metadata)(results[0]));
        }
        
        public void GetMetadataAsync(object GetMetadataRequest) {
            this.GetMetadataAsync(GetMetadataRequest, null);
        }
        
        /// <summary>
        /// Event-based metadata fetch. The result is delivered by GetMetadataCompleted.
        /// </summary>
        public void GetMetadataAsync(object GetMetadataRequest, object userState) {
            if ((this.GetMetadataOperationCompleted == null)) {
                this.GetMetadataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMetadataOperationCompleted);
            }
            this.InvokeAsync("GetMetadata", new object[] {
                        GetMetadataRequest}, this.GetMetadataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetMetadataCompleted with the wrapped outcome, or does nothing when no handler is
        /// attached.
        /// </summary>
        private void OnGetMetadataOperationCompleted(object arg) {
            if ((this.GetMetadataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMetadataCompleted(this, new GetMetadataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetMethod, GetMethodMetadata and GetMethodPlus are three separate SOAP operations with
        /// distinct actions and response elements. Picking the wrong one calls a different server
        /// method.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetMethod", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetMethodResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public Method GetMethod([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetMethodRequest) {
            // Blocking fetch of the method. Its object-typed request is sent as the
            // GetMethodRequest element.
            object[] results = this.Invoke("GetMethod", new object[] {
                        GetMethodRequest});
            // Casts the reply to this namespace's Method type. Within this class that name is not
            // System.Reflection's MethodInfo or any delegate type.
            return ((Method)(results[0]));
        }
        
        /// <summary>
        /// Starts the method fetch without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetMethod(object GetMethodRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMethod", new object[] {
                        GetMethodRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the Method result of the matching Begin call.
        /// </summary>
        public Method EndGetMethod(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Method)(results[0]));
        }
        
        public void GetMethodAsync(object GetMethodRequest) {
            this.GetMethodAsync(GetMethodRequest, null);
        }
        
        /// <summary>
        /// Event-based method fetch, reported through GetMethodCompleted.
        /// </summary>
        public void GetMethodAsync(object GetMethodRequest, object userState) {
            if ((this.GetMethodOperationCompleted == null)) {
                this.GetMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMethodOperationCompleted);
            }
            this.InvokeAsync("GetMethod", new object[] {
                        GetMethodRequest}, this.GetMethodOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the method-fetch outcome to GetMethodCompleted subscribers.
        /// </summary>
        private void OnGetMethodOperationCompleted(object arg) {
            if ((this.GetMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMethodCompleted(this, new GetMethodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches the method's metadata rather than the method itself. The response element is
        /// GetMethodMetadataResponse and is read as MethodMetadata.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetMethodMetadata", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetMethodMetadataResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public MethodMetadata GetMethodMetadata([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetMethodMetadataRequest) {
            // Synchronous call carrying the object-typed GetMethodMetadataRequest element.
            object[] results = this.Invoke("GetMethodMetadata", new object[] {
                        GetMethodMetadataRequest});
            // Returns the MethodMetadata found at results[0].
            return ((MethodMetadata)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the method-metadata fetch.
        /// </summary>
        public System.IAsyncResult BeginGetMethodMetadata(object GetMethodMetadataRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMethodMetadata", new object[] {
                        GetMethodMetadataRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// End form, which unpacks MethodMetadata the same way as the blocking call.
        /// </summary>
        public MethodMetadata EndGetMethodMetadata(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MethodMetadata)(results[0]));
        }
        
        public void GetMethodMetadataAsync(object GetMethodMetadataRequest) {
            this.GetMethodMetadataAsync(GetMethodMetadataRequest, null);
        }
        
        /// <summary>
        /// Event-based method-metadata fetch, reported through GetMethodMetadataCompleted.
        /// </summary>
        public void GetMethodMetadataAsync(object GetMethodMetadataRequest, object userState) {
            if ((this.GetMethodMetadataOperationCompleted == null)) {
                this.GetMethodMetadataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMethodMetadataOperationCompleted);
            }
            this.InvokeAsync("GetMethodMetadata", new object[] {
                        GetMethodMetadataRequest}, this.GetMethodMetadataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished method-metadata call for GetMethodMetadataCompleted handlers.
        /// </summary>
        private void OnGetMethodMetadataOperationCompleted(object arg) {
            if ((this.GetMethodMetadataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMethodMetadataCompleted(this, new GetMethodMetadataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply element here is GetMethodPlusReturnType rather than a ...Response name, and it
        /// deserializes as MethodPlusType. The request is a typed GetMethodPlusParameters object
        /// whose body element takes the parameter name GetMethodPlusParametersType.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetMethodPlus", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetMethodPlusReturnType", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public MethodPlusType GetMethodPlus([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] GetMethodPlusParameters GetMethodPlusParametersType) {
            // Blocking GetMethodPlus round trip. The parameters object is serialized with the
            // shape of its class.
            object[] results = this.Invoke("GetMethodPlus", new object[] {
                        GetMethodPlusParametersType});
            // Casts the GetMethodPlusReturnType element's content to MethodPlusType.
            return ((MethodPlusType)(results[0]));
        }
        
        /// <summary>
        /// Starts GetMethodPlus asynchronously with the same parameters object.
        /// </summary>
        public System.IAsyncResult BeginGetMethodPlus(GetMethodPlusParameters GetMethodPlusParametersType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMethodPlus", new object[] {
                        GetMethodPlusParametersType}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends GetMethodPlus and returns the MethodPlusType result, or rethrows the call's error.
        /// </summary>
        public MethodPlusType EndGetMethodPlus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MethodPlusType)(results[0]));
        }
        
        /// <summary>
        /// Starts GetMethodPlus through the event-based pattern with a null user state, so this
        /// call cannot be told apart from others by state or cancelled individually.
        /// </summary>
        public void GetMethodPlusAsync(GetMethodPlusParameters GetMethodPlusParametersType) {
            this.GetMethodPlusAsync(GetMethodPlusParametersType, null);
        }
    }
}
#pragma warning restore 1591
