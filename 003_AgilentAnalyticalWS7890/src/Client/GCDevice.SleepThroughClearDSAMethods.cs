/*
 * Exposes a set of GC7890 instrument operations as SOAP calls on a client proxy built on
 * SoapHttpClientProtocol, each in three forms: a blocking call, a Begin/End pair and an
 * event-based Async method. Every form passes its operation name and a one-element argument array
 * to the base class. The base class serializes that element as the bare body element, sends the
 * RequestHeaderValue member as a SOAP header, posts to the proxy's Url and parses the reply. The
 * blocking and End methods cast element 0 of the returned array to the declared result type. Each
 * Async method creates its operation's completion delegate once, stores it in a field and reuses
 * it. That delegate turns the base class's InvokeCompletedEventArgs into an operation-specific
 * args object and raises the matching Completed event, if it has subscribers.
 */
namespace Agilent.Analytical.WS7890.Client {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    /// <remarks/>
    public partial class GCDevice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#Sleep", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SleepResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object Sleep([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object SleepParametersType) {
            // Invoke finds the operation by reflection on the method named by this string, so the
            // string must match this method's name exactly. With the bare parameter style the
            // single array element becomes the SOAP body element itself, named after the parameter
            // (SleepParametersType) in the GC7890 schema namespace. A SOAP fault from the server
            // is thrown here as an exception rather than returned.
            object[] results = this.Invoke("Sleep", new object[] {
                        SleepParametersType});
            // The reply body is read as a SleepResponse element, and the result array holds one
            // entry for that return value, so index 0 is it. The cast to object changes nothing at
            // run time.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSleep(object SleepParametersType, System.AsyncCallback callback, object asyncState) {
            // Sends the same Sleep request without blocking. The callback runs when the reply or a
            // failure arrives, and asyncState rides on the returned IAsyncResult for the caller's
            // own use.
            return this.BeginInvoke("Sleep", new object[] {
                        SleepParametersType}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSleep(System.IAsyncResult asyncResult) {
            // Must be given the IAsyncResult that BeginSleep returned. It waits if the call has
            // not finished, and it rethrows any exception the call produced, so transport and SOAP
            // errors surface here rather than in BeginSleep.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void SleepAsync(object SleepParametersType) {
            // Forwards null as the user state. This suits callers that never need to tell apart
            // several Sleep calls in flight.
            this.SleepAsync(SleepParametersType, null);
        }
        
        /// <remarks/>
        public void SleepAsync(object SleepParametersType, object userState) {
            // The completion delegate is built on first use and kept in a field, so later
            // SleepAsync calls reuse it instead of allocating a new delegate each time.
            if ((this.SleepOperationCompleted == null)) {
                this.SleepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSleepOperationCompleted);
            }
            // InvokeAsync returns at once. When the call ends, the base class invokes the stored
            // delegate with an InvokeCompletedEventArgs, posted through the synchronization
            // context captured when the call began; in a UI application that is normally the UI
            // thread.
            this.InvokeAsync("Sleep", new object[] {
                        SleepParametersType}, this.SleepOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion arrives typed as plain object, so it is cast back to
        /// InvokeCompletedEventArgs before its parts are copied into SleepCompletedEventArgs.
        /// </summary>
        private void OnSleepOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped without notice. A
            // handler has to be attached before the call completes to observe it.
            if ((this.SleepCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged. A failed call
                // arrives here with Error set rather than as a thrown exception, so handlers
                // should check Error and Cancelled before using the result.
                this.SleepCompleted(this, new SleepCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#Start", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("StartResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object Start([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] StartRequest StartRequest) {
            // Unlike Sleep, the argument is statically typed as StartRequest, so the compiler
            // rejects other payloads. The serializer writes its members inside a body element
            // named StartRequest, taken from the parameter name.
            object[] results = this.Invoke("Start", new object[] {
                        StartRequest});
            // The reply to a typed request is still handed back as object, so callers must inspect
            // its runtime type themselves if they need its content.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginStart(StartRequest StartRequest, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke packs the request exactly as Start does. Only the delivery of the result
            // differs: it comes through the callback and EndStart instead of a return value.
            return this.BeginInvoke("Start", new object[] {
                        StartRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndStart(System.IAsyncResult asyncResult) {
            // Pairs with BeginStart. Calling it twice for the same IAsyncResult, or passing one
            // from another operation, is not supported by the base class's async bookkeeping.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void StartAsync(StartRequest StartRequest) {
            // A null user state still lets StartAsync run. The handler of StartCompleted then
            // simply sees null in UserState.
            this.StartAsync(StartRequest, null);
        }
        
        /// <remarks/>
        public void StartAsync(StartRequest StartRequest, object userState) {
            // The field is checked for null, not for the operation in flight, so the delegate is
            // shared by every concurrent StartAsync call. Each call is told apart only by its
            // userState.
            if ((this.StartOperationCompleted == null)) {
                this.StartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartOperationCompleted);
            }
            // Posting the operation name "Start" is what selects the Start method's SOAP metadata
            // (the urn:#Start action and StartResponse reply element) inside the base class.
            this.InvokeAsync("Start", new object[] {
                        StartRequest}, this.StartOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per completed StartAsync call, never for Start or BeginStart calls, which
        /// report through their own return path.
        /// </summary>
        private void OnStartOperationCompleted(object arg) {
            if ((this.StartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // StartCompletedEventArgs receives the whole results array. Extracting element 0
                // is left to that type rather than done here.
                this.StartCompleted(this, new StartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#Stop", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("StopResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object Stop([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object StopRequest) {
            // The parameter is typed as object, so any value compiles. What reaches the wire
            // depends on the runtime type the serializer sees, inside a body element named
            // StopRequest.
            object[] results = this.Invoke("Stop", new object[] {
                        StopRequest});
            // Same single-entry result array as the other operations; index 0 carries whatever the
            // serializer built from the StopResponse element.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginStop(object StopRequest, System.AsyncCallback callback, object asyncState) {
            // The Stop request is queued on the base class's asynchronous path. The returned
            // IAsyncResult is the handle EndStop needs later.
            return this.BeginInvoke("Stop", new object[] {
                        StopRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndStop(System.IAsyncResult asyncResult) {
            // Blocks until the Stop reply is in if it has not arrived yet, then yields the
            // deserialized StopResponse content or rethrows the call's failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void StopAsync(object StopRequest) {
            // Convenience overload; equivalent to StopAsync(StopRequest, null).
            this.StopAsync(StopRequest, null);
        }
        
        /// <remarks/>
        public void StopAsync(object StopRequest, object userState) {
            // Lazy creation keeps construction of the proxy cheap. No completion delegate exists
            // until the first StopAsync call needs one.
            if ((this.StopOperationCompleted == null)) {
                this.StopOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStopOperationCompleted);
            }
            // The stored delegate, not OnStopOperationCompleted directly, is what the base class
            // calls back, which keeps one delegate instance per operation.
            this.InvokeAsync("Stop", new object[] {
                        StopRequest}, this.StopOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the base class's completion to StopCompleted, translating the generic args into
        /// the Stop-specific type expected by subscribers.
        /// </summary>
        private void OnStopOperationCompleted(object arg) {
            if ((this.StopCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to handlers is this proxy instance, so one handler attached to
                // several proxies can tell which instance finished.
                this.StopCompleted(this, new StopCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SubscribeToData", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SubscribeToDataResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SubscribeToData([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] SubscribeToDataRequest SubscribeToDataRequest) {
            // The request is serialized as a body element named SubscribeToDataRequest. As with
            // every call here, the RequestHeaderValue header travels with it in the same envelope.
            object[] results = this.Invoke("SubscribeToData", new object[] {
                        SubscribeToDataRequest});
            // The SubscribeToDataResponse element is returned untyped. Anything the subscription
            // reply carries has to be read from the runtime object.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSubscribeToData(SubscribeToDataRequest SubscribeToDataRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of SubscribeToData. The callback gets the IAsyncResult, which must
            // then be handed to EndSubscribeToData to get the reply.
            return this.BeginInvoke("SubscribeToData", new object[] {
                        SubscribeToDataRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSubscribeToData(System.IAsyncResult asyncResult) {
            // Ends the asynchronous SubscribeToData call begun above. Faults are rethrown here,
            // not inside the callback's invocation by the base class.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void SubscribeToDataAsync(SubscribeToDataRequest SubscribeToDataRequest) {
            // Delegates to the two-argument overload so that both entry points share one code path
            // and one completion delegate.
            this.SubscribeToDataAsync(SubscribeToDataRequest, null);
        }
        
        /// <remarks/>
        public void SubscribeToDataAsync(SubscribeToDataRequest SubscribeToDataRequest, object userState) {
            // First use creates the SubscribeToData completion delegate; every later call finds it
            // already set and skips straight to InvokeAsync.
            if ((this.SubscribeToDataOperationCompleted == null)) {
                this.SubscribeToDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubscribeToDataOperationCompleted);
            }
            // Same operation name as the blocking form, so both paths send identical SOAP messages
            // and differ only in how the reply is delivered.
            this.InvokeAsync("SubscribeToData", new object[] {
                        SubscribeToDataRequest}, this.SubscribeToDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base class's generic completion to the SubscribeToDataCompleted event.
        /// </summary>
        private void OnSubscribeToDataOperationCompleted(object arg) {
            if ((this.SubscribeToDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args object keeps the original userState, which lets a handler match this
                // completion to the SubscribeToDataAsync call that started it.
                this.SubscribeToDataCompleted(this, new SubscribeToDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SubscribeToEvents", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SubscribeToEventsResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public int SubscribeToEvents([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] string SubscribeToEventsRequest) {
            // Unlike most operations here, the request is a plain string, serialized as the text
            // content of a SubscribeToEventsRequest element.
            object[] results = this.Invoke("SubscribeToEvents", new object[] {
                        SubscribeToEventsRequest});
            // The reply is declared as int, so the serializer parses the SubscribeToEventsResponse
            // text into an int and stores it boxed. The cast here unboxes it; for example, a reply
            // of 42 yields 42. An entry of any other type would throw InvalidCastException at this
            // cast.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSubscribeToEvents(string SubscribeToEventsRequest, System.AsyncCallback callback, object asyncState) {
            // Starts SubscribeToEvents on the asynchronous path with the same string payload as
            // the blocking form.
            return this.BeginInvoke("SubscribeToEvents", new object[] {
                        SubscribeToEventsRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSubscribeToEvents(System.IAsyncResult asyncResult) {
            // Same unboxing as the blocking form. The int comes only from the finished call and
            // never from the IAsyncResult state.
            object[] results = this.EndInvoke(asyncResult);
            // Reading index 0 of the results array is safe because EndInvoke rethrows on failure
            // before any results are returned.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SubscribeToEventsAsync(string SubscribeToEventsRequest) {
            // Forwards with a null user state, the usual choice when at most one SubscribeToEvents
            // call is in flight.
            this.SubscribeToEventsAsync(SubscribeToEventsRequest, null);
        }
        
        /// <remarks/>
        public void SubscribeToEventsAsync(string SubscribeToEventsRequest, object userState) {
            // Shares the same lazy-initialization pattern as the other operations; the field is
            // assigned at most once per proxy in normal single-threaded use.
            if ((this.SubscribeToEventsOperationCompleted == null)) {
                this.SubscribeToEventsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubscribeToEventsOperationCompleted);
            }
            // The string request is boxed into the object array like any other argument; the base
            // class decides its XML form from the method's declared parameter type.
            this.InvokeAsync("SubscribeToEvents", new object[] {
                        SubscribeToEventsRequest}, this.SubscribeToEventsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion into SubscribeToEventsCompletedEventArgs, whose result
        /// would hold the boxed int parsed from the reply.
        /// </summary>
        private void OnSubscribeToEventsOperationCompleted(object arg) {
            if ((this.SubscribeToEventsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged, so a cancelled call still
                // raises the event with Cancelled set to true.
                this.SubscribeToEventsCompleted(this, new SubscribeToEventsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#Wakeup", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("WakeupResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object Wakeup([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] WakeupParameters WakeupParametersType) {
            // The argument type is WakeupParameters, but the body element name comes from the
            // parameter name, WakeupParametersType, not from the type.
            object[] results = this.Invoke("Wakeup", new object[] {
                        WakeupParametersType});
            // The WakeupResponse element is returned as object; its runtime type depends on what
            // the serializer produced.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginWakeup(WakeupParameters WakeupParametersType, System.AsyncCallback callback, object asyncState) {
            // Begins a Wakeup request without blocking the caller's thread. The caller must still
            // call EndWakeup, even when it ignores the reply, to observe any failure.
            return this.BeginInvoke("Wakeup", new object[] {
                        WakeupParametersType}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndWakeup(System.IAsyncResult asyncResult) {
            // Completes the Wakeup call that BeginWakeup started and returns its single result or
            // rethrows its failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void WakeupAsync(WakeupParameters WakeupParametersType) {
            // Shorthand overload that supplies null as the user state.
            this.WakeupAsync(WakeupParametersType, null);
        }
        
        /// <remarks/>
        public void WakeupAsync(WakeupParameters WakeupParametersType, object userState) {
            // A null field means no WakeupAsync call has been made on this proxy yet; the delegate
            // is created then and reused afterwards.
            if ((this.WakeupOperationCompleted == null)) {
                this.WakeupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWakeupOperationCompleted);
            }
            // Queues the Wakeup request. Completion flows back through the stored delegate into
            // OnWakeupOperationCompleted.
            this.InvokeAsync("Wakeup", new object[] {
                        WakeupParametersType}, this.WakeupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the base class's completion for Wakeup into the Wakeup-specific event.
        /// </summary>
        private void OnWakeupOperationCompleted(object arg) {
            if ((this.WakeupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wakeup results reach handlers wrapped in WakeupCompletedEventArgs, alongside any
                // Error raised while sending or parsing.
                this.WakeupCompleted(this, new WakeupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#WriteDisplay", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("WriteDisplayResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object WriteDisplay([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] WriteDisplayRequest WriteDisplayRequest) {
            // Sends a WriteDisplayRequest as the bare body element. Whatever that type holds is
            // serialized by its own XML mapping, not by code here.
            object[] results = this.Invoke("WriteDisplay", new object[] {
                        WriteDisplayRequest});
            // The WriteDisplayResponse element comes back untyped as element 0 of the results
            // array.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginWriteDisplay(WriteDisplayRequest WriteDisplayRequest, System.AsyncCallback callback, object asyncState) {
            // Asynchronous WriteDisplay. The operation name string must match the blocking method
            // so the base class finds the right SOAP metadata.
            return this.BeginInvoke("WriteDisplay", new object[] {
                        WriteDisplayRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndWriteDisplay(System.IAsyncResult asyncResult) {
            // Ends WriteDisplay, returning the reply object or rethrowing the stored exception.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void WriteDisplayAsync(WriteDisplayRequest WriteDisplayRequest) {
            // Uses null as the user state for a single, unnamed WriteDisplay call.
            this.WriteDisplayAsync(WriteDisplayRequest, null);
        }
        
        /// <remarks/>
        public void WriteDisplayAsync(WriteDisplayRequest WriteDisplayRequest, object userState) {
            // Lazily creates and caches the WriteDisplay completion delegate, so it is built once
            // and not on every call.
            if ((this.WriteDisplayOperationCompleted == null)) {
                this.WriteDisplayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWriteDisplayOperationCompleted);
            }
            // Queues the request and hands over the cached delegate, which the base class invokes
            // when the call ends.
            this.InvokeAsync("WriteDisplay", new object[] {
                        WriteDisplayRequest}, this.WriteDisplayOperationCompleted, userState);
        }
        
        /// <summary>
        /// Adapts the generic completion for WriteDisplay into the event-specific argument type.
        /// </summary>
        private void OnWriteDisplayOperationCompleted(object arg) {
            if ((this.WriteDisplayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive this proxy as sender and WriteDisplayCompletedEventArgs with
                // the copied outcome.
                this.WriteDisplayCompleted(this, new WriteDisplayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#AdjustNPDBead", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AdjustNPDBeadResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object AdjustNPDBead([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] NPDBeadAdjustment AdjustNPDBeadRequest) {
            // The method name (AdjustNPDBead), the parameter type (NPDBeadAdjustment) and the
            // element name (AdjustNPDBeadRequest) all differ. Only the parameter name sets the
            // body element, and only the string passed here selects the operation.
            object[] results = this.Invoke("AdjustNPDBead", new object[] {
                        AdjustNPDBeadRequest});
            // The AdjustNPDBeadResponse element is handed back as object.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAdjustNPDBead(NPDBeadAdjustment AdjustNPDBeadRequest, System.AsyncCallback callback, object asyncState) {
            // Begins the AdjustNPDBead call; the payload and header are the same as for the
            // blocking form.
            return this.BeginInvoke("AdjustNPDBead", new object[] {
                        AdjustNPDBeadRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndAdjustNPDBead(System.IAsyncResult asyncResult) {
            // Finishes AdjustNPDBead and rethrows any failure recorded by the base class.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void AdjustNPDBeadAsync(NPDBeadAdjustment AdjustNPDBeadRequest) {
            // Equivalent to AdjustNPDBeadAsync(request, null).
            this.AdjustNPDBeadAsync(AdjustNPDBeadRequest, null);
        }
        
        /// <remarks/>
        public void AdjustNPDBeadAsync(NPDBeadAdjustment AdjustNPDBeadRequest, object userState) {
            // The completion delegate for AdjustNPDBead is created here only if no earlier call
            // has created it.
            if ((this.AdjustNPDBeadOperationCompleted == null)) {
                this.AdjustNPDBeadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdjustNPDBeadOperationCompleted);
            }
            // Queues the AdjustNPDBead request, to be completed through the stored delegate.
            this.InvokeAsync("AdjustNPDBead", new object[] {
                        AdjustNPDBeadRequest}, this.AdjustNPDBeadOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the completion of AdjustNPDBead to its event when at least one handler is
        /// attached.
        /// </summary>
        private void OnAdjustNPDBeadOperationCompleted(object arg) {
            if ((this.AdjustNPDBeadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the copied outcome in AdjustNPDBeadCompletedEventArgs for handlers.
                this.AdjustNPDBeadCompleted(this, new AdjustNPDBeadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#BarcodeVial", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("BarcodeVialResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object BarcodeVial([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] BarcodeVialRequest BarcodeVialRequest) {
            // Sends a BarcodeVialRequest as the body element named after the parameter.
            object[] results = this.Invoke("BarcodeVial", new object[] {
                        BarcodeVialRequest});
            // Returns element 0 of the results array, the content of the BarcodeVialResponse
            // element.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBarcodeVial(BarcodeVialRequest BarcodeVialRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking BarcodeVial; the caller must pair it with EndBarcodeVial on the
            // returned handle.
            return this.BeginInvoke("BarcodeVial", new object[] {
                        BarcodeVialRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndBarcodeVial(System.IAsyncResult asyncResult) {
            // Completes BarcodeVial, blocking if the reply is still pending.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void BarcodeVialAsync(BarcodeVialRequest BarcodeVialRequest) {
            // Forwards with a null user state.
            this.BarcodeVialAsync(BarcodeVialRequest, null);
        }
        
        /// <remarks/>
        public void BarcodeVialAsync(BarcodeVialRequest BarcodeVialRequest, object userState) {
            // Lazily caches the BarcodeVial completion delegate in its field.
            if ((this.BarcodeVialOperationCompleted == null)) {
                this.BarcodeVialOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBarcodeVialOperationCompleted);
            }
            // Queues BarcodeVial with the cached delegate and the caller's userState.
            this.InvokeAsync("BarcodeVial", new object[] {
                        BarcodeVialRequest}, this.BarcodeVialOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BarcodeVialCompleted only when subscribers exist; otherwise the outcome is
        /// discarded.
        /// </summary>
        private void OnBarcodeVialOperationCompleted(object arg) {
            if ((this.BarcodeVialCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies results, error, cancellation flag and user state into
                // BarcodeVialCompletedEventArgs.
                this.BarcodeVialCompleted(this, new BarcodeVialCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#CancelDiagnosticProcedure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CancelDiagnosticProcedureResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object CancelDiagnosticProcedure([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] CancelDiagnosticProcedureReq CancelDiagnosticProcedureRequest) {
            // The request type is CancelDiagnosticProcedureReq, but the element on the wire is
            // named CancelDiagnosticProcedureRequest, after the parameter.
            object[] results = this.Invoke("CancelDiagnosticProcedure", new object[] {
                        CancelDiagnosticProcedureRequest});
            // The CancelDiagnosticProcedureResponse content comes back as object.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCancelDiagnosticProcedure(CancelDiagnosticProcedureReq CancelDiagnosticProcedureRequest, System.AsyncCallback callback, object asyncState) {
            // Begins the cancel request asynchronously with the same payload as the blocking form.
            return this.BeginInvoke("CancelDiagnosticProcedure", new object[] {
                        CancelDiagnosticProcedureRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndCancelDiagnosticProcedure(System.IAsyncResult asyncResult) {
            // Ends it and rethrows any fault from the server.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void CancelDiagnosticProcedureAsync(CancelDiagnosticProcedureReq CancelDiagnosticProcedureRequest) {
            // Passes null for the user state.
            this.CancelDiagnosticProcedureAsync(CancelDiagnosticProcedureRequest, null);
        }
        
        /// <remarks/>
        public void CancelDiagnosticProcedureAsync(CancelDiagnosticProcedureReq CancelDiagnosticProcedureRequest, object userState) {
            // Lazily creates the delegate that will report completion of
            // CancelDiagnosticProcedure.
            if ((this.CancelDiagnosticProcedureOperationCompleted == null)) {
                this.CancelDiagnosticProcedureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelDiagnosticProcedureOperationCompleted);
            }
            // Queues the request; completion is reported through the delegate created above.
            this.InvokeAsync("CancelDiagnosticProcedure", new object[] {
                        CancelDiagnosticProcedureRequest}, this.CancelDiagnosticProcedureOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into CancelDiagnosticProcedureCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnCancelDiagnosticProcedureOperationCompleted(object arg) {
            if ((this.CancelDiagnosticProcedureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is forwarded, so a failed cancel request shows up in the handler as Error,
                // not as a thrown exception.
                this.CancelDiagnosticProcedureCompleted(this, new CancelDiagnosticProcedureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#CancelMaintenanceProcedure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CancelMaintenanceProcedureResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object CancelMaintenanceProcedure([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object CancelMaintenanceProcedureRequest) {
            // Unlike the diagnostic variant, this request is typed as object, so nothing is
            // checked at compile time; it is sent as a CancelMaintenanceProcedureRequest element.
            object[] results = this.Invoke("CancelMaintenanceProcedure", new object[] {
                        CancelMaintenanceProcedureRequest});
            // Returns the CancelMaintenanceProcedureResponse content as object.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCancelMaintenanceProcedure(object CancelMaintenanceProcedureRequest, System.AsyncCallback callback, object asyncState) {
            // Begins CancelMaintenanceProcedure on the asynchronous path.
            return this.BeginInvoke("CancelMaintenanceProcedure", new object[] {
                        CancelMaintenanceProcedureRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndCancelMaintenanceProcedure(System.IAsyncResult asyncResult) {
            // Finishes it and surfaces any exception from the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void CancelMaintenanceProcedureAsync(object CancelMaintenanceProcedureRequest) {
            // Forwards with null user state.
            this.CancelMaintenanceProcedureAsync(CancelMaintenanceProcedureRequest, null);
        }
        
        /// <remarks/>
        public void CancelMaintenanceProcedureAsync(object CancelMaintenanceProcedureRequest, object userState) {
            // Creates the CancelMaintenanceProcedure completion delegate on first use.
            if ((this.CancelMaintenanceProcedureOperationCompleted == null)) {
                this.CancelMaintenanceProcedureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelMaintenanceProcedureOperationCompleted);
            }
            // Queues the call with the stored completion delegate.
            this.InvokeAsync("CancelMaintenanceProcedure", new object[] {
                        CancelMaintenanceProcedureRequest}, this.CancelMaintenanceProcedureOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the completion on to CancelMaintenanceProcedureCompleted when it has handlers.
        /// </summary>
        private void OnCancelMaintenanceProcedureOperationCompleted(object arg) {
            if ((this.CancelMaintenanceProcedureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in CancelMaintenanceProcedureCompletedEventArgs.
                this.CancelMaintenanceProcedureCompleted(this, new CancelMaintenanceProcedureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#CheckSequence", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SequenceCheckResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public SequenceCheckResult CheckSequence([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] SequenceCheckRequestType SequenceCheckRequest) {
            // The method is named CheckSequence, but the reply element declared for it is
            // SequenceCheckResponse, so the serializer looks for that name, not
            // CheckSequenceResponse.
            object[] results = this.Invoke("CheckSequence", new object[] {
                        SequenceCheckRequest});
            // One of the few operations here with a typed result: element 0 is cast to
            // SequenceCheckResult, and an entry of another type would throw InvalidCastException
            // here.
            return ((SequenceCheckResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckSequence(SequenceCheckRequestType SequenceCheckRequest, System.AsyncCallback callback, object asyncState) {
            // Begins CheckSequence; the typed result becomes available only through
            // EndCheckSequence.
            return this.BeginInvoke("CheckSequence", new object[] {
                        SequenceCheckRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SequenceCheckResult EndCheckSequence(System.IAsyncResult asyncResult) {
            // The results array is cast to SequenceCheckResult just as in the blocking form.
            object[] results = this.EndInvoke(asyncResult);
            // Any failure was already rethrown by EndInvoke, so index 0 is read only after a
            // completed call.
            return ((SequenceCheckResult)(results[0]));
        }
        
        /// <remarks/>
        public void CheckSequenceAsync(SequenceCheckRequestType SequenceCheckRequest) {
            // Shorthand with a null user state.
            this.CheckSequenceAsync(SequenceCheckRequest, null);
        }
        
        /// <remarks/>
        public void CheckSequenceAsync(SequenceCheckRequestType SequenceCheckRequest, object userState) {
            // Lazily caches the CheckSequence completion delegate.
            if ((this.CheckSequenceOperationCompleted == null)) {
                this.CheckSequenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckSequenceOperationCompleted);
            }
            // Queues CheckSequence with the stored delegate.
            this.InvokeAsync("CheckSequence", new object[] {
                        SequenceCheckRequest}, this.CheckSequenceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CheckSequenceCompleted with the typed completion args when handlers are attached.
        /// </summary>
        private void OnCheckSequenceOperationCompleted(object arg) {
            if ((this.CheckSequenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // CheckSequenceCompletedEventArgs gets the raw results array; any cast to
                // SequenceCheckResult is left to that type.
                this.CheckSequenceCompleted(this, new CheckSequenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ChallengeLicense", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ChallengeLicenseResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public RequestLicenseResponse ChallengeLicense([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] ChallengeLicenseRequest ChallengeLicenseRequest) {
            // The result type is RequestLicenseResponse while the reply element is
            // ChallengeLicenseResponse; the element name comes from the return attribute, and the
            // type decides how its content is parsed.
            object[] results = this.Invoke("ChallengeLicense", new object[] {
                        ChallengeLicenseRequest});
            // Casts element 0 to RequestLicenseResponse; an entry of any other type would throw
            // InvalidCastException.
            return ((RequestLicenseResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginChallengeLicense(ChallengeLicenseRequest ChallengeLicenseRequest, System.AsyncCallback callback, object asyncState) {
            // Begins ChallengeLicense without blocking.
            return this.BeginInvoke("ChallengeLicense", new object[] {
                        ChallengeLicenseRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public RequestLicenseResponse EndChallengeLicense(System.IAsyncResult asyncResult) {
            // Returns the typed license reply once the call has completed, or rethrows its
            // failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((RequestLicenseResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ChallengeLicenseAsync(ChallengeLicenseRequest ChallengeLicenseRequest) {
            // Forwards with a null user state.
            this.ChallengeLicenseAsync(ChallengeLicenseRequest, null);
        }
        
        /// <remarks/>
        public void ChallengeLicenseAsync(ChallengeLicenseRequest ChallengeLicenseRequest, object userState) {
            // Creates the ChallengeLicense completion delegate once per proxy.
            if ((this.ChallengeLicenseOperationCompleted == null)) {
                this.ChallengeLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChallengeLicenseOperationCompleted);
            }
            // Queues ChallengeLicense with the cached delegate.
            this.InvokeAsync("ChallengeLicense", new object[] {
                        ChallengeLicenseRequest}, this.ChallengeLicenseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to ChallengeLicenseCompleted when it has subscribers.
        /// </summary>
        private void OnChallengeLicenseOperationCompleted(object arg) {
            if ((this.ChallengeLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in ChallengeLicenseCompletedEventArgs.
                this.ChallengeLicenseCompleted(this, new ChallengeLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ClearDSAMethods", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ClearDSAMethodsResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object ClearDSAMethods([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object ClearDSAMethodsRequest) {
            // The request is typed as object and sent as a ClearDSAMethodsRequest body element
            // under the urn:#ClearDSAMethods action.
            object[] results = this.Invoke("ClearDSAMethods", new object[] {
                        ClearDSAMethodsRequest});
            // Returns the ClearDSAMethodsResponse content untyped.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginClearDSAMethods(object ClearDSAMethodsRequest, System.AsyncCallback callback, object asyncState) {
            // Begins ClearDSAMethods asynchronously.
            return this.BeginInvoke("ClearDSAMethods", new object[] {
                        ClearDSAMethodsRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndClearDSAMethods(System.IAsyncResult asyncResult) {
            // Finishes ClearDSAMethods, rethrowing any error from the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void ClearDSAMethodsAsync(object ClearDSAMethodsRequest) {
            // Forwards to the two-argument ClearDSAMethodsAsync overload with a null user state,
            // following the same pattern as every other operation's Async shorthand.
            this.ClearDSAMethodsAsync(ClearDSAMethodsRequest, null);
        }
    }
}
