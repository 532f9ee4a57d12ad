/*
 * Client-side calls for fourteen SOAP operations of the GC7890 instrument service, all routed
 * through the SoapHttpClientProtocol base class. Most operations come in three styles: a blocking
 * call over Invoke, a Begin/End pair over BeginInvoke and EndInvoke, and an event-based Async
 * method over InvokeAsync; SetDatasystemContext has only the blocking call and its Begin method
 * here. Every operation sends the RequestHeaderValue member as a SOAP header and puts its single
 * argument directly in the message body. Each reply is taken from index 0 of the object array the
 * base class returns and cast to the declared return type. In the event-based style, a
 * per-operation SendOrPostCallback field is created on first use, and the matching On...Completed
 * handler rewraps the base completion arguments in an operation-specific type before raising the
 * Completed event.
 */
namespace Agilent.Analytical.WS7890.Client {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class GCDevice : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// These attributes bind the method to the PrepareSamples operation. SoapHeaderAttribute
        /// makes the base class write the RequestHeaderValue member into the outgoing header. The
        /// action string becomes the SOAPAction. Literal use serializes the argument by schema
        /// rather than SOAP encoding. Bare style writes the argument as the body element itself,
        /// without an enclosing operation element. The return attribute names the reply element to
        /// read.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#PrepareSamples", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PrepareSamplesResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object PrepareSamples([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object PrepareSamplesRequest) {
            // Invoke blocks until the reply arrives. The string must match this method's name,
            // because the base class uses it to find the method's SOAP attributes. A SOAP fault
            // from the service is thrown here as a SoapException.
            object[] results = this.Invoke("PrepareSamples", new object[] {
                        PrepareSamplesRequest});
            // With Bare style and one return value, the reply element is the only entry in the
            // results array, so index 0 is the whole response.
            return ((object)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginPrepareSamples(object PrepareSamplesRequest, System.AsyncCallback callback, object asyncState) {
            // Sends the same request without blocking the caller. The callback runs once the reply
            // arrives, and asyncState is handed back through the returned IAsyncResult. The
            // outcome must be collected by passing that IAsyncResult to EndPrepareSamples.
            return this.BeginInvoke("PrepareSamples", new object[] {
                        PrepareSamplesRequest}, callback, asyncState);
        }

        /// <remarks/>
        public object EndPrepareSamples(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the request started by BeginPrepareSamples to finish. It throws
            // any error that request hit, and otherwise returns a results array shaped like the
            // one from Invoke.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }

        /// <remarks/>
        public void PrepareSamplesAsync(object PrepareSamplesRequest) {
            // The completion event will carry null as UserState, so concurrent calls made through
            // this overload can't be told apart by it.
            this.PrepareSamplesAsync(PrepareSamplesRequest, null);
        }

        /// <remarks/>
        public void PrepareSamplesAsync(object PrepareSamplesRequest, object userState) {
            // The completion delegate is built once per client instance and then reused by every
            // later PrepareSamplesAsync call.
            if ((this.PrepareSamplesOperationCompleted == null)) {
                this.PrepareSamplesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrepareSamplesOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply or an error arrives, the base class
            // posts to PrepareSamplesOperationCompleted with an InvokeCompletedEventArgs. The post
            // goes through the synchronization context captured at call time, so a UI caller gets
            // the completion on its own thread.
            this.InvokeAsync("PrepareSamples", new object[] {
                        PrepareSamplesRequest}, this.PrepareSamplesOperationCompleted, userState);
        }
        
        private void OnPrepareSamplesOperationCompleted(object arg) {
            // If nothing has subscribed to PrepareSamplesCompleted, the result and any error are
            // dropped without notice.
            if ((this.PrepareSamplesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through unchanged, so a handler must check both
                // before it reads the result.
                this.PrepareSamplesCompleted(this, new PrepareSamplesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// ReadDisplay takes an untyped request but declares a typed return. The reply element
        /// named in the return attribute is therefore deserialized into a ReadDisplayResponse
        /// instead of being left as a plain object.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ReadDisplay", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ReadDisplayResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public ReadDisplayResponse ReadDisplay([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object ReadDisplayRequest) {
            // The argument travels in a one-element array. With Bare style it becomes the entire
            // request body.
            object[] results = this.Invoke("ReadDisplay", new object[] {
                        ReadDisplayRequest});
            // This is an explicit reference cast. A result of another type would throw
            // InvalidCastException; a null result passes through as null.
            return ((ReadDisplayResponse)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginReadDisplay(object ReadDisplayRequest, System.AsyncCallback callback, object asyncState) {
            // Like the blocking call, but the caller keeps running; the returned IAsyncResult is
            // the handle EndReadDisplay needs.
            return this.BeginInvoke("ReadDisplay", new object[] {
                        ReadDisplayRequest}, callback, asyncState);
        }

        /// <remarks/>
        public ReadDisplayResponse EndReadDisplay(System.IAsyncResult asyncResult) {
            // Applies the same ReadDisplayResponse cast as the blocking call, after waiting for
            // completion.
            object[] results = this.EndInvoke(asyncResult);
            return ((ReadDisplayResponse)(results[0]));
        }

        /// <remarks/>
        public void ReadDisplayAsync(object ReadDisplayRequest) {
            // Delegates to the two-argument overload with no user state.
            this.ReadDisplayAsync(ReadDisplayRequest, null);
        }

        /// <remarks/>
        public void ReadDisplayAsync(object ReadDisplayRequest, object userState) {
            // Lazy creation keeps one delegate per instance for this operation, instead of
            // allocating a new one for each call.
            if ((this.ReadDisplayOperationCompleted == null)) {
                this.ReadDisplayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadDisplayOperationCompleted);
            }
            // The userState given here comes back unchanged in the completion event's UserState,
            // which lets a caller match replies to requests.
            this.InvokeAsync("ReadDisplay", new object[] {
                        ReadDisplayRequest}, this.ReadDisplayOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once ReadDisplayAsync finishes, whether it succeeded,
        /// failed or was cancelled.
        /// </summary>
        private void OnReadDisplayOperationCompleted(object arg) {
            if ((this.ReadDisplayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // ReadDisplayCompletedEventArgs receives the raw Results array together with the
                // error, cancel flag and user state.
                this.ReadDisplayCompleted(this, new ReadDisplayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Reboot is the first operation here with a typed request, a RebootRequest. Its reply is
        /// still read as an untyped object from the RebootResponse element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#Reboot", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("RebootResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object Reboot([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] RebootRequest RebootRequest) {
            // The RebootRequest instance is serialized by XmlSerializer as the body element, in
            // the service namespace given on the parameter.
            object[] results = this.Invoke("Reboot", new object[] {
                        RebootRequest});
            // The reply is returned as whatever object the deserializer produced, without any cast
            // to a specific type.
            return ((object)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginReboot(RebootRequest RebootRequest, System.AsyncCallback callback, object asyncState) {
            // Starts Reboot without waiting; finish it with EndReboot on the same IAsyncResult.
            return this.BeginInvoke("Reboot", new object[] {
                        RebootRequest}, callback, asyncState);
        }

        /// <remarks/>
        public object EndReboot(System.IAsyncResult asyncResult) {
            // Blocks until the reboot request completes, unless it already has.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }

        /// <remarks/>
        public void RebootAsync(RebootRequest RebootRequest) {
            // Delegates to the two-argument overload, passing null as userState.
            this.RebootAsync(RebootRequest, null);
        }

        /// <remarks/>
        public void RebootAsync(RebootRequest RebootRequest, object userState) {
            // Reused across calls; only the first RebootAsync on this instance creates the
            // delegate.
            if ((this.RebootOperationCompleted == null)) {
                this.RebootOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRebootOperationCompleted);
            }
            // The operation name here must match the synchronous method's name, because the base
            // class looks up the serialization settings by that name.
            this.InvokeAsync("Reboot", new object[] {
                        RebootRequest}, this.RebootOperationCompleted, userState);
        }
        
        private void OnRebootOperationCompleted(object arg) {
            // The event is raised only when a handler is attached.
            if ((this.RebootCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The base arguments are rewrapped, so handlers receive the operation-specific
                // RebootCompletedEventArgs type.
                this.RebootCompleted(this, new RebootCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// ReleaseLicense is untyped in both directions: an object request in the body and an
        /// object reply from the ReleaseLicenseResponse element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ReleaseLicense", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ReleaseLicenseResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object ReleaseLicense([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object ReleaseLicenseRequest) {
            // A blocking round trip; faults are thrown as SoapException.
            object[] results = this.Invoke("ReleaseLicense", new object[] {
                        ReleaseLicenseRequest});
            // The object from index 0 is returned as is.
            return ((object)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginReleaseLicense(object ReleaseLicenseRequest, System.AsyncCallback callback, object asyncState) {
            // The async counterpart of ReleaseLicense; callback and asyncState are passed straight
            // to BeginInvoke.
            return this.BeginInvoke("ReleaseLicense", new object[] {
                        ReleaseLicenseRequest}, callback, asyncState);
        }

        /// <remarks/>
        public object EndReleaseLicense(System.IAsyncResult asyncResult) {
            // Must be given the IAsyncResult that BeginReleaseLicense returned.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }

        /// <remarks/>
        public void ReleaseLicenseAsync(object ReleaseLicenseRequest) {
            // No user state is supplied, so the completion event's UserState is null.
            this.ReleaseLicenseAsync(ReleaseLicenseRequest, null);
        }

        /// <remarks/>
        public void ReleaseLicenseAsync(object ReleaseLicenseRequest, object userState) {
            // Creates this operation's completion delegate only on the first call.
            if ((this.ReleaseLicenseOperationCompleted == null)) {
                this.ReleaseLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReleaseLicenseOperationCompleted);
            }
            // Completion is delivered through ReleaseLicenseOperationCompleted.
            this.InvokeAsync("ReleaseLicense", new object[] {
                        ReleaseLicenseRequest}, this.ReleaseLicenseOperationCompleted, userState);
        }
        
        private void OnReleaseLicenseOperationCompleted(object arg) {
            // Without a subscriber, the outcome of ReleaseLicenseAsync is discarded.
            if ((this.ReleaseLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancel flag and user state unchanged.
                this.ReleaseLicenseCompleted(this, new ReleaseLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// RemoveUserDefinedEMF sends one _EMF_ID_Type as the body and reads the reply from a
        /// BooleanDataType element into a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#RemoveUserDefinedEMF", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("BooleanDataType", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public bool RemoveUserDefinedEMF([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] _EMF_ID_Type RemoveUserDefinedEMF_Request) {
            // The ID value is the only body element.
            object[] results = this.Invoke("RemoveUserDefinedEMF", new object[] {
                        RemoveUserDefinedEMF_Request});
            // This is an unboxing cast, so results[0] must hold a boxed bool. A null there would
            // throw NullReferenceException, and any other type would throw InvalidCastException.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginRemoveUserDefinedEMF(_EMF_ID_Type RemoveUserDefinedEMF_Request, System.AsyncCallback callback, object asyncState) {
            // Starts the removal asynchronously; the bool result is only available through
            // EndRemoveUserDefinedEMF.
            return this.BeginInvoke("RemoveUserDefinedEMF", new object[] {
                        RemoveUserDefinedEMF_Request}, callback, asyncState);
        }

        /// <remarks/>
        public bool EndRemoveUserDefinedEMF(System.IAsyncResult asyncResult) {
            // Waits for completion and applies the same unboxing as the blocking call.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void RemoveUserDefinedEMFAsync(_EMF_ID_Type RemoveUserDefinedEMF_Request) {
            // Delegates with a null user state.
            this.RemoveUserDefinedEMFAsync(RemoveUserDefinedEMF_Request, null);
        }

        /// <remarks/>
        public void RemoveUserDefinedEMFAsync(_EMF_ID_Type RemoveUserDefinedEMF_Request, object userState) {
            // One delegate per instance serves every RemoveUserDefinedEMFAsync call.
            if ((this.RemoveUserDefinedEMFOperationCompleted == null)) {
                this.RemoveUserDefinedEMFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveUserDefinedEMFOperationCompleted);
            }
            // Returns immediately; the bool reaches subscribers inside
            // RemoveUserDefinedEMFCompletedEventArgs.
            this.InvokeAsync("RemoveUserDefinedEMF", new object[] {
                        RemoveUserDefinedEMF_Request}, this.RemoveUserDefinedEMFOperationCompleted, userState);
        }
        
        private void OnRemoveUserDefinedEMFOperationCompleted(object arg) {
            // Skipped when no handler is attached, so the bool result is lost.
            if ((this.RemoveUserDefinedEMFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is passed in raw; any conversion to bool happens inside the
                // event argument type.
                this.RemoveUserDefinedEMFCompleted(this, new RemoveUserDefinedEMFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// RequestLicense is typed at both ends: a LicenseRequest goes out and a
        /// RequestLicenseResponse comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#RequestLicense", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("RequestLicenseResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public RequestLicenseResponse RequestLicense([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] LicenseRequest LicenseRequest) {
            // The LicenseRequest is serialized as the Bare body element.
            object[] results = this.Invoke("RequestLicense", new object[] {
                        LicenseRequest});
            // The reference cast throws InvalidCastException if the reply has a different type;
            // null passes through.
            return ((RequestLicenseResponse)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginRequestLicense(LicenseRequest LicenseRequest, System.AsyncCallback callback, object asyncState) {
            // Starts RequestLicense asynchronously; pair it with EndRequestLicense.
            return this.BeginInvoke("RequestLicense", new object[] {
                        LicenseRequest}, callback, asyncState);
        }

        /// <remarks/>
        public RequestLicenseResponse EndRequestLicense(System.IAsyncResult asyncResult) {
            // Returns the same typed response as the blocking call once the request completes.
            object[] results = this.EndInvoke(asyncResult);
            return ((RequestLicenseResponse)(results[0]));
        }

        /// <remarks/>
        public void RequestLicenseAsync(LicenseRequest LicenseRequest) {
            // Delegates to the two-argument overload with no user state.
            this.RequestLicenseAsync(LicenseRequest, null);
        }

        /// <remarks/>
        public void RequestLicenseAsync(LicenseRequest LicenseRequest, object userState) {
            // Built on first use and kept for later calls.
            if ((this.RequestLicenseOperationCompleted == null)) {
                this.RequestLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequestLicenseOperationCompleted);
            }
            // Completion is posted through the synchronization context of the calling thread.
            this.InvokeAsync("RequestLicense", new object[] {
                        LicenseRequest}, this.RequestLicenseOperationCompleted, userState);
        }
        
        private void OnRequestLicenseOperationCompleted(object arg) {
            // Nothing is raised when RequestLicenseCompleted has no handler.
            if ((this.RequestLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive the base completion data wrapped in
                // RequestLicenseCompletedEventArgs.
                this.RequestLicenseCompleted(this, new RequestLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// ResetEMF takes an array. XmlArrayAttribute writes one wrapper element in the service
        /// namespace, and each entry becomes an unqualified ID child. For example, two IDs produce
        /// one wrapper holding two ID elements, and an empty array produces an empty wrapper.
        /// IsNullable=false means a null entry is not written as an xsi:nil element. The reply is
        /// read from a BooleanDataType element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ResetEMF", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("BooleanDataType", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public bool ResetEMF([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [System.Xml.Serialization.XmlArrayItemAttribute("ID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] _EMF_ID_Type[] ResetEMF_Request) {
            // The whole array is one argument and forms the single Bare body element.
            object[] results = this.Invoke("ResetEMF", new object[] {
                        ResetEMF_Request});
            // Unboxing cast: the reply must deserialize to a bool.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginResetEMF(_EMF_ID_Type[] ResetEMF_Request, System.AsyncCallback callback, object asyncState) {
            // Sends the same array request without blocking.
            return this.BeginInvoke("ResetEMF", new object[] {
                        ResetEMF_Request}, callback, asyncState);
        }

        /// <remarks/>
        public bool EndResetEMF(System.IAsyncResult asyncResult) {
            // Waits for completion and unboxes the bool result.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void ResetEMFAsync(_EMF_ID_Type[] ResetEMF_Request) {
            // The completion event will carry null as UserState.
            this.ResetEMFAsync(ResetEMF_Request, null);
        }

        /// <remarks/>
        public void ResetEMFAsync(_EMF_ID_Type[] ResetEMF_Request, object userState) {
            // This operation's completion delegate is created only once per instance.
            if ((this.ResetEMFOperationCompleted == null)) {
                this.ResetEMFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetEMFOperationCompleted);
            }
            // The array reference is stored in the argument array and serialized when the request
            // is sent. Changing its entries before that could alter what gets sent.
            this.InvokeAsync("ResetEMF", new object[] {
                        ResetEMF_Request}, this.ResetEMFOperationCompleted, userState);
        }
        
        private void OnResetEMFOperationCompleted(object arg) {
            // The ResetEMF result is dropped if no handler is attached.
            if ((this.ResetEMFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results for ResetEMFCompleted subscribers.
                this.ResetEMFCompleted(this, new ResetEMFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// SendKeystrokes sends its string as the text of a Keystrokes element in the service
        /// namespace. XmlSerializer escapes characters such as &lt; and &amp; as it writes. The
        /// reply is untyped.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SendKeystrokes", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SendKeystrokesResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SendKeystrokes([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] string Keystrokes) {
            // Blocks until the service acknowledges the keystrokes.
            object[] results = this.Invoke("SendKeystrokes", new object[] {
                        Keystrokes});
            // The untyped reply object is returned without a cast.
            return ((object)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSendKeystrokes(string Keystrokes, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form; the string is captured in the argument array at this point.
            return this.BeginInvoke("SendKeystrokes", new object[] {
                        Keystrokes}, callback, asyncState);
        }

        /// <remarks/>
        public object EndSendKeystrokes(System.IAsyncResult asyncResult) {
            // Finishes a BeginSendKeystrokes call and throws any error it hit.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }

        /// <remarks/>
        public void SendKeystrokesAsync(string Keystrokes) {
            // Delegates with null user state.
            this.SendKeystrokesAsync(Keystrokes, null);
        }

        /// <remarks/>
        public void SendKeystrokesAsync(string Keystrokes, object userState) {
            // Reuses the delegate after the first call on this instance.
            if ((this.SendKeystrokesOperationCompleted == null)) {
                this.SendKeystrokesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendKeystrokesOperationCompleted);
            }
            // Completion is routed through OnSendKeystrokesOperationCompleted.
            this.InvokeAsync("SendKeystrokes", new object[] {
                        Keystrokes}, this.SendKeystrokesOperationCompleted, userState);
        }
        
        private void OnSendKeystrokesOperationCompleted(object arg) {
            // With no handler attached, the reply and any error are discarded.
            if ((this.SendKeystrokesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive SendKeystrokesCompletedEventArgs built from the base result.
                this.SendKeystrokesCompleted(this, new SendKeystrokesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// SetAnalogOutInfo sends an array of AnalogOutChannel inside a single wrapper element.
        /// Each entry is written as an unqualified element named Channels, and IsNullable=false
        /// keeps null entries from being written as nil elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetAnalogOutInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetAnalogOutInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetAnalogOutInfo([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Channels", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] AnalogOutChannel[] SetAnalogOutInfoRequest) {
            // The channel array is the only argument and becomes the Bare body.
            object[] results = this.Invoke("SetAnalogOutInfo", new object[] {
                        SetAnalogOutInfoRequest});
            // The untyped reply is returned unchanged.
            return ((object)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSetAnalogOutInfo(AnalogOutChannel[] SetAnalogOutInfoRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of SetAnalogOutInfo; finish it with EndSetAnalogOutInfo.
            return this.BeginInvoke("SetAnalogOutInfo", new object[] {
                        SetAnalogOutInfoRequest}, callback, asyncState);
        }

        /// <remarks/>
        public object EndSetAnalogOutInfo(System.IAsyncResult asyncResult) {
            // Waits for the channel update to complete.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }

        /// <remarks/>
        public void SetAnalogOutInfoAsync(AnalogOutChannel[] SetAnalogOutInfoRequest) {
            // Delegates to the overload that takes a user state, passing null.
            this.SetAnalogOutInfoAsync(SetAnalogOutInfoRequest, null);
        }

        /// <remarks/>
        public void SetAnalogOutInfoAsync(AnalogOutChannel[] SetAnalogOutInfoRequest, object userState) {
            // Created once per instance, then shared by later calls.
            if ((this.SetAnalogOutInfoOperationCompleted == null)) {
                this.SetAnalogOutInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetAnalogOutInfoOperationCompleted);
            }
            // Returns at once; the outcome arrives through SetAnalogOutInfoCompleted.
            this.InvokeAsync("SetAnalogOutInfo", new object[] {
                        SetAnalogOutInfoRequest}, this.SetAnalogOutInfoOperationCompleted, userState);
        }
        
        private void OnSetAnalogOutInfoOperationCompleted(object arg) {
            // No event is raised without a subscriber.
            if ((this.SetAnalogOutInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw completion data to SetAnalogOutInfoCompletedEventArgs.
                this.SetAnalogOutInfoCompleted(this, new SetAnalogOutInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// SetClock is the only operation here with a value-type argument. The DateTime is written
        /// by XmlSerializer as the text of the SetClockRequest element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetClock", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetClockResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetClock([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] System.DateTime SetClockRequest) {
            // The DateTime is boxed into the argument array before it is sent.
            object[] results = this.Invoke("SetClock", new object[] {
                        SetClockRequest});
            // The reply is returned as an untyped object.
            return ((object)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSetClock(System.DateTime SetClockRequest, System.AsyncCallback callback, object asyncState) {
            // Starts SetClock asynchronously with the boxed DateTime.
            return this.BeginInvoke("SetClock", new object[] {
                        SetClockRequest}, callback, asyncState);
        }

        /// <remarks/>
        public object EndSetClock(System.IAsyncResult asyncResult) {
            // Waits for the clock request started by BeginSetClock.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }

        /// <remarks/>
        public void SetClockAsync(System.DateTime SetClockRequest) {
            // Delegates with null as userState.
            this.SetClockAsync(SetClockRequest, null);
        }

        /// <remarks/>
        public void SetClockAsync(System.DateTime SetClockRequest, object userState) {
            // Lazily creates and then reuses this operation's completion delegate.
            if ((this.SetClockOperationCompleted == null)) {
                this.SetClockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetClockOperationCompleted);
            }
            // Completion is marshalled back to the calling thread's synchronization context.
            this.InvokeAsync("SetClock", new object[] {
                        SetClockRequest}, this.SetClockOperationCompleted, userState);
        }
        
        private void OnSetClockOperationCompleted(object arg) {
            // Skipped when SetClockCompleted has no handler.
            if ((this.SetClockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base completion arguments for SetClock handlers.
                this.SetClockCompleted(this, new SetClockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// SetColumnCalibration sends a CalibrationInfo instance as the body element and reads an
        /// untyped reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetColumnCalibration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetColumnCalibrationResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetColumnCalibration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] CalibrationInfo SetColumnCalibrationRequest) {
            // A blocking call; the CalibrationInfo is serialized by XmlSerializer when the request
            // is written.
            object[] results = this.Invoke("SetColumnCalibration", new object[] {
                        SetColumnCalibrationRequest});
            // The untyped reply is returned without conversion.
            return ((object)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSetColumnCalibration(CalibrationInfo SetColumnCalibrationRequest, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form; collect the outcome with EndSetColumnCalibration.
            return this.BeginInvoke("SetColumnCalibration", new object[] {
                        SetColumnCalibrationRequest}, callback, asyncState);
        }

        /// <remarks/>
        public object EndSetColumnCalibration(System.IAsyncResult asyncResult) {
            // Throws any error from the BeginSetColumnCalibration request.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }

        /// <remarks/>
        public void SetColumnCalibrationAsync(CalibrationInfo SetColumnCalibrationRequest) {
            // Delegates with no user state.
            this.SetColumnCalibrationAsync(SetColumnCalibrationRequest, null);
        }

        /// <remarks/>
        public void SetColumnCalibrationAsync(CalibrationInfo SetColumnCalibrationRequest, object userState) {
            // Only the first call on this instance allocates the delegate.
            if ((this.SetColumnCalibrationOperationCompleted == null)) {
                this.SetColumnCalibrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetColumnCalibrationOperationCompleted);
            }
            // Posts to OnSetColumnCalibrationOperationCompleted when done.
            this.InvokeAsync("SetColumnCalibration", new object[] {
                        SetColumnCalibrationRequest}, this.SetColumnCalibrationOperationCompleted, userState);
        }
        
        private void OnSetColumnCalibrationOperationCompleted(object arg) {
            // The outcome is ignored if there are no subscribers.
            if ((this.SetColumnCalibrationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get SetColumnCalibrationCompletedEventArgs.
                this.SetColumnCalibrationCompleted(this, new SetColumnCalibrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// SetColumnInfo sends a ColumnBarcodeData instance as the body element; the reply is
        /// untyped.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetColumnInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetColumnInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetColumnInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] ColumnBarcodeData SetColumnInfoRequest) {
            // A blocking round trip through Invoke.
            object[] results = this.Invoke("SetColumnInfo", new object[] {
                        SetColumnInfoRequest});
            // Returns the deserialized reply as a plain object.
            return ((object)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSetColumnInfo(ColumnBarcodeData SetColumnInfoRequest, System.AsyncCallback callback, object asyncState) {
            // Starts SetColumnInfo without blocking.
            return this.BeginInvoke("SetColumnInfo", new object[] {
                        SetColumnInfoRequest}, callback, asyncState);
        }

        /// <remarks/>
        public object EndSetColumnInfo(System.IAsyncResult asyncResult) {
            // Completes the request started by BeginSetColumnInfo.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }

        /// <remarks/>
        public void SetColumnInfoAsync(ColumnBarcodeData SetColumnInfoRequest) {
            // Delegates with null as userState.
            this.SetColumnInfoAsync(SetColumnInfoRequest, null);
        }

        /// <remarks/>
        public void SetColumnInfoAsync(ColumnBarcodeData SetColumnInfoRequest, object userState) {
            // Creates the completion delegate on first use.
            if ((this.SetColumnInfoOperationCompleted == null)) {
                this.SetColumnInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetColumnInfoOperationCompleted);
            }
            // Completion is delivered through SetColumnInfoOperationCompleted.
            this.InvokeAsync("SetColumnInfo", new object[] {
                        SetColumnInfoRequest}, this.SetColumnInfoOperationCompleted, userState);
        }
        
        private void OnSetColumnInfoOperationCompleted(object arg) {
            // No handler means no notification.
            if ((this.SetColumnInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Rewraps the base results for SetColumnInfoCompleted.
                this.SetColumnInfoCompleted(this, new SetColumnInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// SetCPFLabel takes a typed SetCPFLabelRequest whose parameter name matches its type name.
        /// The reply is untyped.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetCPFLabel", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetCPFLabelResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetCPFLabel([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] SetCPFLabelRequest SetCPFLabelRequest) {
            // The request object is the Bare body element.
            object[] results = this.Invoke("SetCPFLabel", new object[] {
                        SetCPFLabelRequest});
            // Returns the untyped reply.
            return ((object)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSetCPFLabel(SetCPFLabelRequest SetCPFLabelRequest, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of SetCPFLabel.
            return this.BeginInvoke("SetCPFLabel", new object[] {
                        SetCPFLabelRequest}, callback, asyncState);
        }

        /// <remarks/>
        public object EndSetCPFLabel(System.IAsyncResult asyncResult) {
            // Waits for and returns the SetCPFLabel reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }

        /// <remarks/>
        public void SetCPFLabelAsync(SetCPFLabelRequest SetCPFLabelRequest) {
            // Delegates with no user state.
            this.SetCPFLabelAsync(SetCPFLabelRequest, null);
        }

        /// <remarks/>
        public void SetCPFLabelAsync(SetCPFLabelRequest SetCPFLabelRequest, object userState) {
            // Reuses this operation's delegate after the first call.
            if ((this.SetCPFLabelOperationCompleted == null)) {
                this.SetCPFLabelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCPFLabelOperationCompleted);
            }
            // Returns immediately; the result reaches SetCPFLabelCompleted subscribers.
            this.InvokeAsync("SetCPFLabel", new object[] {
                        SetCPFLabelRequest}, this.SetCPFLabelOperationCompleted, userState);
        }
        
        private void OnSetCPFLabelOperationCompleted(object arg) {
            // Dropped when nothing is subscribed.
            if ((this.SetCPFLabelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in SetCPFLabelCompletedEventArgs.
                this.SetCPFLabelCompleted(this, new SetCPFLabelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// SetDatasystemContext sends a DatasystemContext as the body element, with the usual
        /// request header, and reads an untyped reply from the SetDatasystemContextResponse
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetDatasystemContext", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetDatasystemContextResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetDatasystemContext([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] DatasystemContext SetDatasystemContextRequest) {
            // Blocks until the service replies; faults are thrown as SoapException.
            object[] results = this.Invoke("SetDatasystemContext", new object[] {
                        SetDatasystemContextRequest});
            // The untyped reply object from index 0 is returned as is.
            return ((object)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSetDatasystemContext(DatasystemContext SetDatasystemContextRequest, System.AsyncCallback callback, object asyncState) {
            // Starts the request without blocking. The returned IAsyncResult is the caller's only
            // handle for waiting on it and for passing it to EndInvoke.
            return this.BeginInvoke("SetDatasystemContext", new object[] {
                        SetDatasystemContextRequest}, callback, asyncState);
        }
    }
}
