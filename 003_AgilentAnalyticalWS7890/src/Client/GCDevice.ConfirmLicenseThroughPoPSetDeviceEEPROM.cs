/*
 * Exposes operations of the instrument's SOAP web service as client methods on GCDevice, which
 * derives from SoapHttpClientProtocol. Each synchronous method carries the SOAP attributes for its
 * operation, calls Invoke with the operation name and casts element 0 of the returned array to the
 * reply type. Begin/End pairs run the same exchange through BeginInvoke and EndInvoke. The Async
 * overloads call InvokeAsync with a SendOrPostCallback field that is created on first use, and a
 * matching On...OperationCompleted handler turns the framework's InvokeCompletedEventArgs into
 * that operation's Completed event. All call styles of one operation pass the same name string, so
 * they all use the SOAP settings of the synchronous method with that name.
 */
namespace Agilent.Analytical.WS7890.Client {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Xml;
    
    
    public partial class GCDevice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public void ClearDSAMethodsAsync(object ClearDSAMethodsRequest, object userState) {
            // The callback delegate is created on the first async call and stored in the field.
            // Later calls reuse that one instance instead of allocating a new delegate each time.
            if ((this.ClearDSAMethodsOperationCompleted == null)) {
                // InvokeAsync posts this callback through the SynchronizationContext captured when
                // the call starts. A call made on a UI thread therefore has its handler run back
                // on that thread.
                this.ClearDSAMethodsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearDSAMethodsOperationCompleted);
            }
            // The string must match a method on this class that carries the SOAP attributes for
            // ClearDSAMethods, because the framework finds the operation's settings by that name.
            // userState tags the call: a non-null state already used by another outstanding call
            // makes InvokeAsync throw, while null may be shared by overlapping calls.
            this.InvokeAsync("ClearDSAMethods", new object[] {
                        ClearDSAMethodsRequest}, this.ClearDSAMethodsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs as the completion callback handed to InvokeAsync; arg is the
        /// InvokeCompletedEventArgs that the framework built for the finished exchange.
        /// </summary>
        private void OnClearDSAMethodsOperationCompleted(object arg) {
            // With no subscriber, the outcome, including any error, is dropped without notice. The
            // check also keeps the handler from invoking a null delegate.
            if ((this.ClearDSAMethodsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged. A failed
                // or cancelled call still raises the event, with Error set or Cancelled true,
                // instead of throwing on this thread.
                this.ClearDSAMethodsCompleted(this, new ClearDSAMethodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ConfirmLicense", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ConfirmLicenseResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public Owner ConfirmLicense([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object ConfirmLicenseRequest) {
            // Blocks until the reply arrives. Because the style is bare and the XmlElement
            // attribute names no element, the request goes out as an element named after the
            // parameter, ConfirmLicenseRequest, in the schema namespace. A SOAP fault or a
            // transport failure surfaces as an exception from Invoke, never as a return value.
            object[] results = this.Invoke("ConfirmLicense", new object[] {
                        ConfirmLicenseRequest});
            // Element 0 holds the deserialized ConfirmLicenseResponse element. A null element
            // yields null, and a value of any other type throws InvalidCastException.
            return ((Owner)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginConfirmLicense(object ConfirmLicenseRequest, System.AsyncCallback callback, object asyncState) {
            // Starts the same ConfirmLicense exchange without blocking. The returned IAsyncResult
            // must later be passed to EndConfirmLicense to collect the reply, and callback, if
            // given, runs once the exchange finishes.
            return this.BeginInvoke("ConfirmLicense", new object[] {
                        ConfirmLicenseRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public Owner EndConfirmLicense(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running and rethrows any error from the
            // exchange, so failures of a Begin call show up here rather than in
            // BeginConfirmLicense.
            object[] results = this.EndInvoke(asyncResult);
            // Uses the same cast as the synchronous form, so both ways of calling ConfirmLicense
            // yield an Owner or null.
            return ((Owner)(results[0]));
        }
        
        /// <remarks/>
        public void ConfirmLicenseAsync(object ConfirmLicenseRequest) {
            // Passing null as userState lets several of these calls overlap, but subscribers then
            // cannot tell them apart by state.
            this.ConfirmLicenseAsync(ConfirmLicenseRequest, null);
        }
        
        /// <remarks/>
        public void ConfirmLicenseAsync(object ConfirmLicenseRequest, object userState) {
            // Each operation has its own callback field, so this handler raises only
            // ConfirmLicenseCompleted and never another operation's event.
            if ((this.ConfirmLicenseOperationCompleted == null)) {
                this.ConfirmLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfirmLicenseOperationCompleted);
            }
            // The request object is wrapped in a one-element array because the operation takes
            // exactly one bare parameter.
            this.InvokeAsync("ConfirmLicense", new object[] {
                        ConfirmLicenseRequest}, this.ConfirmLicenseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached through the SendOrPostCallback stored in ConfirmLicenseOperationCompleted once
        /// the exchange started by ConfirmLicenseAsync finishes.
        /// </summary>
        private void OnConfirmLicenseOperationCompleted(object arg) {
            if ((this.ConfirmLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is handed over untyped; no cast to Owner happens in this
                // handler.
                this.ConfirmLicenseCompleted(this, new ConfirmLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#DeleteDiagnosticLogs", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteDiagnosticLogsResp", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object DeleteDiagnosticLogs([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] DeleteDiagnosticLogsRequest DeleteDiagnosticLogsReq) {
            // The parameter is named DeleteDiagnosticLogsReq and its XmlElement attribute gives no
            // element name, so the request element on the wire is DeleteDiagnosticLogsReq.
            // Renaming the parameter would change the message the service receives. The reply is
            // read from the element DeleteDiagnosticLogsResp.
            object[] results = this.Invoke("DeleteDiagnosticLogs", new object[] {
                        DeleteDiagnosticLogsReq});
            // The reply is typed only as object, so the caller gets whatever XmlSerializer
            // produced for DeleteDiagnosticLogsResp, and this cast cannot fail.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteDiagnosticLogs(DeleteDiagnosticLogsRequest DeleteDiagnosticLogsReq, System.AsyncCallback callback, object asyncState) {
            // Takes a typed DeleteDiagnosticLogsRequest, unlike ConfirmLicense whose request is
            // plain object. callback and asyncState pass straight through to BeginInvoke.
            return this.BeginInvoke("DeleteDiagnosticLogs", new object[] {
                        DeleteDiagnosticLogsReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndDeleteDiagnosticLogs(System.IAsyncResult asyncResult) {
            // Pass only the IAsyncResult returned by BeginDeleteDiagnosticLogs, because the value
            // read below is treated as this operation's reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteDiagnosticLogsAsync(DeleteDiagnosticLogsRequest DeleteDiagnosticLogsReq) {
            // Forwards with a null user state, just like every other one-argument Async overload
            // in this class.
            this.DeleteDiagnosticLogsAsync(DeleteDiagnosticLogsReq, null);
        }
        
        /// <remarks/>
        public void DeleteDiagnosticLogsAsync(DeleteDiagnosticLogsRequest DeleteDiagnosticLogsReq, object userState) {
            if ((this.DeleteDiagnosticLogsOperationCompleted == null)) {
                // The delegate points at OnDeleteDiagnosticLogsOperationCompleted; if it pointed
                // at another operation's handler, completions would raise the wrong event.
                this.DeleteDiagnosticLogsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDiagnosticLogsOperationCompleted);
            }
            // When the exchange ends, DeleteDiagnosticLogsCompleted receives only an untyped
            // object as its result, plus the error and cancellation flags.
            this.InvokeAsync("DeleteDiagnosticLogs", new object[] {
                        DeleteDiagnosticLogsReq}, this.DeleteDiagnosticLogsOperationCompleted, userState);
        }
        
        private void OnDeleteDiagnosticLogsOperationCompleted(object arg) {
            // Without a subscriber, a failed delete goes unreported on this path, since the error
            // travels only inside the event arguments.
            if ((this.DeleteDiagnosticLogsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in DeleteDiagnosticLogsCompletedEventArgs, so subscribers see
                // the same sender and user state that the call was started with.
                this.DeleteDiagnosticLogsCompleted(this, new DeleteDiagnosticLogsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#PoPConnectDevice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ConnectDeviceResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object PoPConnectDevice([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] ConnectDeviceRequest ConnectDeviceRequest) {
            // The SOAP action is urn:#PoPConnectDevice, but the reply element is
            // ConnectDeviceResponse, without the PoP prefix, and the request element takes the
            // parameter name ConnectDeviceRequest. Changing an attribute or the parameter name
            // changes the message contract.
            object[] results = this.Invoke("PoPConnectDevice", new object[] {
                        ConnectDeviceRequest});
            // Only an untyped object comes back, so success is shown by Invoke returning without
            // an exception.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPoPConnectDevice(ConnectDeviceRequest ConnectDeviceRequest, System.AsyncCallback callback, object asyncState) {
            // The parameter and its type share the name ConnectDeviceRequest. In type positions
            // the name resolves to the type, and elsewhere in these methods it refers to the
            // parameter.
            return this.BeginInvoke("PoPConnectDevice", new object[] {
                        ConnectDeviceRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndPoPConnectDevice(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows a fault raised by the service during the connect exchange.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void PoPConnectDeviceAsync(ConnectDeviceRequest ConnectDeviceRequest) {
            // A null state here means overlapping connect calls cannot be told apart in
            // PoPConnectDeviceCompleted.
            this.PoPConnectDeviceAsync(ConnectDeviceRequest, null);
        }
        
        /// <remarks/>
        public void PoPConnectDeviceAsync(ConnectDeviceRequest ConnectDeviceRequest, object userState) {
            if ((this.PoPConnectDeviceOperationCompleted == null)) {
                this.PoPConnectDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPoPConnectDeviceOperationCompleted);
            }
            // The name string must stay "PoPConnectDevice" to match the synchronous method, or
            // InvokeAsync would not find the operation's SOAP settings.
            this.InvokeAsync("PoPConnectDevice", new object[] {
                        ConnectDeviceRequest}, this.PoPConnectDeviceOperationCompleted, userState);
        }
        
        private void OnPoPConnectDeviceOperationCompleted(object arg) {
            // The null check reads the event field once per completion, so a subscriber added
            // after the call started is still notified.
            if ((this.PoPConnectDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // PoPConnectDeviceCompletedEventArgs receives the results array as produced for
                // the untyped reply.
                this.PoPConnectDeviceCompleted(this, new PoPConnectDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#PoPConfigureInstrument", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PoPConfigureInstrumentResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public PoPDiscoveredDevices PoPConfigureInstrument([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] PoPConfigurationManifest PoPConfigureInstrumentRequest) {
            // Sends a PoPConfigurationManifest as the element PoPConfigureInstrumentRequest and
            // reads back a PoPDiscoveredDevices from PoPConfigureInstrumentResponse. The calling
            // thread blocks for the whole exchange.
            object[] results = this.Invoke("PoPConfigureInstrument", new object[] {
                        PoPConfigureInstrumentRequest});
            // A reply whose element 0 is not a PoPDiscoveredDevices throws InvalidCastException,
            // and a null element gives null.
            return ((PoPDiscoveredDevices)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPoPConfigureInstrument(PoPConfigurationManifest PoPConfigureInstrumentRequest, System.AsyncCallback callback, object asyncState) {
            // The manifest is serialized when the request is sent, so it should not be changed
            // while the call is outstanding.
            return this.BeginInvoke("PoPConfigureInstrument", new object[] {
                        PoPConfigureInstrumentRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public PoPDiscoveredDevices EndPoPConfigureInstrument(System.IAsyncResult asyncResult) {
            // Returns the same PoPDiscoveredDevices that the synchronous form would give, or
            // rethrows the exchange's error.
            object[] results = this.EndInvoke(asyncResult);
            return ((PoPDiscoveredDevices)(results[0]));
        }
        
        /// <remarks/>
        public void PoPConfigureInstrumentAsync(PoPConfigurationManifest PoPConfigureInstrumentRequest) {
            // Convenience overload; it forwards to the two-argument form with no user state.
            this.PoPConfigureInstrumentAsync(PoPConfigureInstrumentRequest, null);
        }
        
        /// <remarks/>
        public void PoPConfigureInstrumentAsync(PoPConfigurationManifest PoPConfigureInstrumentRequest, object userState) {
            if ((this.PoPConfigureInstrumentOperationCompleted == null)) {
                this.PoPConfigureInstrumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPoPConfigureInstrumentOperationCompleted);
            }
            // Completion raises PoPConfigureInstrumentCompleted through
            // OnPoPConfigureInstrumentOperationCompleted, on the context captured at this call.
            this.InvokeAsync("PoPConfigureInstrument", new object[] {
                        PoPConfigureInstrumentRequest}, this.PoPConfigureInstrumentOperationCompleted, userState);
        }
        
        private void OnPoPConfigureInstrumentOperationCompleted(object arg) {
            if ((this.PoPConfigureInstrumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are handed to PoPConfigureInstrumentCompletedEventArgs as
                // given, so a subscriber must check them before using the discovered devices.
                this.PoPConfigureInstrumentCompleted(this, new PoPConfigureInstrumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#PoPGetDeviceEEPROM", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDeviceEEPROMResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public DeviceEEPROMType PoPGetDeviceEEPROM([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] DeviceEEPROMType GetDeviceEEPROMRequest) {
            // Request and reply both use DeviceEEPROMType. The argument goes out as
            // GetDeviceEEPROMRequest, and the reply is deserialized from GetDeviceEEPROMResponse
            // into the returned object; Invoke does not write the reply back into the argument.
            object[] results = this.Invoke("PoPGetDeviceEEPROM", new object[] {
                        GetDeviceEEPROMRequest});
            // Returns null if the response element is null; otherwise it returns the
            // DeviceEEPROMType read from the reply.
            return ((DeviceEEPROMType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPoPGetDeviceEEPROM(DeviceEEPROMType GetDeviceEEPROMRequest, System.AsyncCallback callback, object asyncState) {
            // Same request element and SOAP action as the synchronous form, since both pass the
            // name "PoPGetDeviceEEPROM".
            return this.BeginInvoke("PoPGetDeviceEEPROM", new object[] {
                        GetDeviceEEPROMRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public DeviceEEPROMType EndPoPGetDeviceEEPROM(System.IAsyncResult asyncResult) {
            // Blocks if the read is still in progress, then yields the deserialized
            // DeviceEEPROMType.
            object[] results = this.EndInvoke(asyncResult);
            return ((DeviceEEPROMType)(results[0]));
        }
        
        /// <remarks/>
        public void PoPGetDeviceEEPROMAsync(DeviceEEPROMType GetDeviceEEPROMRequest) {
            // Forwards with a null state; use the two-argument form to give each outstanding read
            // its own state object.
            this.PoPGetDeviceEEPROMAsync(GetDeviceEEPROMRequest, null);
        }
        
        /// <remarks/>
        public void PoPGetDeviceEEPROMAsync(DeviceEEPROMType GetDeviceEEPROMRequest, object userState) {
            if ((this.PoPGetDeviceEEPROMOperationCompleted == null)) {
                this.PoPGetDeviceEEPROMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPoPGetDeviceEEPROMOperationCompleted);
            }
            // The same DeviceEEPROMType instance may be passed to several calls, but each
            // completion carries its own results array.
            this.InvokeAsync("PoPGetDeviceEEPROM", new object[] {
                        GetDeviceEEPROMRequest}, this.PoPGetDeviceEEPROMOperationCompleted, userState);
        }
        
        private void OnPoPGetDeviceEEPROMOperationCompleted(object arg) {
            if ((this.PoPGetDeviceEEPROMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the untyped results in PoPGetDeviceEEPROMCompletedEventArgs for
                // subscribers of PoPGetDeviceEEPROMCompleted.
                this.PoPGetDeviceEEPROMCompleted(this, new PoPGetDeviceEEPROMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetMethodList", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetMethodListResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public MethodList GetMethodList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetMethodListRequest) {
            // The request is typed as object, so whatever is passed is serialized as the
            // GetMethodListRequest element. The reply is read from GetMethodListResponse.
            object[] results = this.Invoke("GetMethodList", new object[] {
                        GetMethodListRequest});
            // Casts element 0 to MethodList; a reply of another type throws here rather than later
            // at the caller.
            return ((MethodList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMethodList(object GetMethodListRequest, System.AsyncCallback callback, object asyncState) {
            // Starts the GetMethodList exchange; pair it with EndGetMethodList to get the
            // MethodList.
            return this.BeginInvoke("GetMethodList", new object[] {
                        GetMethodListRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public MethodList EndGetMethodList(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the service, the same as the synchronous GetMethodList
            // would.
            object[] results = this.EndInvoke(asyncResult);
            return ((MethodList)(results[0]));
        }
        
        /// <remarks/>
        public void GetMethodListAsync(object GetMethodListRequest) {
            // Null user state, as in the other single-argument overloads.
            this.GetMethodListAsync(GetMethodListRequest, null);
        }
        
        /// <remarks/>
        public void GetMethodListAsync(object GetMethodListRequest, object userState) {
            if ((this.GetMethodListOperationCompleted == null)) {
                this.GetMethodListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMethodListOperationCompleted);
            }
            // GetMethodListCompleted is raised once the exchange ends, whether it succeeded,
            // failed or was cancelled.
            this.InvokeAsync("GetMethodList", new object[] {
                        GetMethodListRequest}, this.GetMethodListOperationCompleted, userState);
        }
        
        private void OnGetMethodListOperationCompleted(object arg) {
            if ((this.GetMethodListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to subscribers is this client instance, not the request
                // object.
                this.GetMethodListCompleted(this, new GetMethodListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetPoPConfiguration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPoPConfigurationResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public PoP_Configuration GetPoPConfiguration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetPoPConfigurationRequest) {
            // Reply type PoP_Configuration is read from the element GetPoPConfigurationResponse;
            // the untyped request goes out as GetPoPConfigurationRequest.
            object[] results = this.Invoke("GetPoPConfiguration", new object[] {
                        GetPoPConfigurationRequest});
            // Throws InvalidCastException if the deserialized element is not a PoP_Configuration.
            return ((PoP_Configuration)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPoPConfiguration(object GetPoPConfigurationRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of GetPoPConfiguration; asyncState comes back unchanged on the
            // IAsyncResult.
            return this.BeginInvoke("GetPoPConfiguration", new object[] {
                        GetPoPConfigurationRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public PoP_Configuration EndGetPoPConfiguration(System.IAsyncResult asyncResult) {
            // Waits for and returns the PoP_Configuration, or rethrows the exchange's error.
            object[] results = this.EndInvoke(asyncResult);
            return ((PoP_Configuration)(results[0]));
        }
        
        /// <remarks/>
        public void GetPoPConfigurationAsync(object GetPoPConfigurationRequest) {
            this.GetPoPConfigurationAsync(GetPoPConfigurationRequest, null);
        }
        
        /// <remarks/>
        public void GetPoPConfigurationAsync(object GetPoPConfigurationRequest, object userState) {
            if ((this.GetPoPConfigurationOperationCompleted == null)) {
                this.GetPoPConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPoPConfigurationOperationCompleted);
            }
            // The lazily created GetPoPConfigurationOperationCompleted callback is shared by all
            // later GetPoPConfigurationAsync calls on this instance.
            this.InvokeAsync("GetPoPConfiguration", new object[] {
                        GetPoPConfigurationRequest}, this.GetPoPConfigurationOperationCompleted, userState);
        }
        
        private void OnGetPoPConfigurationOperationCompleted(object arg) {
            if ((this.GetPoPConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the configuration inside GetPoPConfigurationCompletedEventArgs
                // only after the check for a subscriber passes.
                this.GetPoPConfigurationCompleted(this, new GetPoPConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetPoPControl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPoPControlResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public PoPControl GetPoPControl([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetPoPControlRequest) {
            // Reads a PoPControl from GetPoPControlResponse; the request element
            // GetPoPControlRequest carries the object passed in.
            object[] results = this.Invoke("GetPoPControl", new object[] {
                        GetPoPControlRequest});
            // The cast to PoPControl is the only check that the reply has the expected type.
            return ((PoPControl)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPoPControl(object GetPoPControlRequest, System.AsyncCallback callback, object asyncState) {
            // Begin form of GetPoPControl; the callback runs once, when the reply or an error
            // arrives.
            return this.BeginInvoke("GetPoPControl", new object[] {
                        GetPoPControlRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public PoPControl EndGetPoPControl(System.IAsyncResult asyncResult) {
            // EndInvoke needs the IAsyncResult from BeginGetPoPControl.
            object[] results = this.EndInvoke(asyncResult);
            return ((PoPControl)(results[0]));
        }
        
        /// <remarks/>
        public void GetPoPControlAsync(object GetPoPControlRequest) {
            this.GetPoPControlAsync(GetPoPControlRequest, null);
        }
        
        /// <remarks/>
        public void GetPoPControlAsync(object GetPoPControlRequest, object userState) {
            if ((this.GetPoPControlOperationCompleted == null)) {
                this.GetPoPControlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPoPControlOperationCompleted);
            }
            // Uses GetPoPControlOperationCompleted, created on first use by the check above.
            this.InvokeAsync("GetPoPControl", new object[] {
                        GetPoPControlRequest}, this.GetPoPControlOperationCompleted, userState);
        }
        
        private void OnGetPoPControlOperationCompleted(object arg) {
            if ((this.GetPoPControlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // GetPoPControlCompletedEventArgs gets the same user state that GetPoPControlAsync
                // was called with.
                this.GetPoPControlCompleted(this, new GetPoPControlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetPoPStatus", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPoPStatusResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public PoPStatus GetPoPStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetPoPStatusRequest) {
            // Returns the PoPStatus read from GetPoPStatusResponse. Each call is a full blocking
            // exchange with the service, so repeated status polling costs one request each time.
            object[] results = this.Invoke("GetPoPStatus", new object[] {
                        GetPoPStatusRequest});
            // A null response element yields a null PoPStatus rather than an exception.
            return ((PoPStatus)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPoPStatus(object GetPoPStatusRequest, System.AsyncCallback callback, object asyncState) {
            // Starts a status request without blocking the caller.
            return this.BeginInvoke("GetPoPStatus", new object[] {
                        GetPoPStatusRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public PoPStatus EndGetPoPStatus(System.IAsyncResult asyncResult) {
            // Collects the PoPStatus, waiting if the reply has not yet arrived.
            object[] results = this.EndInvoke(asyncResult);
            return ((PoPStatus)(results[0]));
        }
        
        /// <remarks/>
        public void GetPoPStatusAsync(object GetPoPStatusRequest) {
            this.GetPoPStatusAsync(GetPoPStatusRequest, null);
        }
        
        /// <remarks/>
        public void GetPoPStatusAsync(object GetPoPStatusRequest, object userState) {
            if ((this.GetPoPStatusOperationCompleted == null)) {
                this.GetPoPStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPoPStatusOperationCompleted);
            }
            // With a shared non-null userState, a second status request started before the first
            // finishes makes InvokeAsync throw.
            this.InvokeAsync("GetPoPStatus", new object[] {
                        GetPoPStatusRequest}, this.GetPoPStatusOperationCompleted, userState);
        }
        
        private void OnGetPoPStatusOperationCompleted(object arg) {
            if ((this.GetPoPStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised on the captured context with the untyped results; subscribers check Error
                // before reading the status.
                this.GetPoPStatusCompleted(this, new GetPoPStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetSequenceList", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSequenceListResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public SequenceList GetSequenceList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetSequenceListRequest) {
            // Reads a SequenceList from GetSequenceListResponse after sending the
            // GetSequenceListRequest element.
            object[] results = this.Invoke("GetSequenceList", new object[] {
                        GetSequenceListRequest});
            // Casts element 0 to SequenceList, failing with InvalidCastException on any other
            // type.
            return ((SequenceList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSequenceList(object GetSequenceListRequest, System.AsyncCallback callback, object asyncState) {
            // Begin form of GetSequenceList; pair it with EndGetSequenceList.
            return this.BeginInvoke("GetSequenceList", new object[] {
                        GetSequenceListRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SequenceList EndGetSequenceList(System.IAsyncResult asyncResult) {
            // Rethrows any error from the exchange and otherwise returns the SequenceList.
            object[] results = this.EndInvoke(asyncResult);
            return ((SequenceList)(results[0]));
        }
        
        /// <remarks/>
        public void GetSequenceListAsync(object GetSequenceListRequest) {
            this.GetSequenceListAsync(GetSequenceListRequest, null);
        }
        
        /// <remarks/>
        public void GetSequenceListAsync(object GetSequenceListRequest, object userState) {
            if ((this.GetSequenceListOperationCompleted == null)) {
                this.GetSequenceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSequenceListOperationCompleted);
            }
            // Completion goes through OnGetSequenceListOperationCompleted to
            // GetSequenceListCompleted.
            this.InvokeAsync("GetSequenceList", new object[] {
                        GetSequenceListRequest}, this.GetSequenceListOperationCompleted, userState);
        }
        
        private void OnGetSequenceListOperationCompleted(object arg) {
            if ((this.GetSequenceListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // GetSequenceListCompletedEventArgs receives the results unconverted.
                this.GetSequenceListCompleted(this, new GetSequenceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#PoPMountDevice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("MountDeviceResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object PoPMountDevice([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] MountDeviceRequest MountDeviceRequest) {
            // Sends a MountDeviceRequest under the element MountDeviceRequest, named after the
            // parameter. The SOAP action keeps the PoP prefix, while the reply element
            // MountDeviceResponse does not.
            object[] results = this.Invoke("PoPMountDevice", new object[] {
                        MountDeviceRequest});
            // Like the other untyped replies, success shows only as Invoke returning without
            // throwing.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPoPMountDevice(MountDeviceRequest MountDeviceRequest, System.AsyncCallback callback, object asyncState) {
            // Begin form of PoPMountDevice; callback and asyncState are passed through unchanged.
            return this.BeginInvoke("PoPMountDevice", new object[] {
                        MountDeviceRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndPoPMountDevice(System.IAsyncResult asyncResult) {
            // Any fault from the mount request is rethrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void PoPMountDeviceAsync(MountDeviceRequest MountDeviceRequest) {
            this.PoPMountDeviceAsync(MountDeviceRequest, null);
        }
        
        /// <remarks/>
        public void PoPMountDeviceAsync(MountDeviceRequest MountDeviceRequest, object userState) {
            if ((this.PoPMountDeviceOperationCompleted == null)) {
                this.PoPMountDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPoPMountDeviceOperationCompleted);
            }
            // PoPMountDeviceCompleted is raised when the mount exchange ends.
            this.InvokeAsync("PoPMountDevice", new object[] {
                        MountDeviceRequest}, this.PoPMountDeviceOperationCompleted, userState);
        }
        
        private void OnPoPMountDeviceOperationCompleted(object arg) {
            if ((this.PoPMountDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The result inside PoPMountDeviceCompletedEventArgs is the untyped reply object.
                this.PoPMountDeviceCompleted(this, new PoPMountDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#PoPReleaseDeviceChannel", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ReleaseDeviceChannelResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object PoPReleaseDeviceChannel([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] ReleaseDeviceChannelRequest ReleaseDeviceChannelRequest) {
            // Sends a ReleaseDeviceChannelRequest as the element ReleaseDeviceChannelRequest, and
            // the reply is read from ReleaseDeviceChannelResponse.
            object[] results = this.Invoke("PoPReleaseDeviceChannel", new object[] {
                        ReleaseDeviceChannelRequest});
            // Only an untyped object comes back; failure appears as an exception from Invoke.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPoPReleaseDeviceChannel(ReleaseDeviceChannelRequest ReleaseDeviceChannelRequest, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form; the returned IAsyncResult belongs to EndPoPReleaseDeviceChannel.
            return this.BeginInvoke("PoPReleaseDeviceChannel", new object[] {
                        ReleaseDeviceChannelRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndPoPReleaseDeviceChannel(System.IAsyncResult asyncResult) {
            // Rethrows errors from the release exchange.
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void PoPReleaseDeviceChannelAsync(ReleaseDeviceChannelRequest ReleaseDeviceChannelRequest) {
            this.PoPReleaseDeviceChannelAsync(ReleaseDeviceChannelRequest, null);
        }
        
        /// <remarks/>
        public void PoPReleaseDeviceChannelAsync(ReleaseDeviceChannelRequest ReleaseDeviceChannelRequest, object userState) {
            if ((this.PoPReleaseDeviceChannelOperationCompleted == null)) {
                this.PoPReleaseDeviceChannelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPoPReleaseDeviceChannelOperationCompleted);
            }
            // Completion raises PoPReleaseDeviceChannelCompleted via its own callback field.
            this.InvokeAsync("PoPReleaseDeviceChannel", new object[] {
                        ReleaseDeviceChannelRequest}, this.PoPReleaseDeviceChannelOperationCompleted, userState);
        }
        
        private void OnPoPReleaseDeviceChannelOperationCompleted(object arg) {
            if ((this.PoPReleaseDeviceChannelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the untyped results, error, cancellation flag and user state to
                // PoPReleaseDeviceChannelCompletedEventArgs.
                this.PoPReleaseDeviceChannelCompleted(this, new PoPReleaseDeviceChannelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#PoPSetDeviceEEPROM", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetDeviceEEPROMResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object PoPSetDeviceEEPROM([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] DeviceEEPROMType SetDeviceEEPROMRequest) {
            // Sends the given DeviceEEPROMType as the element SetDeviceEEPROMRequest;
            // PoPGetDeviceEEPROM uses the same type for the opposite direction. The call blocks,
            // and any SOAP fault is thrown by Invoke.
            object[] results = this.Invoke("PoPSetDeviceEEPROM", new object[] {
                        SetDeviceEEPROMRequest});
            // The reply from SetDeviceEEPROMResponse is returned untyped, so callers learn of
            // success only from the absence of an exception.
            return ((object)(results[0]));
        }
    }
}
