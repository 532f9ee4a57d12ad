/*
 * Exposes remote operations of a SOAP service as methods on the GCDevice client, most of them in
 * three forms: a blocking call, a Begin/End pair, and an event-based Async call with its
 * completion handler. Every form passes the operation name and a one-element argument array to the
 * SoapHttpClientProtocol base. The base class writes the request object as the whole
 * document-literal SOAP body, posts it over HTTP, deserializes the reply and returns it in an
 * array whose first slot is cast to the declared type. The event-based path keeps one lazily
 * created SendOrPostCallback field per operation, which sends the base class's completion to a
 * handler that raises the matching Completed event. Every operation shown except
 * GetConnectionContext attaches the RequestHeaderValue member as a SOAP header, so whatever that
 * member holds at call time travels with those requests.
 */
namespace Agilent.Analytical.WS7890.Client {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Xml;

    public partial class GCDevice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The base class posts here through the operation's SendOrPostCallback once the
        /// ChromatographicAttributesReport exchange ends, whether it succeeded, failed or was
        /// cancelled.
        /// </summary>
        private void OnGetChromatographicAttributesReportOperationCompleted(object arg) {
            // If no handler is attached, the outcome is dropped, including any Error, so callers
            // of the Async form must subscribe to the Completed event before starting the call.
            if ((this.GetChromatographicAttributesReportCompleted != null)) {
                // InvokeAsync always hands its completion callback an InvokeCompletedEventArgs, so
                // this cast holds for callbacks the base class posts; Results carries the
                // deserialized reply, and Error and Cancelled record how the call ended.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four values are forwarded unchanged into the typed event args; a handler
                // should check Error and Cancelled before reading the result, since a failed call
                // need not have produced any Results.
                this.GetChromatographicAttributesReportCompleted(this, new GetChromatographicAttributesReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetClock", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetClockResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public GetClockResponse GetClock([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetClockRequest) {
            // Invoke looks up the SOAP metadata by this name string, so it must match the C#
            // method name exactly. It writes the argument as the bare body element, adds the
            // RequestHeaderValue header, blocks until the reply arrives, and throws a
            // SoapException when the service returns a fault.
            object[] results = this.Invoke("GetClock", new object[] {
                        GetClockRequest});
            // The single return value always sits at index 0, bound from the GetClockResponse
            // element named in the return attribute; the cast only restates the type the
            // serializer was built to read.
            return ((GetClockResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetClock(object GetClockRequest, System.AsyncCallback callback, object asyncState) {
            // Starts the same exchange and returns at once without waiting for the reply; the
            // returned IAsyncResult must later go to EndGetClock on this same instance, and
            // asyncState is available from it inside callback.
            return this.BeginInvoke("GetClock", new object[] {
                        GetClockRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetClockResponse EndGetClock(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the call if it is still running, and any transport error or SOAP
            // fault is rethrown here rather than at BeginGetClock, so failures only surface when
            // End is called.
            object[] results = this.EndInvoke(asyncResult);
            // Same slot-0 rule as the blocking form: one reply element, one typed result.
            return ((GetClockResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetClockAsync(object GetClockRequest) {
            // Sends a null userState. A distinct userState is what lets CancelAsync single out one
            // pending call, so use the two-argument overload when a call may need cancelling.
            this.GetClockAsync(GetClockRequest, null);
        }
        
        /// <remarks/>
        public void GetClockAsync(object GetClockRequest, object userState) {
            // The delegate is created on first use and kept in a field, so every later
            // GetClockAsync call on this instance reuses it rather than allocating a new delegate.
            if ((this.GetClockOperationCompleted == null)) {
                // Binds the completion to OnGetClockOperationCompleted, which turns the raw result
                // into the GetClockCompleted event.
                this.GetClockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClockOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so the GetClockCompleted
            // event is raised back on that context; this method itself returns before the reply
            // arrives.
            this.InvokeAsync("GetClock", new object[] {
                        GetClockRequest}, this.GetClockOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion that InvokeAsync posts and converts it into the public
        /// GetClockCompleted event.
        /// </summary>
        private void OnGetClockOperationCompleted(object arg) {
            // With no subscribers the reply, or its error, is silently discarded.
            if ((this.GetClockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass straight through, so the handler
                // sees exactly the userState given to GetClockAsync and can match the reply to its
                // request.
                this.GetClockCompleted(this, new GetClockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetConnectionContext", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetConnectionContextResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public string GetConnectionContext([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] GetConnectionContextRequest GetConnectionContextRequest) {
            // This operation carries no SoapHeader attribute, so RequestHeaderValue is not sent
            // with it and the call does not depend on what that member holds.
            object[] results = this.Invoke("GetConnectionContext", new object[] {
                        GetConnectionContextRequest});
            // The GetConnectionContextResponse element binds straight to a string, so the result
            // is that element's text content rather than a wrapper object.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetConnectionContext(GetConnectionContextRequest GetConnectionContextRequest, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the header-less exchange; pair it with EndGetConnectionContext
            // on the same instance.
            return this.BeginInvoke("GetConnectionContext", new object[] {
                        GetConnectionContextRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetConnectionContext(System.IAsyncResult asyncResult) {
            // Blocks if the call is still in flight and rethrows any fault raised during the
            // exchange.
            object[] results = this.EndInvoke(asyncResult);
            // The string reply occupies slot 0, as in the blocking form.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetConnectionContextAsync(GetConnectionContextRequest GetConnectionContextRequest) {
            // Forwards with a null userState, which leaves no distinct key for CancelAsync to
            // target.
            this.GetConnectionContextAsync(GetConnectionContextRequest, null);
        }
        
        /// <remarks/>
        public void GetConnectionContextAsync(GetConnectionContextRequest GetConnectionContextRequest, object userState) {
            // The callback field is filled once and then shared by every GetConnectionContextAsync
            // call made on this instance.
            if ((this.GetConnectionContextOperationCompleted == null)) {
                this.GetConnectionContextOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConnectionContextOperationCompleted);
            }
            // Returns immediately; the outcome arrives later through
            // OnGetConnectionContextOperationCompleted on the captured synchronization context.
            this.InvokeAsync("GetConnectionContext", new object[] {
                        GetConnectionContextRequest}, this.GetConnectionContextOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion for GetConnectionContext into its typed Completed event.
        /// </summary>
        private void OnGetConnectionContextOperationCompleted(object arg) {
            // Skips all work when nobody listens, so the result is lost unless a handler is
            // attached first.
            if ((this.GetConnectionContextCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The string reply reaches the handler through the typed args, together with any
                // Error and the original userState.
                this.GetConnectionContextCompleted(this, new GetConnectionContextCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetCPFLabel", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCPFLabelResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public GetCPFLabelResponse GetCPFLabel([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] GetCPFLabelRequest GetCPFLabelRequest) {
            // The request is a typed GetCPFLabelRequest, and with the bare parameter style its
            // serialized form becomes the entire SOAP body under the schema namespace given in the
            // attribute.
            object[] results = this.Invoke("GetCPFLabel", new object[] {
                        GetCPFLabelRequest});
            // Slot 0 holds the GetCPFLabelResponse bound from the reply element of that name.
            return ((GetCPFLabelResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCPFLabel(GetCPFLabelRequest GetCPFLabelRequest, System.AsyncCallback callback, object asyncState) {
            // Begins the GetCPFLabel exchange and returns without waiting; the RequestHeaderValue
            // header is still taken from the method's metadata, because BeginInvoke looks it up by
            // the same name string.
            return this.BeginInvoke("GetCPFLabel", new object[] {
                        GetCPFLabelRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetCPFLabelResponse EndGetCPFLabel(System.IAsyncResult asyncResult) {
            // Completes the call begun by BeginGetCPFLabel, blocking if needed and rethrowing any
            // fault.
            object[] results = this.EndInvoke(asyncResult);
            // Same single-slot cast as the blocking form.
            return ((GetCPFLabelResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetCPFLabelAsync(GetCPFLabelRequest GetCPFLabelRequest) {
            // One-argument overload; the reply reaches GetCPFLabelCompleted with a null UserState.
            this.GetCPFLabelAsync(GetCPFLabelRequest, null);
        }
        
        /// <remarks/>
        public void GetCPFLabelAsync(GetCPFLabelRequest GetCPFLabelRequest, object userState) {
            // Lazily creates the shared completion delegate so repeated async calls reuse one
            // instance.
            if ((this.GetCPFLabelOperationCompleted == null)) {
                this.GetCPFLabelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCPFLabelOperationCompleted);
            }
            // The callback is invoked through the captured synchronization context once the
            // exchange ends, whether it succeeded, failed or was cancelled.
            this.InvokeAsync("GetCPFLabel", new object[] {
                        GetCPFLabelRequest}, this.GetCPFLabelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base class's completion to the public GetCPFLabelCompleted event.
        /// </summary>
        private void OnGetCPFLabelOperationCompleted(object arg) {
            // Without subscribers nothing is raised and the reply is dropped.
            if ((this.GetCPFLabelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw outcome in GetCPFLabelCompletedEventArgs, keeping Error and
                // Cancelled next to the results so the handler can tell success from failure.
                this.GetCPFLabelCompleted(this, new GetCPFLabelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetDatasystemContext", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDatasystemContextResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public DatasystemContext GetDatasystemContext([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetDatasystemContextRequest) {
            // The request parameter is typed object, so what the serializer writes under the
            // GetDatasystemContextRequest element depends on the runtime type of the value passed
            // in; the reply binds directly to DatasystemContext rather than to a response wrapper.
            object[] results = this.Invoke("GetDatasystemContext", new object[] {
                        GetDatasystemContextRequest});
            // Slot 0 is read as a DatasystemContext, the type named in the method signature.
            return ((DatasystemContext)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDatasystemContext(object GetDatasystemContextRequest, System.AsyncCallback callback, object asyncState) {
            // Begins the same call; the object-typed request is serialized when the request is
            // written, exactly as in the blocking form.
            return this.BeginInvoke("GetDatasystemContext", new object[] {
                        GetDatasystemContextRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public DatasystemContext EndGetDatasystemContext(System.IAsyncResult asyncResult) {
            // Finishes the exchange and rethrows any fault or transport error captured while it
            // ran.
            object[] results = this.EndInvoke(asyncResult);
            // Typed like the blocking result.
            return ((DatasystemContext)(results[0]));
        }
        
        /// <remarks/>
        public void GetDatasystemContextAsync(object GetDatasystemContextRequest) {
            // Delegates to the userState overload with null.
            this.GetDatasystemContextAsync(GetDatasystemContextRequest, null);
        }
        
        /// <remarks/>
        public void GetDatasystemContextAsync(object GetDatasystemContextRequest, object userState) {
            // The delegate field is created on the first async call and reused by every later one
            // on this instance.
            if ((this.GetDatasystemContextOperationCompleted == null)) {
                this.GetDatasystemContextOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDatasystemContextOperationCompleted);
            }
            // Starts the exchange on the captured context and returns at once; the result arrives
            // through OnGetDatasystemContextOperationCompleted.
            this.InvokeAsync("GetDatasystemContext", new object[] {
                        GetDatasystemContextRequest}, this.GetDatasystemContextOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that raises GetDatasystemContextCompleted.
        /// </summary>
        private void OnGetDatasystemContextOperationCompleted(object arg) {
            // Returns without effect when the event has no handlers.
            if ((this.GetDatasystemContextCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the DatasystemContext result together with Error, Cancelled
                // and the caller's userState.
                this.GetDatasystemContextCompleted(this, new GetDatasystemContextCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetEffectiveConfiguration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetEffectiveConfigurationResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public GC_Configuration GetEffectiveConfiguration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetEffectiveConfigurationRequest) {
            // Like GetDatasystemContext, this operation takes an object-typed request and returns
            // a domain type, GC_Configuration, directly from its response element.
            object[] results = this.Invoke("GetEffectiveConfiguration", new object[] {
                        GetEffectiveConfigurationRequest});
            // Slot 0 is cast to GC_Configuration.
            return ((GC_Configuration)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEffectiveConfiguration(object GetEffectiveConfigurationRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start; EndGetEffectiveConfiguration must receive this IAsyncResult.
            return this.BeginInvoke("GetEffectiveConfiguration", new object[] {
                        GetEffectiveConfigurationRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public GC_Configuration EndGetEffectiveConfiguration(System.IAsyncResult asyncResult) {
            // Any fault from the service appears here as an exception, not in
            // BeginGetEffectiveConfiguration.
            object[] results = this.EndInvoke(asyncResult);
            // The same single-value cast as the blocking form.
            return ((GC_Configuration)(results[0]));
        }
        
        /// <remarks/>
        public void GetEffectiveConfigurationAsync(object GetEffectiveConfigurationRequest) {
            // Null userState overload.
            this.GetEffectiveConfigurationAsync(GetEffectiveConfigurationRequest, null);
        }
        
        /// <remarks/>
        public void GetEffectiveConfigurationAsync(object GetEffectiveConfigurationRequest, object userState) {
            // Lazily set the shared completion delegate for this operation.
            if ((this.GetEffectiveConfigurationOperationCompleted == null)) {
                this.GetEffectiveConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEffectiveConfigurationOperationCompleted);
            }
            // Queues the call and returns; the reply is delivered on the context captured here.
            this.InvokeAsync("GetEffectiveConfiguration", new object[] {
                        GetEffectiveConfigurationRequest}, this.GetEffectiveConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the completion into the GetEffectiveConfigurationCompleted event.
        /// </summary>
        private void OnGetEffectiveConfigurationOperationCompleted(object arg) {
            // The reply is dropped when no handler is attached.
            if ((this.GetEffectiveConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled travel with the configuration so the handler can check them
                // first.
                this.GetEffectiveConfigurationCompleted(this, new GetEffectiveConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetEMF", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetEMFResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public GetEMFResponse GetEMF([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] _EMF_ID_Type EMF_ID) {
            // The XmlElement attribute gives no element name, so the parameter name EMF_ID becomes
            // the body element's name; renaming this parameter would change what goes on the wire.
            object[] results = this.Invoke("GetEMF", new object[] {
                        EMF_ID});
            // The GetEMFResponse element is deserialized into slot 0.
            return ((GetEMFResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEMF(_EMF_ID_Type EMF_ID, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start; the parameter order here matches the blocking form, with
            // callback and asyncState appended.
            return this.BeginInvoke("GetEMF", new object[] {
                        EMF_ID}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetEMFResponse EndGetEMF(System.IAsyncResult asyncResult) {
            // Blocks if necessary and rethrows any fault from the GetEMF exchange.
            object[] results = this.EndInvoke(asyncResult);
            // Cast matches the declared return element type.
            return ((GetEMFResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetEMFAsync(_EMF_ID_Type EMF_ID) {
            // Convenience overload with a null userState.
            this.GetEMFAsync(EMF_ID, null);
        }
        
        /// <remarks/>
        public void GetEMFAsync(_EMF_ID_Type EMF_ID, object userState) {
            // The completion delegate is created once and shared by later GetEMFAsync calls.
            if ((this.GetEMFOperationCompleted == null)) {
                this.GetEMFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEMFOperationCompleted);
            }
            // Returns immediately; the completion later runs OnGetEMFOperationCompleted on the
            // captured context.
            this.InvokeAsync("GetEMF", new object[] {
                        EMF_ID}, this.GetEMFOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetEMFCompleted from the raw completion data.
        /// </summary>
        private void OnGetEMFOperationCompleted(object arg) {
            // No subscribers means no event and a discarded reply.
            if ((this.GetEMFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args hold the reply alongside Error, Cancelled and the caller's
                // userState.
                this.GetEMFCompleted(this, new GetEMFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetEMF_ErrorThreshold", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("EMF_ThresholdParameterList", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("EMF_Threshold", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public EMF_ThresholdParameterArgs[] GetEMF_ErrorThreshold([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [System.Xml.Serialization.XmlArrayItemAttribute("ID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] _EMF_ID_Type[] GetEMF_ErrorThresholdRequest) {
            // The identifier array is written inside one GetEMF_ErrorThresholdRequest wrapper
            // element, each entry as an unqualified ID child; an empty array still sends an empty
            // wrapper.
            object[] results = this.Invoke("GetEMF_ErrorThreshold", new object[] {
                        GetEMF_ErrorThresholdRequest});
            // The EMF_ThresholdParameterList reply is read back as an array with one entry per
            // EMF_Threshold child, so its length follows what the service returns rather than the
            // number of IDs sent.
            return ((EMF_ThresholdParameterArgs[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEMF_ErrorThreshold(_EMF_ID_Type[] GetEMF_ErrorThresholdRequest, System.AsyncCallback callback, object asyncState) {
            // Starts the threshold query with the same array layout as the blocking form.
            return this.BeginInvoke("GetEMF_ErrorThreshold", new object[] {
                        GetEMF_ErrorThresholdRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public EMF_ThresholdParameterArgs[] EndGetEMF_ErrorThreshold(System.IAsyncResult asyncResult) {
            // Completes the call and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            // Cast to the threshold array element type, as in the blocking form.
            return ((EMF_ThresholdParameterArgs[])(results[0]));
        }
        
        /// <remarks/>
        public void GetEMF_ErrorThresholdAsync(_EMF_ID_Type[] GetEMF_ErrorThresholdRequest) {
            // Null userState overload.
            this.GetEMF_ErrorThresholdAsync(GetEMF_ErrorThresholdRequest, null);
        }
        
        /// <remarks/>
        public void GetEMF_ErrorThresholdAsync(_EMF_ID_Type[] GetEMF_ErrorThresholdRequest, object userState) {
            // The callback field is created once and reused by later calls.
            if ((this.GetEMF_ErrorThresholdOperationCompleted == null)) {
                this.GetEMF_ErrorThresholdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEMF_ErrorThresholdOperationCompleted);
            }
            // Sends the array asynchronously; the result reaches
            // OnGetEMF_ErrorThresholdOperationCompleted on the captured context.
            this.InvokeAsync("GetEMF_ErrorThreshold", new object[] {
                        GetEMF_ErrorThresholdRequest}, this.GetEMF_ErrorThresholdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetEMF_ErrorThresholdCompleted with the deserialized threshold array.
        /// </summary>
        private void OnGetEMF_ErrorThresholdOperationCompleted(object arg) {
            // No handler means the result and any Error are discarded.
            if ((this.GetEMF_ErrorThresholdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged to the typed
                // args.
                this.GetEMF_ErrorThresholdCompleted(this, new GetEMF_ErrorThresholdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetEMF_DescriptionList", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("EMF_MetaDataList", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("MetaData", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public _EMF_MetaData[] GetEMF_MetaData([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] GetEMF_MetaDataRequestType GetEMF_MetaDataRequest) {
            // The SOAP action sent is urn:#GetEMF_DescriptionList, while Invoke is keyed by the C#
            // name GetEMF_MetaData; the string here must follow the method name, and the action
            // must follow the service, so changing either alone breaks the call.
            object[] results = this.Invoke("GetEMF_MetaData", new object[] {
                        GetEMF_MetaDataRequest});
            // The EMF_MetaDataList reply becomes an array, one _EMF_MetaData per MetaData child.
            return ((_EMF_MetaData[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEMF_MetaData(GetEMF_MetaDataRequestType GetEMF_MetaDataRequest, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke uses the same method-name key, so the GetEMF_DescriptionList action
            // applies here too.
            return this.BeginInvoke("GetEMF_MetaData", new object[] {
                        GetEMF_MetaDataRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public _EMF_MetaData[] EndGetEMF_MetaData(System.IAsyncResult asyncResult) {
            // Finishes the metadata request and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            // Same array cast as the blocking form.
            return ((_EMF_MetaData[])(results[0]));
        }
        
        /// <remarks/>
        public void GetEMF_MetaDataAsync(GetEMF_MetaDataRequestType GetEMF_MetaDataRequest) {
            // Forwards with a null userState.
            this.GetEMF_MetaDataAsync(GetEMF_MetaDataRequest, null);
        }
        
        /// <remarks/>
        public void GetEMF_MetaDataAsync(GetEMF_MetaDataRequestType GetEMF_MetaDataRequest, object userState) {
            // Lazily creates the shared completion delegate.
            if ((this.GetEMF_MetaDataOperationCompleted == null)) {
                this.GetEMF_MetaDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEMF_MetaDataOperationCompleted);
            }
            // Asynchronous send under the same name key and action as the blocking form.
            this.InvokeAsync("GetEMF_MetaData", new object[] {
                        GetEMF_MetaDataRequest}, this.GetEMF_MetaDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into GetEMF_MetaDataCompleted.
        /// </summary>
        private void OnGetEMF_MetaDataOperationCompleted(object arg) {
            // Skipped when there are no subscribers.
            if ((this.GetEMF_MetaDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the metadata result together with the error and cancellation state.
                this.GetEMF_MetaDataCompleted(this, new GetEMF_MetaDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetEMF_PrimaryCounters", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetEMF_PrimaryCountersResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("PrimaryCounters", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public _EMF_PrimaryCounter[] GetEMF_PrimaryCounters([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetEMF_PrimaryCountersRequest) {
            // Takes an object-typed request and returns an array bound from the
            // GetEMF_PrimaryCountersResponse wrapper.
            object[] results = this.Invoke("GetEMF_PrimaryCounters", new object[] {
                        GetEMF_PrimaryCountersRequest});
            // Each PrimaryCounters child element becomes one _EMF_PrimaryCounter entry.
            return ((_EMF_PrimaryCounter[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEMF_PrimaryCounters(object GetEMF_PrimaryCountersRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the counter query.
            return this.BeginInvoke("GetEMF_PrimaryCounters", new object[] {
                        GetEMF_PrimaryCountersRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public _EMF_PrimaryCounter[] EndGetEMF_PrimaryCounters(System.IAsyncResult asyncResult) {
            // Blocks if needed and rethrows any fault from the exchange.
            object[] results = this.EndInvoke(asyncResult);
            // Same array cast as the blocking form.
            return ((_EMF_PrimaryCounter[])(results[0]));
        }
        
        /// <remarks/>
        public void GetEMF_PrimaryCountersAsync(object GetEMF_PrimaryCountersRequest) {
            // Null userState overload.
            this.GetEMF_PrimaryCountersAsync(GetEMF_PrimaryCountersRequest, null);
        }
        
        /// <remarks/>
        public void GetEMF_PrimaryCountersAsync(object GetEMF_PrimaryCountersRequest, object userState) {
            // The completion delegate field is created once and shared.
            if ((this.GetEMF_PrimaryCountersOperationCompleted == null)) {
                this.GetEMF_PrimaryCountersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEMF_PrimaryCountersOperationCompleted);
            }
            // Returns immediately; the counters arrive through the completion handler on the
            // captured context.
            this.InvokeAsync("GetEMF_PrimaryCounters", new object[] {
                        GetEMF_PrimaryCountersRequest}, this.GetEMF_PrimaryCountersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetEMF_PrimaryCountersCompleted.
        /// </summary>
        private void OnGetEMF_PrimaryCountersOperationCompleted(object arg) {
            // The reply is discarded when nothing is subscribed.
            if ((this.GetEMF_PrimaryCountersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the counter array with Error, Cancelled and userState.
                this.GetEMF_PrimaryCountersCompleted(this, new GetEMF_PrimaryCountersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetEMF_Status", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetEMF_StatusResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("EMF_List", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public EMF[] GetEMF_Status([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] GetEMF_StatusRequestType GetEMF_StatusRequest) {
            // The typed status request becomes the bare SOAP body; the reply wrapper
            // GetEMF_StatusResponse holds EMF_List children, each read into one EMF.
            object[] results = this.Invoke("GetEMF_Status", new object[] {
                        GetEMF_StatusRequest});
            // Slot 0 is cast to the EMF array.
            return ((EMF[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEMF_Status(GetEMF_StatusRequestType GetEMF_StatusRequest, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the status query.
            return this.BeginInvoke("GetEMF_Status", new object[] {
                        GetEMF_StatusRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public EMF[] EndGetEMF_Status(System.IAsyncResult asyncResult) {
            // Finishes the call and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            // Same array cast as the blocking form.
            return ((EMF[])(results[0]));
        }
        
        /// <remarks/>
        public void GetEMF_StatusAsync(GetEMF_StatusRequestType GetEMF_StatusRequest) {
            // Null userState overload.
            this.GetEMF_StatusAsync(GetEMF_StatusRequest, null);
        }
        
        /// <remarks/>
        public void GetEMF_StatusAsync(GetEMF_StatusRequestType GetEMF_StatusRequest, object userState) {
            // Lazily creates the completion delegate shared by later status calls.
            if ((this.GetEMF_StatusOperationCompleted == null)) {
                this.GetEMF_StatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEMF_StatusOperationCompleted);
            }
            // Queues the status call on the captured context and returns at once.
            this.InvokeAsync("GetEMF_Status", new object[] {
                        GetEMF_StatusRequest}, this.GetEMF_StatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the completion into GetEMF_StatusCompleted.
        /// </summary>
        private void OnGetEMF_StatusOperationCompleted(object arg) {
            // No subscribers, no event.
            if ((this.GetEMF_StatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the EMF array together with Error, Cancelled and userState.
                this.GetEMF_StatusCompleted(this, new GetEMF_StatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetEMF_WarningThreshold", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("EMF_ThresholdParameterList", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("EMF_Threshold", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public EMF_ThresholdParameterArgs[] GetEMF_WarningThreshold([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [System.Xml.Serialization.XmlArrayItemAttribute("ID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] _EMF_ID_Type[] GetEMF_WarningThresholdRequest) {
            // Shares its request array layout and its EMF_ThresholdParameterList reply element
            // with GetEMF_ErrorThreshold; only the method name and SOAP action tell the two apart,
            // so a wrong name string would silently query the other threshold set.
            object[] results = this.Invoke("GetEMF_WarningThreshold", new object[] {
                        GetEMF_WarningThresholdRequest});
            // One EMF_ThresholdParameterArgs per EMF_Threshold child in the reply.
            return ((EMF_ThresholdParameterArgs[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEMF_WarningThreshold(_EMF_ID_Type[] GetEMF_WarningThresholdRequest, System.AsyncCallback callback, object asyncState) {
            // Starts the warning-threshold query without blocking.
            return this.BeginInvoke("GetEMF_WarningThreshold", new object[] {
                        GetEMF_WarningThresholdRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public EMF_ThresholdParameterArgs[] EndGetEMF_WarningThreshold(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the exchange when the call is ended.
            object[] results = this.EndInvoke(asyncResult);
            // Same array cast as the blocking form.
            return ((EMF_ThresholdParameterArgs[])(results[0]));
        }
        
        /// <remarks/>
        public void GetEMF_WarningThresholdAsync(_EMF_ID_Type[] GetEMF_WarningThresholdRequest) {
            // Null userState overload.
            this.GetEMF_WarningThresholdAsync(GetEMF_WarningThresholdRequest, null);
        }
        
        /// <remarks/>
        public void GetEMF_WarningThresholdAsync(_EMF_ID_Type[] GetEMF_WarningThresholdRequest, object userState) {
            // The completion delegate is created once per instance.
            if ((this.GetEMF_WarningThresholdOperationCompleted == null)) {
                this.GetEMF_WarningThresholdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEMF_WarningThresholdOperationCompleted);
            }
            // Asynchronous send; the result arrives through
            // OnGetEMF_WarningThresholdOperationCompleted.
            this.InvokeAsync("GetEMF_WarningThreshold", new object[] {
                        GetEMF_WarningThresholdRequest}, this.GetEMF_WarningThresholdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetEMF_WarningThresholdCompleted.
        /// </summary>
        private void OnGetEMF_WarningThresholdOperationCompleted(object arg) {
            // The result is discarded when no handler is attached.
            if ((this.GetEMF_WarningThresholdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the threshold array, Error, Cancelled and userState to the typed args.
                this.GetEMF_WarningThresholdCompleted(this, new GetEMF_WarningThresholdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetGuardChipInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetGuardChipInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public GuardChipBarcodeData GetGuardChipInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] GuardChipInfoRequest GetGuardChipInfoRequest) {
            // The GuardChipInfoRequest is sent under the element name GetGuardChipInfoRequest,
            // taken from the parameter name, and the reply binds to GuardChipBarcodeData from the
            // GetGuardChipInfoResponse element.
            object[] results = this.Invoke("GetGuardChipInfo", new object[] {
                        GetGuardChipInfoRequest});
            // Slot 0 is cast to GuardChipBarcodeData.
            return ((GuardChipBarcodeData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetGuardChipInfo(GuardChipInfoRequest GetGuardChipInfoRequest, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start; pair it with EndGetGuardChipInfo on this instance.
            return this.BeginInvoke("GetGuardChipInfo", new object[] {
                        GetGuardChipInfoRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public GuardChipBarcodeData EndGetGuardChipInfo(System.IAsyncResult asyncResult) {
            // Blocks if the call is still running and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking form.
            return ((GuardChipBarcodeData)(results[0]));
        }
        
        /// <remarks/>
        public void GetGuardChipInfoAsync(GuardChipInfoRequest GetGuardChipInfoRequest) {
            // Forwards to the userState overload with null, so the GetGuardChipInfoCompleted event
            // reports a null UserState.
            this.GetGuardChipInfoAsync(GetGuardChipInfoRequest, null);
        }
    }
}
