/*
 * Sends SOAP requests for a set of instrument operations over HTTP through the base
 * SoapHttpClientProtocol. Each operation comes as a blocking call, a Begin/End pair and an
 * event-based Async pair, and all of them send the same operation name and a single request body.
 * The blocking and End methods take element 0 of the result array the base class returns and cast
 * it to the declared return type. The Async methods create one SendOrPostCallback per operation on
 * first use, keep it in a field and hand it to InvokeAsync. When the reply arrives, that callback
 * wraps the base InvokeCompletedEventArgs in an operation-specific args type and raises the
 * matching event. Every operation here carries the RequestHeaderValue SOAP header and uses
 * document/literal bare encoding, so the request object itself becomes the body element.
 */
namespace Agilent.Analytical.WS7890.Client {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    public partial class GCDevice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when an abort call started through InvokeAsync finishes. arg is the
        /// InvokeCompletedEventArgs the base class built for that call. If nothing is subscribed to
        /// AlsAbortCompleted, the outcome is dropped without notice, including any Error.
        /// </summary>
        private void OnAlsAbortOperationCompleted(object arg) {
            if ((this.AlsAbortCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, so this cast holds.
                // Results, Error, Cancelled and UserState are passed on unchanged, so the
                // subscriber sees the same outcome and gets back the userState it supplied.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlsAbortCompleted(this, new AlsAbortCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SoapHeader attribute names the member RequestHeaderValue, whose current value the
        /// base class writes into the SOAP header of each request, so set it before calling. The
        /// action urn:#AlsPrepBack is sent as the SOAPAction, and Bare style writes the string
        /// directly as the body element instead of wrapping it in an element named after the
        /// method.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#AlsPrepBack", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AlsPrepBackResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object AlsPrepBack([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] string AlsPrepBackRequest) {
            // Invoke finds this method by the name passed here, through reflection, to read the
            // attributes above, so the string must match the C# method name exactly. It then
            // serializes the one-element array as the body and blocks until the reply arrives. A
            // SOAP fault or transport failure is thrown here rather than returned.
            object[] results = this.Invoke("AlsPrepBack", new object[] {
                        AlsPrepBackRequest});
            // Element 0 holds the deserialized content of AlsPrepBackResponse. The return type is
            // object, so the cast changes nothing and the caller has to check the runtime type.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. callback runs when the reply arrives, and
        /// asyncState comes back as IAsyncResult.AsyncState. The returned IAsyncResult must later
        /// go to EndAlsPrepBack to get the result or see a failure.
        /// </summary>
        public System.IAsyncResult BeginAlsPrepBack(string AlsPrepBackRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AlsPrepBack", new object[] {
                        AlsPrepBackRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke blocks if the call has not finished yet and rethrows any error from the call,
        /// so failures surface here and not in BeginAlsPrepBack.
        /// </summary>
        public object EndAlsPrepBack(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. Overlapping calls made this way all complete with a null
        /// UserState and cannot be told apart in AlsPrepBackCompleted.
        /// </summary>
        public void AlsPrepBackAsync(string AlsPrepBackRequest) {
            this.AlsPrepBackAsync(AlsPrepBackRequest, null);
        }
        
        /// <summary>
        /// userState comes back in the completed event args and is also the key CancelAsync uses to
        /// cancel this particular call. For example, pass "back-1" and "back-2" for two overlapping
        /// calls to match each result to its request.
        /// </summary>
        public void AlsPrepBackAsync(string AlsPrepBackRequest, object userState) {
            // The delegate is created on the first call and kept, so later calls reuse the same
            // callback and no new delegate is built per request.
            if ((this.AlsPrepBackOperationCompleted == null)) {
                this.AlsPrepBackOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlsPrepBackOperationCompleted);
            }
            // InvokeAsync returns at once. The callback is posted through the
            // SynchronizationContext current at this call, so in a UI application
            // AlsPrepBackCompleted is raised on the calling thread. Failures reach the handler as
            // the Error of the event args instead of being thrown.
            this.InvokeAsync("AlsPrepBack", new object[] {
                        AlsPrepBackRequest}, this.AlsPrepBackOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on completion of AlsPrepBackAsync and repackages the base args as
        /// AlsPrepBackCompletedEventArgs. The event is raised only when it has subscribers, so a
        /// failed call with no handler goes unnoticed.
        /// </summary>
        private void OnAlsPrepBackOperationCompleted(object arg) {
            if ((this.AlsPrepBackCompleted != null)) {
                // The cast holds because InvokeAsync passes an InvokeCompletedEventArgs to the
                // callback registered for this operation.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlsPrepBackCompleted(this, new AlsPrepBackCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as the back operation, but the action is urn:#AlsPrepFront and the reply
        /// element is AlsPrepFrontResponse. The string request is written directly as the body
        /// element, with the RequestHeaderValue header attached.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#AlsPrepFront", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AlsPrepFrontResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object AlsPrepFront([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] string AlsPrepFrontRequest) {
            // The name passed to Invoke must stay equal to this method's name, because the base
            // class uses it to find the method and its SOAP attributes.
            object[] results = this.Invoke("AlsPrepFront", new object[] {
                        AlsPrepFrontRequest});
            // The response is typed object, so the cast is a no-op and a null element 0 reaches
            // the caller as null.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form. Each call returns its own IAsyncResult, which must be passed to
        /// EndAlsPrepFront.
        /// </summary>
        public System.IAsyncResult BeginAlsPrepFront(string AlsPrepFrontRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AlsPrepFront", new object[] {
                        AlsPrepFrontRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Errors from the request are rethrown here, and the call blocks until the reply has
        /// arrived.
        /// </summary>
        public object EndAlsPrepFront(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState, so results of overlapping calls started through this overload
        /// cannot be distinguished.
        /// </summary>
        public void AlsPrepFrontAsync(string AlsPrepFrontRequest) {
            this.AlsPrepFrontAsync(AlsPrepFrontRequest, null);
        }
        
        public void AlsPrepFrontAsync(string AlsPrepFrontRequest, object userState) {
            // The front operation has its own callback field, so its completions never reach the
            // handlers of the other operations.
            if ((this.AlsPrepFrontOperationCompleted == null)) {
                this.AlsPrepFrontOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlsPrepFrontOperationCompleted);
            }
            // Returns immediately. The result or error arrives later through AlsPrepFrontCompleted
            // on the captured synchronization context.
            this.InvokeAsync("AlsPrepFront", new object[] {
                        AlsPrepFrontRequest}, this.AlsPrepFrontOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base completion args into AlsPrepFrontCompletedEventArgs and raises
        /// AlsPrepFrontCompleted only when it has subscribers.
        /// </summary>
        private void OnAlsPrepFrontOperationCompleted(object arg) {
            if ((this.AlsPrepFrontCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlsPrepFrontCompleted(this, new AlsPrepFrontCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The tray variant, with action urn:#AlsPrepTray and reply element AlsPrepTrayResponse.
        /// The header and bare literal encoding work as in the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#AlsPrepTray", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AlsPrepTrayResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object AlsPrepTray([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] string AlsPrepTrayRequest) {
            // Blocking call. The first argument must equal the method name for the base class's
            // reflection lookup.
            object[] results = this.Invoke("AlsPrepTray", new object[] {
                        AlsPrepTrayRequest});
            // object return type, so the response is passed through uncast in effect.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Begins the tray request and returns an IAsyncResult that must be completed with
        /// EndAlsPrepTray.
        /// </summary>
        public System.IAsyncResult BeginAlsPrepTray(string AlsPrepTrayRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AlsPrepTray", new object[] {
                        AlsPrepTrayRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call started by BeginAlsPrepTray and throws any error it produced.
        /// </summary>
        public object EndAlsPrepTray(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void AlsPrepTrayAsync(string AlsPrepTrayRequest) {
            this.AlsPrepTrayAsync(AlsPrepTrayRequest, null);
        }
        
        /// <summary>
        /// A distinct userState lets the handler match results to requests when several tray calls
        /// overlap.
        /// </summary>
        public void AlsPrepTrayAsync(string AlsPrepTrayRequest, object userState) {
            // Created once on the first call. Later calls reuse this delegate, so the handler
            // logic lives only in OnAlsPrepTrayOperationCompleted.
            if ((this.AlsPrepTrayOperationCompleted == null)) {
                this.AlsPrepTrayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlsPrepTrayOperationCompleted);
            }
            this.InvokeAsync("AlsPrepTray", new object[] {
                        AlsPrepTrayRequest}, this.AlsPrepTrayOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for tray calls. When AlsPrepTrayCompleted has no subscribers, the
        /// response and any error are discarded.
        /// </summary>
        private void OnAlsPrepTrayOperationCompleted(object arg) {
            if ((this.AlsPrepTrayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlsPrepTrayCompleted(this, new AlsPrepTrayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the prep operations, the request is typed object, so the serializer writes
        /// whatever is passed according to its runtime type. The reply element is AlsStopResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#AlsStop", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AlsStopResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object AlsStop([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object AlsStopRequest) {
            // The request is passed on as given, with no checks in this method. Serialization and
            // transport errors are thrown from this call.
            object[] results = this.Invoke("AlsStop", new object[] {
                        AlsStopRequest});
            // The response element is returned as object without conversion.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the stop request. Pair it with EndAlsStop on the same
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginAlsStop(object AlsStopRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AlsStop", new object[] {
                        AlsStopRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the stop reply arrives and rethrows any failure from the call.
        /// </summary>
        public object EndAlsStop(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void AlsStopAsync(object AlsStopRequest) {
            this.AlsStopAsync(AlsStopRequest, null);
        }
        
        /// <summary>
        /// The stop operation keeps its own callback field. userState is echoed back in
        /// AlsStopCompletedEventArgs.
        /// </summary>
        public void AlsStopAsync(object AlsStopRequest, object userState) {
            if ((this.AlsStopOperationCompleted == null)) {
                this.AlsStopOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlsStopOperationCompleted);
            }
            // Returns before the request completes, and the outcome is delivered through
            // AlsStopCompleted.
            this.InvokeAsync("AlsStop", new object[] {
                        AlsStopRequest}, this.AlsStopOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the base args as AlsStopCompletedEventArgs. With no subscribers the outcome is
        /// silently dropped.
        /// </summary>
        private void OnAlsStopOperationCompleted(object arg) {
            if ((this.AlsStopCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlsStopCompleted(this, new AlsStopCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request is typed object and the reply element is CalibrateHydrogenSensorResponse.
        /// The header and encoding are the same as in every other operation here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#CalibrateHydrogenSensor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CalibrateHydrogenSensorResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object CalibrateHydrogenSensor([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object CalibrateHydrogenSensorRequest) {
            // The name string matches the method name, which Invoke needs to locate the SOAP
            // metadata.
            object[] results = this.Invoke("CalibrateHydrogenSensor", new object[] {
                        CalibrateHydrogenSensorRequest});
            // object return, so element 0 is passed through unchanged.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Starts the calibration request without waiting, and asyncState is returned through the
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginCalibrateHydrogenSensor(object CalibrateHydrogenSensorRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CalibrateHydrogenSensor", new object[] {
                        CalibrateHydrogenSensorRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Errors from the calibration call are rethrown here rather than in the Begin method.
        /// </summary>
        public object EndCalibrateHydrogenSensor(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void CalibrateHydrogenSensorAsync(object CalibrateHydrogenSensorRequest) {
            this.CalibrateHydrogenSensorAsync(CalibrateHydrogenSensorRequest, null);
        }
        
        /// <summary>
        /// The delegate field is filled on first use and shared by every later calibration call on
        /// this client instance.
        /// </summary>
        public void CalibrateHydrogenSensorAsync(object CalibrateHydrogenSensorRequest, object userState) {
            if ((this.CalibrateHydrogenSensorOperationCompleted == null)) {
                this.CalibrateHydrogenSensorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalibrateHydrogenSensorOperationCompleted);
            }
            // Non-blocking. The result comes back through CalibrateHydrogenSensorCompleted on the
            // context captured at this call.
            this.InvokeAsync("CalibrateHydrogenSensor", new object[] {
                        CalibrateHydrogenSensorRequest}, this.CalibrateHydrogenSensorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CalibrateHydrogenSensorCompleted only if someone subscribed, passing on the
        /// Results, Error, Cancelled flag and userState.
        /// </summary>
        private void OnCalibrateHydrogenSensorOperationCompleted(object arg) {
            if ((this.CalibrateHydrogenSensorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalibrateHydrogenSensorCompleted(this, new CalibrateHydrogenSensorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAP action is urn:#ResumeInjection, while the method and its reply element are
        /// named ContinueInjection. The action sent to the service comes from this attribute, and
        /// Invoke looks the method up by its C# name, so the two names change independently.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ResumeInjection", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ContinueInjectionResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object ContinueInjection([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] ContinueInjectionRequest ContinueInjectionRequest) {
            // Must stay "ContinueInjection" to match the C# method for the reflection lookup. It
            // is not the SOAP action.
            object[] results = this.Invoke("ContinueInjection", new object[] {
                        ContinueInjectionRequest});
            // The reply element ContinueInjectionResponse is returned as object with no
            // conversion.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Starts the injection request without blocking. The ContinueInjectionRequest object is
        /// serialized when the request is sent.
        /// </summary>
        public System.IAsyncResult BeginContinueInjection(ContinueInjectionRequest ContinueInjectionRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ContinueInjection", new object[] {
                        ContinueInjectionRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and throws any error from the service or the transport.
        /// </summary>
        public object EndContinueInjection(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void ContinueInjectionAsync(ContinueInjectionRequest ContinueInjectionRequest) {
            this.ContinueInjectionAsync(ContinueInjectionRequest, null);
        }
        
        /// <summary>
        /// The callback is created once per client instance, and userState identifies this call in
        /// the completed event.
        /// </summary>
        public void ContinueInjectionAsync(ContinueInjectionRequest ContinueInjectionRequest, object userState) {
            if ((this.ContinueInjectionOperationCompleted == null)) {
                this.ContinueInjectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnContinueInjectionOperationCompleted);
            }
            // Uses the method name, not the SOAP action, as the operation name, the same as the
            // blocking and Begin forms.
            this.InvokeAsync("ContinueInjection", new object[] {
                        ContinueInjectionRequest}, this.ContinueInjectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome as ContinueInjectionCompletedEventArgs and raises the event only when
        /// there are subscribers.
        /// </summary>
        private void OnContinueInjectionOperationCompleted(object arg) {
            if ((this.ContinueInjectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ContinueInjectionCompleted(this, new ContinueInjectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation here that returns string. The string request is written as the body
        /// element, and the reply element is EchoResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#Echo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("EchoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public string Echo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] string EchoRequest) {
            object[] results = this.Invoke("Echo", new object[] {
                        EchoRequest});
            // This cast is a real conversion. A null element 0 passes it and reaches the caller as
            // null, while an element of another type would throw InvalidCastException.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts an echo without blocking, and the reply is read later with EndEcho.
        /// </summary>
        public System.IAsyncResult BeginEcho(string EchoRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Echo", new object[] {
                        EchoRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the reply arrives, rethrows any call error, then casts element 0 to string
        /// in the same way as Echo.
        /// </summary>
        public string EndEcho(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void EchoAsync(string EchoRequest) {
            this.EchoAsync(EchoRequest, null);
        }
        
        /// <summary>
        /// Shares one callback delegate across all echo calls. userState distinguishes overlapping
        /// requests.
        /// </summary>
        public void EchoAsync(string EchoRequest, object userState) {
            if ((this.EchoOperationCompleted == null)) {
                this.EchoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEchoOperationCompleted);
            }
            // Returns at once, and the echoed string arrives through EchoCompleted.
            this.InvokeAsync("Echo", new object[] {
                        EchoRequest}, this.EchoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds EchoCompletedEventArgs from the base args. Nothing is raised if EchoCompleted has
        /// no subscribers.
        /// </summary>
        private void OnEchoOperationCompleted(object arg) {
            if ((this.EchoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EchoCompleted(this, new EchoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request is an ExtendRunInfo object, which the serializer writes as the body element.
        /// The reply element is ExtendRunResponse, returned as object.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ExtendRun", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ExtendRunResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object ExtendRun([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] ExtendRunInfo ExtendRunRequest) {
            // Blocks while the request is sent and throws on any fault.
            object[] results = this.Invoke("ExtendRun", new object[] {
                        ExtendRunRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start. Complete it with EndExtendRun using the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginExtendRun(ExtendRunInfo ExtendRunRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExtendRun", new object[] {
                        ExtendRunRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any error from the extend request once the call has finished.
        /// </summary>
        public object EndExtendRun(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void ExtendRunAsync(ExtendRunInfo ExtendRunRequest) {
            this.ExtendRunAsync(ExtendRunRequest, null);
        }
        
        /// <summary>
        /// The callback field is created once. Later ExtendRunAsync calls reuse it.
        /// </summary>
        public void ExtendRunAsync(ExtendRunInfo ExtendRunRequest, object userState) {
            if ((this.ExtendRunOperationCompleted == null)) {
                this.ExtendRunOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExtendRunOperationCompleted);
            }
            this.InvokeAsync("ExtendRun", new object[] {
                        ExtendRunRequest}, this.ExtendRunOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ExtendRunCompleted with the repackaged outcome, but only when a handler is
        /// attached.
        /// </summary>
        private void OnExtendRunOperationCompleted(object arg) {
            if ((this.ExtendRunCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExtendRunCompleted(this, new ExtendRunCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a GatherLogsReq as the body element and returns the GatherLogsResponse element as
        /// object.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GatherLogs", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GatherLogsResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object GatherLogs([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] GatherLogsReq GatherLogsRequest) {
            // The operation name must equal this method's name so the base class finds the SOAP
            // attributes above.
            object[] results = this.Invoke("GatherLogs", new object[] {
                        GatherLogsRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Begins the log request and returns the handle EndGatherLogs needs.
        /// </summary>
        public System.IAsyncResult BeginGatherLogs(GatherLogsReq GatherLogsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GatherLogs", new object[] {
                        GatherLogsRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion if needed and surfaces any error from the log request.
        /// </summary>
        public object EndGatherLogs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void GatherLogsAsync(GatherLogsReq GatherLogsRequest) {
            this.GatherLogsAsync(GatherLogsRequest, null);
        }
        
        /// <summary>
        /// Lazily creates the per-operation callback, then passes userState through so the handler
        /// can identify the call.
        /// </summary>
        public void GatherLogsAsync(GatherLogsReq GatherLogsRequest, object userState) {
            if ((this.GatherLogsOperationCompleted == null)) {
                this.GatherLogsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGatherLogsOperationCompleted);
            }
            // Returns immediately, and the outcome is delivered through GatherLogsCompleted.
            this.InvokeAsync("GatherLogs", new object[] {
                        GatherLogsRequest}, this.GatherLogsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Copies the base outcome into GatherLogsCompletedEventArgs. With no subscribers the
        /// result is lost.
        /// </summary>
        private void OnGatherLogsOperationCompleted(object arg) {
            if ((this.GatherLogsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GatherLogsCompleted(this, new GatherLogsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array. XmlArray names the wrapping reply element GetAnalogOutInfoResponse,
        /// and XmlArrayItem says each item is an unqualified Channels element that is not written
        /// or read as nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetAnalogOutInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAnalogOutInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Channels", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public AnalogOutChannel[] GetAnalogOutInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetAnalogOutInfoRequest) {
            // The request is typed object and is serialized by its runtime type.
            object[] results = this.Invoke("GetAnalogOutInfo", new object[] {
                        GetAnalogOutInfoRequest});
            // The serializer builds the array from the Channels elements inside the reply, so a
            // reply holding three Channels elements yields a three-item array. A null element 0 is
            // returned as null.
            return ((AnalogOutChannel[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the analog output query. Pair it with EndGetAnalogOutInfo.
        /// </summary>
        public System.IAsyncResult BeginGetAnalogOutInfo(object GetAnalogOutInfoRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAnalogOutInfo", new object[] {
                        GetAnalogOutInfoRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Applies the same array cast as GetAnalogOutInfo after rethrowing any call error.
        /// </summary>
        public AnalogOutChannel[] EndGetAnalogOutInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AnalogOutChannel[])(results[0]));
        }
        
        public void GetAnalogOutInfoAsync(object GetAnalogOutInfoRequest) {
            this.GetAnalogOutInfoAsync(GetAnalogOutInfoRequest, null);
        }
        
        /// <summary>
        /// One callback per client instance for this operation. userState comes back in
        /// GetAnalogOutInfoCompletedEventArgs.
        /// </summary>
        public void GetAnalogOutInfoAsync(object GetAnalogOutInfoRequest, object userState) {
            if ((this.GetAnalogOutInfoOperationCompleted == null)) {
                this.GetAnalogOutInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAnalogOutInfoOperationCompleted);
            }
            // Returns at once, and the channel array arrives through GetAnalogOutInfoCompleted.
            this.InvokeAsync("GetAnalogOutInfo", new object[] {
                        GetAnalogOutInfoRequest}, this.GetAnalogOutInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAnalogOutInfoCompleted only if a handler is attached. The Results array is
        /// passed on whole.
        /// </summary>
        private void OnGetAnalogOutInfoOperationCompleted(object arg) {
            if ((this.GetAnalogOutInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAnalogOutInfoCompleted(this, new GetAnalogOutInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request is typed object, and the reply element GetBlankRunResultResponse is
        /// deserialized into a BlankRunResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetBlankRunResult", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetBlankRunResultResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public BlankRunResult GetBlankRunResult([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetBlankRunResultRequest) {
            object[] results = this.Invoke("GetBlankRunResult", new object[] {
                        GetBlankRunResultRequest});
            // A real cast. A null element passes as null, and an unexpected type throws
            // InvalidCastException.
            return ((BlankRunResult)(results[0]));
        }
        
        /// <summary>
        /// Starts the blank-run query without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetBlankRunResult(object GetBlankRunResultRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBlankRunResult", new object[] {
                        GetBlankRunResultRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any error from the query, then casts element 0 the same way as the blocking
        /// form.
        /// </summary>
        public BlankRunResult EndGetBlankRunResult(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlankRunResult)(results[0]));
        }
        
        public void GetBlankRunResultAsync(object GetBlankRunResultRequest) {
            this.GetBlankRunResultAsync(GetBlankRunResultRequest, null);
        }
        
        /// <summary>
        /// The callback field is created once and reused, and userState tags this particular call.
        /// </summary>
        public void GetBlankRunResultAsync(object GetBlankRunResultRequest, object userState) {
            if ((this.GetBlankRunResultOperationCompleted == null)) {
                this.GetBlankRunResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBlankRunResultOperationCompleted);
            }
            // Returns immediately, and the result arrives through GetBlankRunResultCompleted.
            this.InvokeAsync("GetBlankRunResult", new object[] {
                        GetBlankRunResultRequest}, this.GetBlankRunResultOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome as GetBlankRunResultCompletedEventArgs, raised only when subscribed.
        /// </summary>
        private void OnGetBlankRunResultOperationCompleted(object arg) {
            if ((this.GetBlankRunResultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBlankRunResultCompleted(this, new GetBlankRunResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Array reply. The wrapper element is GetChromatographicAttributesListResponse, and each
        /// item is an unqualified Report element that may not be nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetChromatographicAttributesList", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetChromatographicAttributesListResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Report", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ChromatographicAttributesReportInfo[] GetChromatographicAttributesList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] ChromatographicAttributesReportListRequest GetChromatographicAttributesListRequest) {
            // Sends a ChromatographicAttributesReportListRequest as the body element and blocks
            // for the reply.
            object[] results = this.Invoke("GetChromatographicAttributesList", new object[] {
                        GetChromatographicAttributesListRequest});
            // One array item is built for each Report element, so a reply with no Report elements
            // gives an empty array, not null.
            return ((ChromatographicAttributesReportInfo[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the list query. Complete it with
        /// EndGetChromatographicAttributesList.
        /// </summary>
        public System.IAsyncResult BeginGetChromatographicAttributesList(ChromatographicAttributesReportListRequest GetChromatographicAttributesListRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetChromatographicAttributesList", new object[] {
                        GetChromatographicAttributesListRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Throws any call error, then applies the same array cast as the blocking form.
        /// </summary>
        public ChromatographicAttributesReportInfo[] EndGetChromatographicAttributesList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ChromatographicAttributesReportInfo[])(results[0]));
        }
        
        public void GetChromatographicAttributesListAsync(ChromatographicAttributesReportListRequest GetChromatographicAttributesListRequest) {
            this.GetChromatographicAttributesListAsync(GetChromatographicAttributesListRequest, null);
        }
        
        /// <summary>
        /// Lazily creates the shared callback for list queries and forwards userState with the
        /// request.
        /// </summary>
        public void GetChromatographicAttributesListAsync(ChromatographicAttributesReportListRequest GetChromatographicAttributesListRequest, object userState) {
            if ((this.GetChromatographicAttributesListOperationCompleted == null)) {
                this.GetChromatographicAttributesListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChromatographicAttributesListOperationCompleted);
            }
            // Returns at once, and the list is delivered through
            // GetChromatographicAttributesListCompleted.
            this.InvokeAsync("GetChromatographicAttributesList", new object[] {
                        GetChromatographicAttributesListRequest}, this.GetChromatographicAttributesListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the list completion event only when it has subscribers, with the base outcome
        /// copied unchanged.
        /// </summary>
        private void OnGetChromatographicAttributesListOperationCompleted(object arg) {
            if ((this.GetChromatographicAttributesListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetChromatographicAttributesListCompleted(this, new GetChromatographicAttributesListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a ChromatographicAttributesReportRequest as the body and deserializes the
        /// GetChromatographicAttributesReportResponse element into a single
        /// ChromatographicAttributesReport.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetChromatographicAttributesReport", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetChromatographicAttributesReportResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public ChromatographicAttributesReport GetChromatographicAttributesReport([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] ChromatographicAttributesReportRequest GetChromatographicAttributesReportRequest) {
            object[] results = this.Invoke("GetChromatographicAttributesReport", new object[] {
                        GetChromatographicAttributesReportRequest});
            // A real cast. A null element 0 comes back as null.
            return ((ChromatographicAttributesReport)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the report request. Pass the returned IAsyncResult to
        /// EndGetChromatographicAttributesReport.
        /// </summary>
        public System.IAsyncResult BeginGetChromatographicAttributesReport(ChromatographicAttributesReportRequest GetChromatographicAttributesReportRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetChromatographicAttributesReport", new object[] {
                        GetChromatographicAttributesReportRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until done if needed, rethrows any call error and casts the result to
        /// ChromatographicAttributesReport.
        /// </summary>
        public ChromatographicAttributesReport EndGetChromatographicAttributesReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ChromatographicAttributesReport)(results[0]));
        }
        
        public void GetChromatographicAttributesReportAsync(ChromatographicAttributesReportRequest GetChromatographicAttributesReportRequest) {
            this.GetChromatographicAttributesReportAsync(GetChromatographicAttributesReportRequest, null);
        }
        
        /// <summary>
        /// The callback delegate is created on the first call and stored for reuse. userState is
        /// handed back when the call completes.
        /// </summary>
        public void GetChromatographicAttributesReportAsync(ChromatographicAttributesReportRequest GetChromatographicAttributesReportRequest, object userState) {
            if ((this.GetChromatographicAttributesReportOperationCompleted == null)) {
                this.GetChromatographicAttributesReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChromatographicAttributesReportOperationCompleted);
            }
            // Returns immediately. The outcome is delivered later through the stored callback on
            // the synchronization context captured here.
            this.InvokeAsync("GetChromatographicAttributesReport", new object[] {
                        GetChromatographicAttributesReportRequest}, this.GetChromatographicAttributesReportOperationCompleted, userState);
        }
    }
}
