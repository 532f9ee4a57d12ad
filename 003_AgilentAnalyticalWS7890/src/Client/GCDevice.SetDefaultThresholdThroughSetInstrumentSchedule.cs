/*
 * Exposes a group of GC7890 web-service operations as SOAP client calls, and offers each one in
 * three call styles that all pass through the SoapHttpClientProtocol base class. The synchronous
 * method calls Invoke and unboxes the first element of the returned result array. The Begin/End
 * pair wraps BeginInvoke and EndInvoke for IAsyncResult callers. The Async overloads call
 * InvokeAsync; when the call finishes, a private handler turns the base class's
 * InvokeCompletedEventArgs into a typed event args object and raises the matching Completed event.
 * Every operation sends the RequestHeaderValue member as a SOAP header, so that member's state at
 * call time goes out with each request.
 */
namespace Agilent.Analytical.WS7890.Client {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    

    public partial class GCDevice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completes a call started by the matching Begin method. EndInvoke waits for the response
        /// if it has not yet arrived, then rethrows any failure of the call, such as a
        /// SoapException for a SOAP fault. The response carries a single value, so index 0 is the
        /// whole result, and it is returned untyped as object.
        /// </summary>
        public object EndSetDatasystemContext(System.IAsyncResult asyncResult) {
            return ((object)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <summary>
        /// Passes a null user state, so the Completed event args of calls made this way carry no
        /// state to tell them apart. Use the two-argument overload when several calls may be
        /// pending at once.
        /// </summary>
        public void SetDatasystemContextAsync(DatasystemContext SetDatasystemContextRequest) {
            this.SetDatasystemContextAsync(SetDatasystemContextRequest, null);
        }
        
        /// <summary>
        /// Returns at once without waiting for the service. The outcome arrives later through
        /// SetDatasystemContextCompleted and not through a return value.
        /// </summary>
        public void SetDatasystemContextAsync(DatasystemContext SetDatasystemContextRequest, object userState) {
            // The completion delegate is created on the first asynchronous call and stored in an
            // instance field. Every later call on this proxy reuses it, so the check only
            // allocates once.
            if ((this.SetDatasystemContextOperationCompleted == null)) {
                this.SetDatasystemContextOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDatasystemContextOperationCompleted);
            }
            // InvokeAsync serializes the request and captures the synchronization context that is
            // current at this call. The callback is posted back through that context, so in a UI
            // application the Completed event runs on the thread that started the call. userState
            // is handed back unchanged in the event args, and it is the value that CancelAsync
            // takes to cancel this particular call.
            this.InvokeAsync("SetDatasystemContext", new object[] {
                        SetDatasystemContextRequest}, this.SetDatasystemContextOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the base class finishes a SetDatasystemContext call, whether the call
        /// succeeded, failed or was cancelled. If no handler is attached, the outcome, including
        /// any error, is dropped without notice.
        /// </summary>
        private void OnSetDatasystemContextOperationCompleted(object arg) {
            if ((this.SetDatasystemContextCompleted != null)) {
                // The base class passes its InvokeCompletedEventArgs through the object parameter
                // of the SendOrPostCallback, so it must be cast back before its parts can be read.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState all go into the typed args, so a handler
                // sees the same outcome the base class recorded, together with the state the
                // caller supplied.
                this.SetDatasystemContextCompleted(this, new SetDatasystemContextCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal with a bare parameter style. The request object is serialized directly
        /// as the SOAP body element in the GC7890 schema namespace, not wrapped in an element named
        /// after the operation, and the action sent is the urn string in this attribute. The body
        /// element BooleanDataType in the response is read back as the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetDefaultThreshold", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("BooleanDataType", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public bool SetDefaultThreshold([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] SetDefaultThresholdRequest SetDefaultThresholdRequest) {
            // The string passed to Invoke must stay equal to this method's name, because the base
            // class uses it to find this method and read its SOAP attributes. Renaming the method
            // without the string makes the call fail at run time.
            object[] results = this.Invoke("SetDefaultThreshold", new object[] {
                        SetDefaultThresholdRequest});
            // A false here is the service's own answer. A transport error, HTTP error or SOAP
            // fault would already have thrown from Invoke, so reaching this line means the
            // exchange completed.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the request and returns an IAsyncResult at once. callback, if given, runs when
        /// the response arrives, and asyncState is exposed on the returned IAsyncResult. Each Begin
        /// call needs a matching EndSetDefaultThreshold call to obtain the value and to see any
        /// error.
        /// </summary>
        public System.IAsyncResult BeginSetDefaultThreshold(SetDefaultThresholdRequest SetDefaultThresholdRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetDefaultThreshold", new object[] {
                        SetDefaultThresholdRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the request to finish if it has not already, and rethrows any failure of the
        /// call. The bool is then unboxed from index 0 of the result array, as in the synchronous
        /// form.
        /// </summary>
        public bool EndSetDefaultThreshold(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void SetDefaultThresholdAsync(SetDefaultThresholdRequest SetDefaultThresholdRequest) {
            // Delegates with a null user state, so a handler cannot match this completion to a
            // particular call by state.
            this.SetDefaultThresholdAsync(SetDefaultThresholdRequest, null);
        }
        
        /// <summary>
        /// Sends the request in the background; the bool answer is delivered later through
        /// SetDefaultThresholdCompleted.
        /// </summary>
        public void SetDefaultThresholdAsync(SetDefaultThresholdRequest SetDefaultThresholdRequest, object userState) {
            // Each operation keeps its own completion delegate field, so a finished
            // SetDefaultThreshold call is routed only to SetDefaultThresholdCompleted and never to
            // another operation's event.
            if ((this.SetDefaultThresholdOperationCompleted == null)) {
                this.SetDefaultThresholdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDefaultThresholdOperationCompleted);
            }
            this.InvokeAsync("SetDefaultThreshold", new object[] {
                        SetDefaultThresholdRequest}, this.SetDefaultThresholdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds SetDefaultThresholdCompletedEventArgs from the base args. Their Error and
        /// Cancelled values let a handler tell a failed or cancelled call from one the service
        /// actually answered.
        /// </summary>
        private void OnSetDefaultThresholdOperationCompleted(object arg) {
            if ((this.SetDefaultThresholdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetDefaultThresholdCompleted(this, new SetDefaultThresholdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The argument goes out as an element named EMF_Parameter, the parameter's own name,
        /// because the XmlElement attribute sets only a namespace. Renaming the parameter therefore
        /// changes the element name sent on the wire. The same naming rule applies to every
        /// single-argument operation here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetEMF", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("BooleanDataType", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public bool SetEMF([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] EMF_ParameterArgs EMF_Parameter) {
            // Invoke blocks the calling thread for the whole round trip, so on a UI thread the
            // call should go through BeginSetEMF or SetEMFAsync.
            object[] results = this.Invoke("SetEMF", new object[] {
                        EMF_Parameter});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginSetEMF(EMF_ParameterArgs EMF_Parameter, System.AsyncCallback callback, object asyncState) {
            // The argument array holds exactly one element, matching the single bare body element
            // that this operation's attributes describe.
            return this.BeginInvoke("SetEMF", new object[] {
                        EMF_Parameter}, callback, asyncState);
        }
        
        public bool EndSetEMF(System.IAsyncResult asyncResult) {
            // EndInvoke must receive the IAsyncResult returned by BeginSetEMF. Calling it before
            // completion blocks until the response arrives.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void SetEMFAsync(EMF_ParameterArgs EMF_Parameter) {
            this.SetEMFAsync(EMF_Parameter, null);
        }
        
        public void SetEMFAsync(EMF_ParameterArgs EMF_Parameter, object userState) {
            // The delegate is created lazily, as for the other operations, and kept for this
            // proxy's lifetime.
            if ((this.SetEMFOperationCompleted == null)) {
                this.SetEMFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetEMFOperationCompleted);
            }
            this.InvokeAsync("SetEMF", new object[] {
                        EMF_Parameter}, this.SetEMFOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetEMFCompleted only if a handler is subscribed. Otherwise the bool result and
        /// any error of the finished call are discarded.
        /// </summary>
        private void OnSetEMFOperationCompleted(object arg) {
            if ((this.SetEMFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetEMFCompleted(this, new SetEMFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The array goes out as one wrapper element named SetEMF_ErrorThresholdRequest in the
        /// GC7890 namespace, with one unqualified EMF_Threshold child per entry, in array order.
        /// IsNullable false means a null entry is not written as a nil element. For example, an
        /// array of three entries produces a wrapper with three EMF_Threshold children.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetEMF_ErrorThreshold", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("BooleanDataType", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public bool SetEMF_ErrorThreshold([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [System.Xml.Serialization.XmlArrayItemAttribute("EMF_Threshold", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] EMF_ThresholdParameterArgs[] SetEMF_ErrorThresholdRequest) {
            // The whole array is passed as the single argument, not spread over several arguments.
            // The serializer must see one array object to apply the wrapper and item names above.
            object[] results = this.Invoke("SetEMF_ErrorThreshold", new object[] {
                        SetEMF_ErrorThresholdRequest});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginSetEMF_ErrorThreshold(EMF_ThresholdParameterArgs[] SetEMF_ErrorThresholdRequest, System.AsyncCallback callback, object asyncState) {
            // Uses the same wrapper and item naming as the synchronous call, because both resolve
            // the same method metadata through the name string.
            return this.BeginInvoke("SetEMF_ErrorThreshold", new object[] {
                        SetEMF_ErrorThresholdRequest}, callback, asyncState);
        }
        
        public bool EndSetEMF_ErrorThreshold(System.IAsyncResult asyncResult) {
            // Returns the service's bool answer from index 0. A fault raised by the service
            // surfaces here as an exception, not as false.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void SetEMF_ErrorThresholdAsync(EMF_ThresholdParameterArgs[] SetEMF_ErrorThresholdRequest) {
            this.SetEMF_ErrorThresholdAsync(SetEMF_ErrorThresholdRequest, null);
        }
        
        public void SetEMF_ErrorThresholdAsync(EMF_ThresholdParameterArgs[] SetEMF_ErrorThresholdRequest, object userState) {
            // This call has its own delegate field, so its completion cannot be mistaken for the
            // warning-threshold completion, even though both send the same kind of array.
            if ((this.SetEMF_ErrorThresholdOperationCompleted == null)) {
                this.SetEMF_ErrorThresholdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetEMF_ErrorThresholdOperationCompleted);
            }
            this.InvokeAsync("SetEMF_ErrorThreshold", new object[] {
                        SetEMF_ErrorThresholdRequest}, this.SetEMF_ErrorThresholdOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed args receive the raw Results array, and the bool answer is still at index 0
        /// inside it.
        /// </summary>
        private void OnSetEMF_ErrorThresholdOperationCompleted(object arg) {
            if ((this.SetEMF_ErrorThresholdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetEMF_ErrorThresholdCompleted(this, new SetEMF_ErrorThresholdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The EMF_Status argument is sent as a bare SetEMF_StatusRequest element, and the reply is
        /// read from a BooleanDataType element, like the other EMF setters.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetEMF_Status", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("BooleanDataType", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public bool SetEMF_Status([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] EMF_Status SetEMF_StatusRequest) {
            // Blocks until the service replies. Errors come back as exceptions, and the bool
            // covers only a completed exchange.
            object[] results = this.Invoke("SetEMF_Status", new object[] {
                        SetEMF_StatusRequest});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginSetEMF_Status(EMF_Status SetEMF_StatusRequest, System.AsyncCallback callback, object asyncState) {
            // Hands back an IAsyncResult whose AsyncState is the asyncState passed here, so a
            // shared callback can recover context for each call.
            return this.BeginInvoke("SetEMF_Status", new object[] {
                        SetEMF_StatusRequest}, callback, asyncState);
        }
        
        public bool EndSetEMF_Status(System.IAsyncResult asyncResult) {
            // Must be called exactly once for each BeginSetEMF_Status call to collect its result
            // or exception.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void SetEMF_StatusAsync(EMF_Status SetEMF_StatusRequest) {
            this.SetEMF_StatusAsync(SetEMF_StatusRequest, null);
        }
        
        public void SetEMF_StatusAsync(EMF_Status SetEMF_StatusRequest, object userState) {
            // The SetEMF_StatusOperationCompleted delegate is created once and reused by every
            // later SetEMF_StatusAsync call on this instance.
            if ((this.SetEMF_StatusOperationCompleted == null)) {
                this.SetEMF_StatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetEMF_StatusOperationCompleted);
            }
            this.InvokeAsync("SetEMF_Status", new object[] {
                        SetEMF_StatusRequest}, this.SetEMF_StatusOperationCompleted, userState);
        }
        
        private void OnSetEMF_StatusOperationCompleted(object arg) {
            // Skips raising the event when there are no subscribers, so a caller that only needs
            // the call to be sent can omit a handler, but will then never see a failure.
            if ((this.SetEMF_StatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetEMF_StatusCompleted(this, new SetEMF_StatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action sent is urn:#SetWarningThreshold, which differs from the method name. The
        /// name string passed to Invoke below must still be SetEMF_WarningThreshold because it
        /// identifies this method, while the action comes only from this attribute. The array is
        /// wrapped and itemized exactly as in SetEMF_ErrorThreshold.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetWarningThreshold", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("BooleanDataType", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public bool SetEMF_WarningThreshold([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [System.Xml.Serialization.XmlArrayItemAttribute("EMF_Threshold", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] EMF_ThresholdParameterArgs[] SetEMF_WarningThresholdRequest) {
            // The response is read as bool from BooleanDataType. An exception instead of a value
            // means the exchange itself did not complete.
            object[] results = this.Invoke("SetEMF_WarningThreshold", new object[] {
                        SetEMF_WarningThresholdRequest});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginSetEMF_WarningThreshold(EMF_ThresholdParameterArgs[] SetEMF_WarningThresholdRequest, System.AsyncCallback callback, object asyncState) {
            // The name string must match the synchronous method's name, not the action string, for
            // the base class to find the metadata.
            return this.BeginInvoke("SetEMF_WarningThreshold", new object[] {
                        SetEMF_WarningThresholdRequest}, callback, asyncState);
        }
        
        public bool EndSetEMF_WarningThreshold(System.IAsyncResult asyncResult) {
            // Unboxes the answer after EndInvoke, which also rethrows any failure of the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void SetEMF_WarningThresholdAsync(EMF_ThresholdParameterArgs[] SetEMF_WarningThresholdRequest) {
            this.SetEMF_WarningThresholdAsync(SetEMF_WarningThresholdRequest, null);
        }
        
        public void SetEMF_WarningThresholdAsync(EMF_ThresholdParameterArgs[] SetEMF_WarningThresholdRequest, object userState) {
            // Keeps a separate delegate for warning-threshold completions, so the two threshold
            // operations raise separate events.
            if ((this.SetEMF_WarningThresholdOperationCompleted == null)) {
                this.SetEMF_WarningThresholdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetEMF_WarningThresholdOperationCompleted);
            }
            this.InvokeAsync("SetEMF_WarningThreshold", new object[] {
                        SetEMF_WarningThresholdRequest}, this.SetEMF_WarningThresholdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to SetEMF_WarningThresholdCompleted handlers with the caller's
        /// userState, so a handler can match it to the call that started it.
        /// </summary>
        private void OnSetEMF_WarningThresholdOperationCompleted(object arg) {
            if ((this.SetEMF_WarningThresholdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetEMF_WarningThresholdCompleted(this, new SetEMF_WarningThresholdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the bool operations, the response element SetGuardChipInfoResponse maps to
        /// object, so the caller gets back whatever the serializer builds for that element, with no
        /// typed value. The call returning without an exception is what shows that the exchange
        /// completed.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetGuardChipInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetGuardChipInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetGuardChipInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] GuardChipBarcodeData SetGuardChipInfoRequest) {
            // The GuardChipBarcodeData argument is sent as the bare SetGuardChipInfoRequest body
            // element.
            object[] results = this.Invoke("SetGuardChipInfo", new object[] {
                        SetGuardChipInfoRequest});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginSetGuardChipInfo(GuardChipBarcodeData SetGuardChipInfoRequest, System.AsyncCallback callback, object asyncState) {
            // Starts the guard-chip request without blocking. EndSetGuardChipInfo must be called
            // to observe errors.
            return this.BeginInvoke("SetGuardChipInfo", new object[] {
                        SetGuardChipInfoRequest}, callback, asyncState);
        }
        
        public object EndSetGuardChipInfo(System.IAsyncResult asyncResult) {
            // Returns the untyped result at index 0. Callers should not expect a bool here.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void SetGuardChipInfoAsync(GuardChipBarcodeData SetGuardChipInfoRequest) {
            this.SetGuardChipInfoAsync(SetGuardChipInfoRequest, null);
        }
        
        public void SetGuardChipInfoAsync(GuardChipBarcodeData SetGuardChipInfoRequest, object userState) {
            // Lazily creates and caches this operation's completion delegate.
            if ((this.SetGuardChipInfoOperationCompleted == null)) {
                this.SetGuardChipInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetGuardChipInfoOperationCompleted);
            }
            this.InvokeAsync("SetGuardChipInfo", new object[] {
                        SetGuardChipInfoRequest}, this.SetGuardChipInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the untyped result with Error and Cancelled so that a handler can still tell
        /// success from failure when no bool is returned.
        /// </summary>
        private void OnSetGuardChipInfoOperationCompleted(object arg) {
            if ((this.SetGuardChipInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetGuardChipInfoCompleted(this, new SetGuardChipInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a HeadspaceConfiguration as the bare SetHeadspaceRequest element. The
        /// SetHeadspaceResponse element comes back as an untyped object, so success is judged by
        /// the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetHeadspace", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetHeadspaceResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetHeadspace([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] HeadspaceConfiguration SetHeadspaceRequest) {
            // Blocks the calling thread for the round trip.
            object[] results = this.Invoke("SetHeadspace", new object[] {
                        SetHeadspaceRequest});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginSetHeadspace(HeadspaceConfiguration SetHeadspaceRequest, System.AsyncCallback callback, object asyncState) {
            // Returns immediately; the result and any exception are collected by EndSetHeadspace.
            return this.BeginInvoke("SetHeadspace", new object[] {
                        SetHeadspaceRequest}, callback, asyncState);
        }
        
        public object EndSetHeadspace(System.IAsyncResult asyncResult) {
            // Rethrows failures from the asynchronous call before returning the untyped index 0
            // result.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void SetHeadspaceAsync(HeadspaceConfiguration SetHeadspaceRequest) {
            this.SetHeadspaceAsync(SetHeadspaceRequest, null);
        }
        
        public void SetHeadspaceAsync(HeadspaceConfiguration SetHeadspaceRequest, object userState) {
            // The delegate is created once and reused by later SetHeadspaceAsync calls on this
            // proxy.
            if ((this.SetHeadspaceOperationCompleted == null)) {
                this.SetHeadspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetHeadspaceOperationCompleted);
            }
            this.InvokeAsync("SetHeadspace", new object[] {
                        SetHeadspaceRequest}, this.SetHeadspaceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetHeadspaceCompleted only when subscribed; otherwise the completion is dropped.
        /// </summary>
        private void OnSetHeadspaceOperationCompleted(object arg) {
            if ((this.SetHeadspaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetHeadspaceCompleted(this, new SetHeadspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The Readiness value is sent as a bare SetHostReadinessRequest element, and the
        /// SetHostReadinessResponse element is returned untyped.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetHostReadiness", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetHostReadinessResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetHostReadiness([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] Readiness SetHostReadinessRequest) {
            // As with every operation here, the RequestHeaderValue header is attached to this
            // request by the SoapHeader attribute.
            object[] results = this.Invoke("SetHostReadiness", new object[] {
                        SetHostReadinessRequest});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginSetHostReadiness(Readiness SetHostReadinessRequest, System.AsyncCallback callback, object asyncState) {
            // The name string ties this Begin call to the SetHostReadiness metadata, so both must
            // change together.
            return this.BeginInvoke("SetHostReadiness", new object[] {
                        SetHostReadinessRequest}, callback, asyncState);
        }
        
        public object EndSetHostReadiness(System.IAsyncResult asyncResult) {
            // Returns the untyped response value once the call has finished, or throws the call's
            // error.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void SetHostReadinessAsync(Readiness SetHostReadinessRequest) {
            this.SetHostReadinessAsync(SetHostReadinessRequest, null);
        }
        
        public void SetHostReadinessAsync(Readiness SetHostReadinessRequest, object userState) {
            // A separate delegate field keeps readiness completions on their own event.
            if ((this.SetHostReadinessOperationCompleted == null)) {
                this.SetHostReadinessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetHostReadinessOperationCompleted);
            }
            this.InvokeAsync("SetHostReadiness", new object[] {
                        SetHostReadinessRequest}, this.SetHostReadinessOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the caller's userState through, so a handler can match this completion to the
        /// call that started it.
        /// </summary>
        private void OnSetHostReadinessOperationCompleted(object arg) {
            if ((this.SetHostReadinessCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetHostReadinessCompleted(this, new SetHostReadinessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends HydrogenSensorInfo as the bare SetHydrogenSensorInfoRequest element and returns
        /// the SetHydrogenSensorInfoResponse element as an untyped object.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetHydrogenSensorInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetHydrogenSensorInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetHydrogenSensorInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] HydrogenSensorInfo SetHydrogenSensorInfoRequest) {
            // Blocks for the full round trip and throws on any transport, HTTP or SOAP failure.
            object[] results = this.Invoke("SetHydrogenSensorInfo", new object[] {
                        SetHydrogenSensorInfoRequest});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginSetHydrogenSensorInfo(HydrogenSensorInfo SetHydrogenSensorInfoRequest, System.AsyncCallback callback, object asyncState) {
            // Starts the hydrogen-sensor request; pair it with EndSetHydrogenSensorInfo.
            return this.BeginInvoke("SetHydrogenSensorInfo", new object[] {
                        SetHydrogenSensorInfoRequest}, callback, asyncState);
        }
        
        public object EndSetHydrogenSensorInfo(System.IAsyncResult asyncResult) {
            // Returns the untyped result at index 0 after EndInvoke has surfaced any error.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void SetHydrogenSensorInfoAsync(HydrogenSensorInfo SetHydrogenSensorInfoRequest) {
            this.SetHydrogenSensorInfoAsync(SetHydrogenSensorInfoRequest, null);
        }
        
        public void SetHydrogenSensorInfoAsync(HydrogenSensorInfo SetHydrogenSensorInfoRequest, object userState) {
            // Caches the completion delegate on first use for this instance.
            if ((this.SetHydrogenSensorInfoOperationCompleted == null)) {
                this.SetHydrogenSensorInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetHydrogenSensorInfoOperationCompleted);
            }
            this.InvokeAsync("SetHydrogenSensorInfo", new object[] {
                        SetHydrogenSensorInfoRequest}, this.SetHydrogenSensorInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetHydrogenSensorInfoCompleted with the outcome, or does nothing if there are no
        /// subscribers.
        /// </summary>
        private void OnSetHydrogenSensorInfoOperationCompleted(object arg) {
            if ((this.SetHydrogenSensorInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetHydrogenSensorInfoCompleted(this, new SetHydrogenSensorInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response element here is SetInjectionSourceResponse, not BooleanDataType, but the
        /// method still returns bool. The value inside that element is therefore read as a boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetInjectionSource", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetInjectionSourceResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public bool SetInjectionSource([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] SetInjectionSource SetInjectionSourceRequest) {
            // The SetInjectionSource argument shares its type name with this method, and it is
            // sent as a bare SetInjectionSourceRequest element.
            object[] results = this.Invoke("SetInjectionSource", new object[] {
                        SetInjectionSourceRequest});
            // The cast to bool unboxes the deserialized value at index 0.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginSetInjectionSource(SetInjectionSource SetInjectionSourceRequest, System.AsyncCallback callback, object asyncState) {
            // Starts the call; EndSetInjectionSource yields the bool or rethrows the error.
            return this.BeginInvoke("SetInjectionSource", new object[] {
                        SetInjectionSourceRequest}, callback, asyncState);
        }
        
        public bool EndSetInjectionSource(System.IAsyncResult asyncResult) {
            // Blocks if the call is still pending, then returns the service's bool answer.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void SetInjectionSourceAsync(SetInjectionSource SetInjectionSourceRequest) {
            this.SetInjectionSourceAsync(SetInjectionSourceRequest, null);
        }
        
        public void SetInjectionSourceAsync(SetInjectionSource SetInjectionSourceRequest, object userState) {
            // The completion delegate is built once and kept in this operation's own field.
            if ((this.SetInjectionSourceOperationCompleted == null)) {
                this.SetInjectionSourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetInjectionSourceOperationCompleted);
            }
            this.InvokeAsync("SetInjectionSource", new object[] {
                        SetInjectionSourceRequest}, this.SetInjectionSourceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the bool result, wrapped in SetInjectionSourceCompletedEventArgs, to any
        /// subscribed handler.
        /// </summary>
        private void OnSetInjectionSourceOperationCompleted(object arg) {
            if ((this.SetInjectionSourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetInjectionSourceCompleted(this, new SetInjectionSourceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The bool argument is boxed into the argument array and serialized as a
        /// SetInSequenceRequest element holding true or false. As a value type it can never be
        /// absent from the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetInSequence", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetInSequenceResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetInSequence([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] bool SetInSequenceRequest) {
            // The reply is returned untyped. No bool confirmation comes back, even though the
            // request itself is a bool.
            object[] results = this.Invoke("SetInSequence", new object[] {
                        SetInSequenceRequest});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginSetInSequence(bool SetInSequenceRequest, System.AsyncCallback callback, object asyncState) {
            // Boxes the bool argument for BeginInvoke in the same way as the synchronous call.
            return this.BeginInvoke("SetInSequence", new object[] {
                        SetInSequenceRequest}, callback, asyncState);
        }
        
        public object EndSetInSequence(System.IAsyncResult asyncResult) {
            // Returns the untyped index 0 result, or throws the asynchronous call's error.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void SetInSequenceAsync(bool SetInSequenceRequest) {
            this.SetInSequenceAsync(SetInSequenceRequest, null);
        }
        
        public void SetInSequenceAsync(bool SetInSequenceRequest, object userState) {
            // Lazily creates this operation's callback delegate.
            if ((this.SetInSequenceOperationCompleted == null)) {
                this.SetInSequenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetInSequenceOperationCompleted);
            }
            this.InvokeAsync("SetInSequence", new object[] {
                        SetInSequenceRequest}, this.SetInSequenceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetInSequenceCompleted only when a handler is attached.
        /// </summary>
        private void OnSetInSequenceOperationCompleted(object arg) {
            if ((this.SetInSequenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetInSequenceCompleted(this, new SetInSequenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the whole schedule in one request: a wrapper element named InstrumentSchedule in
        /// the GC7890 namespace, holding one unqualified ScheduleEntry child per array entry, in
        /// array order. IsNullable false keeps null entries from being written as nil elements. The
        /// SetInstrumentScheduleResponse element is returned as an untyped object.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetInstrumentSchedule", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetInstrumentScheduleResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetInstrumentSchedule([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [System.Xml.Serialization.XmlArrayItemAttribute("ScheduleEntry", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] InstrumentScheduleEntryType[] InstrumentSchedule) {
            // The array is the single argument, so an empty array still sends the wrapper element,
            // with no ScheduleEntry children.
            object[] results = this.Invoke("SetInstrumentSchedule", new object[] {
                        InstrumentSchedule});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginSetInstrumentSchedule(InstrumentScheduleEntryType[] InstrumentSchedule, System.AsyncCallback callback, object asyncState) {
            // Starts sending the schedule without blocking; EndSetInstrumentSchedule must be
            // called to see whether the call failed.
            return this.BeginInvoke("SetInstrumentSchedule", new object[] {
                        InstrumentSchedule}, callback, asyncState);
        }
        
        public object EndSetInstrumentSchedule(System.IAsyncResult asyncResult) {
            // Returns the untyped response after EndInvoke has rethrown any failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void SetInstrumentScheduleAsync(InstrumentScheduleEntryType[] InstrumentSchedule) {
            this.SetInstrumentScheduleAsync(InstrumentSchedule, null);
        }
        
        public void SetInstrumentScheduleAsync(InstrumentScheduleEntryType[] InstrumentSchedule, object userState) {
            // The delegate is created once per proxy and reused for every later schedule upload.
            if ((this.SetInstrumentScheduleOperationCompleted == null)) {
                this.SetInstrumentScheduleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetInstrumentScheduleOperationCompleted);
            }
            this.InvokeAsync("SetInstrumentSchedule", new object[] {
                        InstrumentSchedule}, this.SetInstrumentScheduleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the schedule call's outcome to SetInstrumentScheduleCompleted handlers. When no
        /// handler is subscribed, a failed upload goes unreported.
        /// </summary>
        private void OnSetInstrumentScheduleOperationCompleted(object arg) {
            if ((this.SetInstrumentScheduleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetInstrumentScheduleCompleted(this, new SetInstrumentScheduleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
