/*
 * Exposes a block of the GC7890 web service's Set operations as SOAP client calls, each in three
 * forms that share one wire format. The blocking form hands its single request object to Invoke,
 * which serializes it as a bare, literal document element in the GC7890 schema namespace, attaches
 * the RequestHeaderValue SOAP header, waits for the reply and returns the response content as an
 * untyped object. The Begin/End pair splits that same exchange around an IAsyncResult. The
 * event-based form starts it with InvokeAsync and later raises a per-operation Completed event
 * carrying the results, error, cancellation flag and caller state. Each event-based operation
 * creates one SendOrPostCallback on first use, caches it, and uses it to route the completion to
 * its private handler.
 */
namespace Agilent.Analytical.WS7890.Client {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class GCDevice {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetKeyboardLock", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElement("SetKeyboardLockResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetKeyboardLock([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] KeyboardLockModeEnum SetKeyboardLockRequest) {
            // Invoke looks up the operation's metadata by this name, so the string must match the
            // C# method name. The SOAPAction sent is the urn value from the attribute above. With
            // bare style and no ElementName, the request element takes the parameter's name,
            // SetKeyboardLockRequest, and the enum is written as the XML name of its member. A
            // SOAP fault or transport failure is thrown from this call instead of being returned.
            object[] results = this.Invoke("SetKeyboardLock", new object[] {
                        SetKeyboardLockRequest});
            // In bare style the reply holds one response element, so the result array has a single
            // slot. Index 0 is the SetKeyboardLockResponse content, typed only as object, so
            // callers must cast or inspect it themselves.
            return results[0];
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetKeyboardLock(KeyboardLockModeEnum SetKeyboardLockRequest, System.AsyncCallback callback, object asyncState) {
            // Starts the same SOAP exchange without blocking and returns at once. The callback
            // runs when the reply or a failure arrives, and asyncState is available on the
            // returned IAsyncResult.
            return this.BeginInvoke("SetKeyboardLock", new object[] {
                        SetKeyboardLockRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetKeyboardLock(System.IAsyncResult asyncResult) {
            // Pass the IAsyncResult returned by BeginSetKeyboardLock. EndInvoke blocks until that
            // call finishes and rethrows here any fault or transport error from the exchange.
            object[] results = this.EndInvoke(asyncResult);
            // Same single-slot result as the blocking form.
            return results[0];
        }
        
        /// <remarks/>
        public void SetKeyboardLockAsync(KeyboardLockModeEnum SetKeyboardLockRequest) {
            // A null userState means the completion event arrives with no caller state to tell
            // this call apart from others.
            this.SetKeyboardLockAsync(SetKeyboardLockRequest, null);
        }
        
        /// <remarks/>
        public void SetKeyboardLockAsync(KeyboardLockModeEnum SetKeyboardLockRequest, object userState) {
            // The completion delegate is built on first use and kept in a field, so later calls
            // reuse one delegate instead of allocating one each time.
            if ((this.SetKeyboardLockOperationCompleted == null)) {
                this.SetKeyboardLockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetKeyboardLockOperationCompleted);
            }
            // InvokeAsync returns immediately. When the exchange ends, it posts the outcome
            // through the cached delegate to the synchronization context that was current when
            // this call started, such as a UI thread, and not necessarily to the thread that did
            // the network I/O.
            this.InvokeAsync("SetKeyboardLock", new object[] {
                        SetKeyboardLockRequest}, this.SetKeyboardLockOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the posted completion. Arg is the InvokeCompletedEventArgs that the protocol
        /// base built for this call.
        /// </summary>
        private void OnSetKeyboardLockOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped without notice, so
            // subscribe to SetKeyboardLockCompleted before calling SetKeyboardLockAsync.
            if ((this.SetKeyboardLockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages results, error, cancellation flag and userState into the
                // operation-specific args type, with this client as sender.
                this.SetKeyboardLockCompleted(this, new SetKeyboardLockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetLinerInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElement("SetLinerInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetLinerInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] LinerBarcodeData SetLinerInfoRequest) {
            // LinerBarcodeData is serialized into a SetLinerInfoRequest element in the GC7890
            // namespace. The header that goes out is whatever RequestHeaderValue holds at call
            // time, so changing that member between calls changes what the service sees.
            object[] results = this.Invoke("SetLinerInfo", new object[] {
                        SetLinerInfoRequest});
            // The reply is read from the SetLinerInfoResponse element, and its content is the only
            // result.
            return results[0];
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetLinerInfo(LinerBarcodeData SetLinerInfoRequest, System.AsyncCallback callback, object asyncState) {
            // This form shares the operation name with the blocking method, so it picks up the
            // same SOAPAction, header binding and element names declared on SetLinerInfo.
            return this.BeginInvoke("SetLinerInfo", new object[] {
                        SetLinerInfoRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetLinerInfo(System.IAsyncResult asyncResult) {
            // Blocks here if the call started by BeginSetLinerInfo has not finished yet.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 is the only result for a bare single-element response.
            return results[0];
        }
        
        /// <remarks/>
        public void SetLinerInfoAsync(LinerBarcodeData SetLinerInfoRequest) {
            // Delegates with no caller state.
            this.SetLinerInfoAsync(SetLinerInfoRequest, null);
        }
        
        /// <remarks/>
        public void SetLinerInfoAsync(LinerBarcodeData SetLinerInfoRequest, object userState) {
            // Each operation keeps its own callback field. Sharing one field across operations
            // would deliver completions to the wrong event.
            if ((this.SetLinerInfoOperationCompleted == null)) {
                this.SetLinerInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetLinerInfoOperationCompleted);
            }
            // The request is wrapped in a one-element argument array, matching the single bare
            // parameter.
            this.InvokeAsync("SetLinerInfo", new object[] {
                        SetLinerInfoRequest}, this.SetLinerInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured by SetLinerInfoAsync, not on the I/O thread.
        /// </summary>
        private void OnSetLinerInfoOperationCompleted(object arg) {
            // Sender is passed as this client, so one handler can serve several GCDevice
            // instances.
            if ((this.SetLinerInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // If the call failed, Error is set and Results may hold nothing usable, so
                // handlers should check Error and Cancelled before reading the response.
                this.SetLinerInfoCompleted(this, new SetLinerInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetLocalClock", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElement("SetClockResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetLocalClock([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] LocalClockType SetLocalClockRequest) {
            // The reply is matched against a SetClockResponse element, not SetLocalClockResponse,
            // as the return attribute above sets. The lookup string here and that element name are
            // independent, and each must stay in step with the service.
            object[] results = this.Invoke("SetLocalClock", new object[] {
                        SetLocalClockRequest});
            // Returns the SetClockResponse content as an untyped object.
            return results[0];
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetLocalClock(LocalClockType SetLocalClockRequest, System.AsyncCallback callback, object asyncState) {
            // Uses the same SetLocalClock metadata as the blocking call, including the
            // SetClockResponse element name.
            return this.BeginInvoke("SetLocalClock", new object[] {
                        SetLocalClockRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetLocalClock(System.IAsyncResult asyncResult) {
            // Faults from the clock request surface here, not inside the callback passed to
            // BeginSetLocalClock.
            object[] results = this.EndInvoke(asyncResult);
            return results[0];
        }
        
        /// <remarks/>
        public void SetLocalClockAsync(LocalClockType SetLocalClockRequest) {
            // Shorthand for a call with no userState.
            this.SetLocalClockAsync(SetLocalClockRequest, null);
        }
        
        /// <remarks/>
        public void SetLocalClockAsync(LocalClockType SetLocalClockRequest, object userState) {
            // Lazy creation: the delegate is built only when this operation is first used
            // asynchronously.
            if ((this.SetLocalClockOperationCompleted == null)) {
                this.SetLocalClockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetLocalClockOperationCompleted);
            }
            // The LocalClockType value is serialized as a SetLocalClockRequest element and the
            // call returns without waiting.
            this.InvokeAsync("SetLocalClock", new object[] {
                        SetLocalClockRequest}, this.SetLocalClockOperationCompleted, userState);
        }
        
        private void OnSetLocalClockOperationCompleted(object arg) {
            // Completion without a SetLocalClockCompleted handler is ignored.
            if ((this.SetLocalClockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is handed back unchanged, so a caller running several clock updates
                // can match each completion to its request.
                this.SetLocalClockCompleted(this, new SetLocalClockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetMethod", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElement("SetMethodResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetMethod([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] Method SetMethodRequest) {
            // The Method object goes out as a SetMethodRequest element. Its shape on the wire
            // follows the XmlSerializer mapping of the Method type, and the header comes from
            // RequestHeaderValue.
            object[] results = this.Invoke("SetMethod", new object[] {
                        SetMethodRequest});
            // Untyped SetMethodResponse content at index 0.
            return results[0];
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetMethod(Method SetMethodRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the SetMethod exchange. The returned IAsyncResult must later
            // be given to EndSetMethod.
            return this.BeginInvoke("SetMethod", new object[] {
                        SetMethodRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetMethod(System.IAsyncResult asyncResult) {
            // Rethrows any SOAP fault raised while sending the method.
            object[] results = this.EndInvoke(asyncResult);
            return results[0];
        }
        
        /// <remarks/>
        public void SetMethodAsync(Method SetMethodRequest) {
            // No caller state is attached.
            this.SetMethodAsync(SetMethodRequest, null);
        }
        
        /// <remarks/>
        public void SetMethodAsync(Method SetMethodRequest, object userState) {
            // The callback field is checked for null so it is created once per client instance.
            if ((this.SetMethodOperationCompleted == null)) {
                this.SetMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMethodOperationCompleted);
            }
            // Completion is posted through SetMethodOperationCompleted to
            // OnSetMethodOperationCompleted.
            this.InvokeAsync("SetMethod", new object[] {
                        SetMethodRequest}, this.SetMethodOperationCompleted, userState);
        }
        
        private void OnSetMethodOperationCompleted(object arg) {
            // Without a SetMethodCompleted subscriber the result and any error are lost.
            if ((this.SetMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive the raw results array inside SetMethodCompletedEventArgs,
                // together with error, cancellation and userState.
                this.SetMethodCompleted(this, new SetMethodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetMethodPlus", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElement("SetMethodPlusResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetMethodPlus([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] SetMethodPlusParameters SetMethodPlusParametersType) {
            // With bare style and no ElementName, the request element is named after the
            // parameter, so it goes out as SetMethodPlusParametersType. Renaming this parameter
            // changes the XML the service receives.
            object[] results = this.Invoke("SetMethodPlus", new object[] {
                        SetMethodPlusParametersType});
            // Returns the SetMethodPlusResponse content as an untyped object.
            return results[0];
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetMethodPlus(SetMethodPlusParameters SetMethodPlusParametersType, System.AsyncCallback callback, object asyncState) {
            // Same element naming as the blocking form, since the metadata is found through the
            // operation name.
            return this.BeginInvoke("SetMethodPlus", new object[] {
                        SetMethodPlusParametersType}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetMethodPlus(System.IAsyncResult asyncResult) {
            // Blocks until BeginSetMethodPlus's exchange ends, then rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            // The single response value sits at index 0.
            return results[0];
        }
        
        /// <remarks/>
        public void SetMethodPlusAsync(SetMethodPlusParameters SetMethodPlusParametersType) {
            // Forwards with a null userState.
            this.SetMethodPlusAsync(SetMethodPlusParametersType, null);
        }
        
        /// <remarks/>
        public void SetMethodPlusAsync(SetMethodPlusParameters SetMethodPlusParametersType, object userState) {
            // One cached delegate serves every SetMethodPlusAsync call on this instance.
            if ((this.SetMethodPlusOperationCompleted == null)) {
                this.SetMethodPlusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMethodPlusOperationCompleted);
            }
            // Starts the exchange and returns. The outcome comes back only through
            // SetMethodPlusCompleted.
            this.InvokeAsync("SetMethodPlus", new object[] {
                        SetMethodPlusParametersType}, this.SetMethodPlusOperationCompleted, userState);
        }
        
        private void OnSetMethodPlusOperationCompleted(object arg) {
            // No subscriber means the completion is discarded silently.
            if ((this.SetMethodPlusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the protocol's completion data in SetMethodPlusCompletedEventArgs for
                // handlers.
                this.SetMethodPlusCompleted(this, new SetMethodPlusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetMSD", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElement("SetMSDResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetMSD([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] MSDConfiguration SetMSDRequest) {
            // MSDConfiguration is serialized as a SetMSDRequest element in the GC7890 namespace,
            // under the SetMSD SOAPAction.
            object[] results = this.Invoke("SetMSD", new object[] {
                        SetMSDRequest});
            // Index 0 holds the SetMSDResponse content.
            return results[0];
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetMSD(MSDConfiguration SetMSDRequest, System.AsyncCallback callback, object asyncState) {
            // The asynchronous start uses the SetMSD metadata, so it sends the same header and
            // element names.
            return this.BeginInvoke("SetMSD", new object[] {
                        SetMSDRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetMSD(System.IAsyncResult asyncResult) {
            // Pass the IAsyncResult from BeginSetMSD. Any exception from the exchange is thrown
            // here.
            object[] results = this.EndInvoke(asyncResult);
            return results[0];
        }
        
        /// <remarks/>
        public void SetMSDAsync(MSDConfiguration SetMSDRequest) {
            // Delegates with no caller state.
            this.SetMSDAsync(SetMSDRequest, null);
        }
        
        /// <remarks/>
        public void SetMSDAsync(MSDConfiguration SetMSDRequest, object userState) {
            // Creates the completion delegate only on first use.
            if ((this.SetMSDOperationCompleted == null)) {
                this.SetMSDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMSDOperationCompleted);
            }
            // The MSD configuration is sent in the background, and the completion is posted to the
            // captured context.
            this.InvokeAsync("SetMSD", new object[] {
                        SetMSDRequest}, this.SetMSDOperationCompleted, userState);
        }
        
        private void OnSetMSDOperationCompleted(object arg) {
            // Completions with no SetMSDCompleted handler are dropped.
            if ((this.SetMSDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancellation and userState to subscribers.
                this.SetMSDCompleted(this, new SetMSDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetNetworkHostName", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElement("SetNetworkHostNameResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetNetworkHostName([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] string SetNetworkHostNameRequest) {
            // The string is written as element text. XmlSerializer escapes characters such as <
            // and &, so the host name reaches the service as given.
            object[] results = this.Invoke("SetNetworkHostName", new object[] {
                        SetNetworkHostNameRequest});
            // Returns the SetNetworkHostNameResponse content.
            return results[0];
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetNetworkHostName(string SetNetworkHostNameRequest, System.AsyncCallback callback, object asyncState) {
            // Starts the host-name request without blocking.
            return this.BeginInvoke("SetNetworkHostName", new object[] {
                        SetNetworkHostNameRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetNetworkHostName(System.IAsyncResult asyncResult) {
            // Waits for and finishes the call started by BeginSetNetworkHostName, rethrowing
            // faults.
            object[] results = this.EndInvoke(asyncResult);
            return results[0];
        }
        
        /// <remarks/>
        public void SetNetworkHostNameAsync(string SetNetworkHostNameRequest) {
            // No userState is attached to this call.
            this.SetNetworkHostNameAsync(SetNetworkHostNameRequest, null);
        }
        
        /// <remarks/>
        public void SetNetworkHostNameAsync(string SetNetworkHostNameRequest, object userState) {
            // Lazy, per-instance creation of the completion delegate.
            if ((this.SetNetworkHostNameOperationCompleted == null)) {
                this.SetNetworkHostNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetNetworkHostNameOperationCompleted);
            }
            // Sends the host name asynchronously. The result arrives only through
            // SetNetworkHostNameCompleted.
            this.InvokeAsync("SetNetworkHostName", new object[] {
                        SetNetworkHostNameRequest}, this.SetNetworkHostNameOperationCompleted, userState);
        }
        
        private void OnSetNetworkHostNameOperationCompleted(object arg) {
            // If nobody subscribed, the completion and any error vanish.
            if ((this.SetNetworkHostNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs the completion into SetNetworkHostNameCompletedEventArgs with this client
                // as sender.
                this.SetNetworkHostNameCompleted(this, new SetNetworkHostNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetRecoverableErrorsForNextRun", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElement("SetRecoverableErrorsForNextRunResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetRecoverableErrorsForNextRun([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Errors", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] RecoverableError[] SetRecoverableErrorsForNextRunRequest) {
            // The array is wrapped in a SetRecoverableErrorsForNextRunRequest element, and each
            // entry becomes an Errors child with no namespace. Because IsNullable is false, a null
            // entry produces no element, so an array of three with one null sends two Errors
            // elements. An empty array sends the wrapper with no children.
            object[] results = this.Invoke("SetRecoverableErrorsForNextRun", new object[] {
                        SetRecoverableErrorsForNextRunRequest});
            // Returns the SetRecoverableErrorsForNextRunResponse content.
            return results[0];
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetRecoverableErrorsForNextRun(RecoverableError[] SetRecoverableErrorsForNextRunRequest, System.AsyncCallback callback, object asyncState) {
            // The asynchronous form uses the same array wrapping and item naming as the blocking
            // call.
            return this.BeginInvoke("SetRecoverableErrorsForNextRun", new object[] {
                        SetRecoverableErrorsForNextRunRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetRecoverableErrorsForNextRun(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the recoverable-errors request.
            object[] results = this.EndInvoke(asyncResult);
            return results[0];
        }
        
        /// <remarks/>
        public void SetRecoverableErrorsForNextRunAsync(RecoverableError[] SetRecoverableErrorsForNextRunRequest) {
            // Forwards with a null userState.
            this.SetRecoverableErrorsForNextRunAsync(SetRecoverableErrorsForNextRunRequest, null);
        }
        
        /// <remarks/>
        public void SetRecoverableErrorsForNextRunAsync(RecoverableError[] SetRecoverableErrorsForNextRunRequest, object userState) {
            // The delegate is created once and reused by later calls.
            if ((this.SetRecoverableErrorsForNextRunOperationCompleted == null)) {
                this.SetRecoverableErrorsForNextRunOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetRecoverableErrorsForNextRunOperationCompleted);
            }
            // The array goes inside a one-element argument array, so InvokeAsync sees it as the
            // single parameter and not as several arguments.
            this.InvokeAsync("SetRecoverableErrorsForNextRun", new object[] {
                        SetRecoverableErrorsForNextRunRequest}, this.SetRecoverableErrorsForNextRunOperationCompleted, userState);
        }
        
        private void OnSetRecoverableErrorsForNextRunOperationCompleted(object arg) {
            // The completion is ignored when no handler is attached.
            if ((this.SetRecoverableErrorsForNextRunCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delivers results and status in SetRecoverableErrorsForNextRunCompletedEventArgs.
                this.SetRecoverableErrorsForNextRunCompleted(this, new SetRecoverableErrorsForNextRunCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetSequence", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElement("SetSequenceResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetSequence([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] SetSequenceRequestType SetSequenceRequest) {
            // SetSequenceRequestType is serialized as a SetSequenceRequest element and sent with
            // the RequestHeaderValue header.
            object[] results = this.Invoke("SetSequence", new object[] {
                        SetSequenceRequest});
            // Untyped SetSequenceResponse content at index 0.
            return results[0];
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetSequence(SetSequenceRequestType SetSequenceRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the sequence request.
            return this.BeginInvoke("SetSequence", new object[] {
                        SetSequenceRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetSequence(System.IAsyncResult asyncResult) {
            // Completes the call from BeginSetSequence and throws here if it failed.
            object[] results = this.EndInvoke(asyncResult);
            return results[0];
        }
        
        /// <remarks/>
        public void SetSequenceAsync(SetSequenceRequestType SetSequenceRequest) {
            // Shorthand with no caller state.
            this.SetSequenceAsync(SetSequenceRequest, null);
        }
        
        /// <remarks/>
        public void SetSequenceAsync(SetSequenceRequestType SetSequenceRequest, object userState) {
            // The completion delegate is cached per instance on first use.
            if ((this.SetSequenceOperationCompleted == null)) {
                this.SetSequenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetSequenceOperationCompleted);
            }
            // Returns at once. The outcome is posted to SetSequenceCompleted on the captured
            // context.
            this.InvokeAsync("SetSequence", new object[] {
                        SetSequenceRequest}, this.SetSequenceOperationCompleted, userState);
        }
        
        private void OnSetSequenceOperationCompleted(object arg) {
            // No subscriber means the outcome is lost.
            if ((this.SetSequenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the protocol's completion data for SetSequenceCompleted handlers.
                this.SetSequenceCompleted(this, new SetSequenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetSleepHold", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElement("SetSleepHoldResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetSleepHold([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] bool SetSleepHoldRequest) {
            // The bool is written as xs:boolean text, true or false, inside a SetSleepHoldRequest
            // element. It is boxed into the object array.
            object[] results = this.Invoke("SetSleepHold", new object[] {
                        SetSleepHoldRequest});
            // Returns the SetSleepHoldResponse content.
            return results[0];
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetSleepHold(bool SetSleepHoldRequest, System.AsyncCallback callback, object asyncState) {
            // The asynchronous start boxes the bool in the same way.
            return this.BeginInvoke("SetSleepHold", new object[] {
                        SetSleepHoldRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetSleepHold(System.IAsyncResult asyncResult) {
            // Waits for the sleep-hold call and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            return results[0];
        }
        
        /// <remarks/>
        public void SetSleepHoldAsync(bool SetSleepHoldRequest) {
            // Calls the full overload with userState null.
            this.SetSleepHoldAsync(SetSleepHoldRequest, null);
        }
        
        /// <remarks/>
        public void SetSleepHoldAsync(bool SetSleepHoldRequest, object userState) {
            // One delegate is created and reused for every asynchronous sleep-hold call.
            if ((this.SetSleepHoldOperationCompleted == null)) {
                this.SetSleepHoldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetSleepHoldOperationCompleted);
            }
            // Sends the flag in the background. Its completion is posted through the cached
            // delegate.
            this.InvokeAsync("SetSleepHold", new object[] {
                        SetSleepHoldRequest}, this.SetSleepHoldOperationCompleted, userState);
        }
        
        private void OnSetSleepHoldOperationCompleted(object arg) {
            // Completion is dropped when SetSleepHoldCompleted has no handler.
            if ((this.SetSleepHoldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the completion to handlers as SetSleepHoldCompletedEventArgs.
                this.SetSleepHoldCompleted(this, new SetSleepHoldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetSyringeInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElement("SetSyringeInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetSyringeInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] SyringeBarcodeData SetSyringeInfoRequest) {
            // SyringeBarcodeData is serialized as a SetSyringeInfoRequest element in the GC7890
            // namespace.
            object[] results = this.Invoke("SetSyringeInfo", new object[] {
                        SetSyringeInfoRequest});
            // Index 0 holds the SetSyringeInfoResponse content.
            return results[0];
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetSyringeInfo(SyringeBarcodeData SetSyringeInfoRequest, System.AsyncCallback callback, object asyncState) {
            // Starts the syringe-info request without blocking.
            return this.BeginInvoke("SetSyringeInfo", new object[] {
                        SetSyringeInfoRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetSyringeInfo(System.IAsyncResult asyncResult) {
            // Blocks until the matching BeginSetSyringeInfo call ends, then rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            return results[0];
        }
        
        /// <remarks/>
        public void SetSyringeInfoAsync(SyringeBarcodeData SetSyringeInfoRequest) {
            // No userState is attached.
            this.SetSyringeInfoAsync(SetSyringeInfoRequest, null);
        }
        
        /// <remarks/>
        public void SetSyringeInfoAsync(SyringeBarcodeData SetSyringeInfoRequest, object userState) {
            // Lazy creation of the cached completion delegate.
            if ((this.SetSyringeInfoOperationCompleted == null)) {
                this.SetSyringeInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetSyringeInfoOperationCompleted);
            }
            // The result arrives only through SetSyringeInfoCompleted.
            this.InvokeAsync("SetSyringeInfo", new object[] {
                        SetSyringeInfoRequest}, this.SetSyringeInfoOperationCompleted, userState);
        }
        
        private void OnSetSyringeInfoOperationCompleted(object arg) {
            // Without a subscriber the completion is silently discarded.
            if ((this.SetSyringeInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancellation and userState.
                this.SetSyringeInfoCompleted(this, new SetSyringeInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetUserConfiguration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElement("SetUserConfigurationResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetUserConfiguration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] VariableConfiguration SetUserConfigurationRequest) {
            // VariableConfiguration is serialized as a SetUserConfigurationRequest element and
            // sent under the SetUserConfiguration SOAPAction.
            object[] results = this.Invoke("SetUserConfiguration", new object[] {
                        SetUserConfigurationRequest});
            // Returns the SetUserConfigurationResponse content as an untyped object.
            return results[0];
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetUserConfiguration(VariableConfiguration SetUserConfigurationRequest, System.AsyncCallback callback, object asyncState) {
            // Same metadata, header and element names as the blocking call.
            return this.BeginInvoke("SetUserConfiguration", new object[] {
                        SetUserConfigurationRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetUserConfiguration(System.IAsyncResult asyncResult) {
            // Rethrows here any failure of the call started by BeginSetUserConfiguration.
            object[] results = this.EndInvoke(asyncResult);
            return results[0];
        }
        
        /// <remarks/>
        public void SetUserConfigurationAsync(VariableConfiguration SetUserConfigurationRequest) {
            // Delegates with a null userState.
            this.SetUserConfigurationAsync(SetUserConfigurationRequest, null);
        }
        
        /// <remarks/>
        public void SetUserConfigurationAsync(VariableConfiguration SetUserConfigurationRequest, object userState) {
            // Builds the completion delegate only the first time.
            if ((this.SetUserConfigurationOperationCompleted == null)) {
                this.SetUserConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserConfigurationOperationCompleted);
            }
            // Starts the configuration upload and returns. The outcome is posted later to the
            // captured context.
            this.InvokeAsync("SetUserConfiguration", new object[] {
                        SetUserConfigurationRequest}, this.SetUserConfigurationOperationCompleted, userState);
        }
        
        private void OnSetUserConfigurationOperationCompleted(object arg) {
            // Completion is ignored without a SetUserConfigurationCompleted handler.
            if ((this.SetUserConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the completion data to handlers with this client as sender.
                this.SetUserConfigurationCompleted(this, new SetUserConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetValveStatus", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElement("SetValveStatusResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetValveStatus([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Valve", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] SetValveStatusRequestValve[] SetValveStatusRequest) {
            // The valves are wrapped in a SetValveStatusRequest element, and each entry becomes a
            // Valve child with no namespace. Because IsNullable is false, null entries are left
            // out, so {v1, null} sends a single Valve element. An empty array sends an empty
            // wrapper.
            object[] results = this.Invoke("SetValveStatus", new object[] {
                        SetValveStatusRequest});
            // Returns the SetValveStatusResponse content.
            return results[0];
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetValveStatus(SetValveStatusRequestValve[] SetValveStatusRequest, System.AsyncCallback callback, object asyncState) {
            // The asynchronous form uses the same Valve item wrapping as the blocking call.
            return this.BeginInvoke("SetValveStatus", new object[] {
                        SetValveStatusRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndSetValveStatus(System.IAsyncResult asyncResult) {
            // Completes the call from BeginSetValveStatus and throws here if it failed.
            object[] results = this.EndInvoke(asyncResult);
            return results[0];
        }
        
        /// <remarks/>
        public void SetValveStatusAsync(SetValveStatusRequestValve[] SetValveStatusRequest) {
            // Forwards with no caller state.
            this.SetValveStatusAsync(SetValveStatusRequest, null);
        }
        
        /// <remarks/>
        public void SetValveStatusAsync(SetValveStatusRequestValve[] SetValveStatusRequest, object userState) {
            // The completion delegate is cached on first use, as with every operation in this
            // client.
            if ((this.SetValveStatusOperationCompleted == null)) {
                this.SetValveStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetValveStatusOperationCompleted);
            }
            // The array is passed as the single element of the argument array, and the call
            // returns at once.
            this.InvokeAsync("SetValveStatus", new object[] {
                        SetValveStatusRequest}, this.SetValveStatusOperationCompleted, userState);
        }
        
        private void OnSetValveStatusOperationCompleted(object arg) {
            // A completion with no SetValveStatusCompleted handler is dropped along with any
            // error.
            if ((this.SetValveStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delivers results, error, cancellation flag and userState in
                // SetValveStatusCompletedEventArgs.
                this.SetValveStatusCompleted(this, new SetValveStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
