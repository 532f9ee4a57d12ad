/*
 * Sends device operations to a SOAP web service through the SoapHttpClientProtocol base class and
 * returns what the service replies. Each operation offers up to three calling styles: a blocking
 * method that calls Invoke, a Begin/End pair around BeginInvoke and EndInvoke, and an event-based
 * Async method that calls InvokeAsync and later raises a matching Completed event. In every style
 * the request object is put into a one-element array keyed by an operation-name string, and the
 * reply is read from index 0 of the results array. The instance holds state shared across calls:
 * one lazily created SendOrPostCallback field per operation, the Completed events, and the
 * RequestHeaderValue member named in each SoapHeader attribute. A Begin call must later be matched
 * by its End call with the same IAsyncResult.
 */
namespace Agilent.Analytical.WS7890.Client {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    using Microsoft.Win32;
    using System.Timers;
    
    
    public partial class GCDevice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the PoPSetDeviceEEPROM request without blocking. The string passed to BeginInvoke
        /// is the key the base class uses to find the SOAP attributes of the method with that name,
        /// so it must stay in step with that method's name. The returned IAsyncResult must later be
        /// passed to EndPoPSetDeviceEEPROM.
        /// </summary>
        public System.IAsyncResult BeginPoPSetDeviceEEPROM(DeviceEEPROMType SetDeviceEEPROMRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PoPSetDeviceEEPROM", new object[] {
                        SetDeviceEEPROMRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the request started by BeginPoPSetDeviceEEPROM finishes. EndInvoke rethrows
        /// any SOAP fault or transport error from the call, so failures surface here and not in the
        /// Begin method.
        /// </summary>
        public object EndPoPSetDeviceEEPROM(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the deserialized response body. The cast to object cannot fail, so
            // callers get whatever the serializer built for the reply element.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Shorthand for the overload below with a null userState. Use the other overload when
        /// several calls may be pending at once, because the base class tells concurrent operations
        /// apart by their userState.
        /// </summary>
        public void PoPSetDeviceEEPROMAsync(DeviceEEPROMType SetDeviceEEPROMRequest) {
            this.PoPSetDeviceEEPROMAsync(SetDeviceEEPROMRequest, null);
        }
        
        /// <summary>
        /// Event-based variant: returns at once, and the outcome arrives through
        /// PoPSetDeviceEEPROMCompleted, raised by the callback below. The userState comes back
        /// unchanged in the event args so a handler can tell which call finished.
        /// </summary>
        public void PoPSetDeviceEEPROMAsync(DeviceEEPROMType SetDeviceEEPROMRequest, object userState) {
            // The callback delegate is created on the first call and stored in a field. Later
            // calls reuse the same instance and do not allocate a new one per request.
            if ((this.PoPSetDeviceEEPROMOperationCompleted == null)) {
                this.PoPSetDeviceEEPROMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPoPSetDeviceEEPROMOperationCompleted);
            }
            // InvokeAsync captures the current synchronization context, so the completion callback
            // runs on that context, for example the UI thread of a forms application.
            this.InvokeAsync("PoPSetDeviceEEPROM", new object[] {
                        SetDeviceEEPROMRequest}, this.PoPSetDeviceEEPROMOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the outcome of PoPSetDeviceEEPROMAsync from the base class and turns it into
        /// the typed event args that the public event expects.
        /// </summary>
        private void OnPoPSetDeviceEEPROMOperationCompleted(object arg) {
            // With no subscriber the result, including any error, is dropped without notice.
            // Subscribe to the event before starting the call.
            if ((this.PoPSetDeviceEEPROMCompleted != null)) {
                // The base class always passes InvokeCompletedEventArgs to this callback, so the
                // cast holds for every completion sent through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied as they are. When Error is
                // set or the call was cancelled, a handler should check those first before reading
                // the result.
                this.PoPSetDeviceEEPROMCompleted(this, new PoPSetDeviceEEPROMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// PoPSetLED sends a SetLEDRequest and waits for the reply. The SoapHeader attribute makes
        /// the base class send the value of the RequestHeaderValue member as a SOAP header on each
        /// call, and Bare parameter style means the request object itself becomes the body element
        /// and is not wrapped in an element named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#PoPSetLED", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetLEDResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object PoPSetLED([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] SetLEDRequest SetLEDRequest) {
            // Invoke blocks the calling thread until the reply arrives or the Timeout property of
            // the base class runs out. A SOAP fault is thrown as a SoapException.
            object[] results = this.Invoke("PoPSetLED", new object[] {
                        SetLEDRequest});
            // The reply element is declared as SetLEDResponse with no specific type, so the caller
            // gets an untyped object and has to inspect it to read any content.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of PoPSetLED. The operation name passed to BeginInvoke must match the
        /// blocking method's name, because the serialization settings are taken from that method's
        /// attributes.
        /// </summary>
        public System.IAsyncResult BeginPoPSetLED(SetLEDRequest SetLEDRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PoPSetLED", new object[] {
                        SetLEDRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a PoPSetLED call. It must receive the IAsyncResult returned by BeginPoPSetLED,
        /// and it rethrows any error raised while the call ran.
        /// </summary>
        public object EndPoPSetLED(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void PoPSetLEDAsync(SetLEDRequest SetLEDRequest) {
            this.PoPSetLEDAsync(SetLEDRequest, null);
        }
        
        /// <summary>
        /// Starts PoPSetLED and reports the result through the PoPSetLEDCompleted event. The base
        /// class's CancelAsync can cancel the call when given the same userState.
        /// </summary>
        public void PoPSetLEDAsync(SetLEDRequest SetLEDRequest, object userState) {
            if ((this.PoPSetLEDOperationCompleted == null)) {
                this.PoPSetLEDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPoPSetLEDOperationCompleted);
            }
            this.InvokeAsync("PoPSetLED", new object[] {
                        SetLEDRequest}, this.PoPSetLEDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the base-class completion data into PoPSetLEDCompletedEventArgs. It does nothing
        /// if no handler is attached.
        /// </summary>
        private void OnPoPSetLEDOperationCompleted(object arg) {
            if ((this.PoPSetLEDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PoPSetLEDCompleted(this, new PoPSetLEDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SetPoPConfiguration sends a PoP_Configuration object as the bare body element, together
        /// with the RequestHeaderValue header, and waits for SetPoPConfigurationResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetPoPConfiguration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetPoPConfigurationResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetPoPConfiguration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] PoP_Configuration SetPoPConfigurationRequest) {
            // Blocks until the service answers. Network failures and SOAP faults reach the caller
            // as exceptions, so the call returns normally only when a reply was deserialized.
            object[] results = this.Invoke("SetPoPConfiguration", new object[] {
                        SetPoPConfigurationRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of SetPoPConfiguration. The callback and asyncState pass straight
        /// through to BeginInvoke, and asyncState is available later as the AsyncState of the
        /// returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginSetPoPConfiguration(PoP_Configuration SetPoPConfigurationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetPoPConfiguration", new object[] {
                        SetPoPConfigurationRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the SetPoPConfiguration reply. Calling it before the operation ends blocks
        /// until the operation is done.
        /// </summary>
        public object EndSetPoPConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void SetPoPConfigurationAsync(PoP_Configuration SetPoPConfigurationRequest) {
            this.SetPoPConfigurationAsync(SetPoPConfigurationRequest, null);
        }
        
        /// <summary>
        /// Event-based SetPoPConfiguration. The result is delivered through
        /// SetPoPConfigurationCompleted on the synchronization context captured when this method
        /// was called.
        /// </summary>
        public void SetPoPConfigurationAsync(PoP_Configuration SetPoPConfigurationRequest, object userState) {
            if ((this.SetPoPConfigurationOperationCompleted == null)) {
                this.SetPoPConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPoPConfigurationOperationCompleted);
            }
            this.InvokeAsync("SetPoPConfiguration", new object[] {
                        SetPoPConfigurationRequest}, this.SetPoPConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetPoPConfigurationCompleted only when a handler is subscribed. Otherwise the
        /// reply and any error are dropped.
        /// </summary>
        private void OnSetPoPConfigurationOperationCompleted(object arg) {
            if ((this.SetPoPConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetPoPConfigurationCompleted(this, new SetPoPConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SetPoPControl sends a PoPControl object and waits for an untyped SetPoPControlResponse,
        /// following the same header and bare-body rules as the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetPoPControl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetPoPControlResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetPoPControl([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] PoPControl SetPoPControlRequest) {
            // The one-element array matches the single parameter of this method. The base class
            // serializes its entries in the order of the method's parameters.
            object[] results = this.Invoke("SetPoPControl", new object[] {
                        SetPoPControlRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Begins SetPoPControl asynchronously. Every Begin must be paired with EndSetPoPControl so
        /// that errors are observed and the result is collected.
        /// </summary>
        public System.IAsyncResult BeginSetPoPControl(PoPControl SetPoPControlRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetPoPControl", new object[] {
                        SetPoPControlRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends SetPoPControl, rethrowing any failure, and returns element 0 of the results.
        /// </summary>
        public object EndSetPoPControl(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void SetPoPControlAsync(PoPControl SetPoPControlRequest) {
            this.SetPoPControlAsync(SetPoPControlRequest, null);
        }
        
        /// <summary>
        /// Starts SetPoPControl under the event pattern. The shared callback field is filled on
        /// first use and reused afterwards.
        /// </summary>
        public void SetPoPControlAsync(PoPControl SetPoPControlRequest, object userState) {
            if ((this.SetPoPControlOperationCompleted == null)) {
                this.SetPoPControlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPoPControlOperationCompleted);
            }
            this.InvokeAsync("SetPoPControl", new object[] {
                        SetPoPControlRequest}, this.SetPoPControlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the completion data of SetPoPControlAsync into SetPoPControlCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnSetPoPControlOperationCompleted(object arg) {
            if ((this.SetPoPControlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetPoPControlCompleted(this, new SetPoPControlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// PoPUnmountDevice sends an UnmountDeviceRequest and blocks until UnmountDeviceResponse
        /// comes back. Even though the return value is an untyped object, a normal return still
        /// tells the caller the service accepted the call without a fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#PoPUnmountDevice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("UnmountDeviceResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object PoPUnmountDevice([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] UnmountDeviceRequest UnmountDeviceRequest) {
            // The string here is both the operation key and the name of this method. Renaming one
            // without the other breaks the lookup of serialization metadata inside the base class.
            object[] results = this.Invoke("PoPUnmountDevice", new object[] {
                        UnmountDeviceRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of PoPUnmountDevice. It returns before the request is sent or
        /// answered.
        /// </summary>
        public System.IAsyncResult BeginPoPUnmountDevice(UnmountDeviceRequest UnmountDeviceRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PoPUnmountDevice", new object[] {
                        UnmountDeviceRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for PoPUnmountDevice to finish and surfaces any error the call produced.
        /// </summary>
        public object EndPoPUnmountDevice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void PoPUnmountDeviceAsync(UnmountDeviceRequest UnmountDeviceRequest) {
            this.PoPUnmountDeviceAsync(UnmountDeviceRequest, null);
        }
        
        /// <summary>
        /// Event-based PoPUnmountDevice. Completion is reported through PoPUnmountDeviceCompleted,
        /// with the caller's userState echoed back.
        /// </summary>
        public void PoPUnmountDeviceAsync(UnmountDeviceRequest UnmountDeviceRequest, object userState) {
            if ((this.PoPUnmountDeviceOperationCompleted == null)) {
                this.PoPUnmountDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPoPUnmountDeviceOperationCompleted);
            }
            this.InvokeAsync("PoPUnmountDevice", new object[] {
                        UnmountDeviceRequest}, this.PoPUnmountDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PoPUnmountDeviceCompleted with the results and error state copied from the
        /// base-class arguments.
        /// </summary>
        private void OnPoPUnmountDeviceOperationCompleted(object arg) {
            if ((this.PoPUnmountDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PoPUnmountDeviceCompleted(this, new PoPUnmountDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// PoPUpdateFirmware sends an UpdateFirmwareRequest as the bare body element and waits for
        /// UpdateFirmwareResponse. The call blocks for as long as the service takes to reply, up to
        /// the configured Timeout.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#PoPUpdateFirmware", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("UpdateFirmwareResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object PoPUpdateFirmware([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] UpdateFirmwareRequest UpdateFirmwareRequest) {
            // When a request may run long, the Timeout property of the base class has to be raised
            // before this call, because Invoke gives up once that limit passes.
            object[] results = this.Invoke("PoPUpdateFirmware", new object[] {
                        UpdateFirmwareRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of PoPUpdateFirmware. Prefer this or the Async variant to keep a UI
        /// thread responsive during a long request.
        /// </summary>
        public System.IAsyncResult BeginPoPUpdateFirmware(UpdateFirmwareRequest UpdateFirmwareRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PoPUpdateFirmware", new object[] {
                        UpdateFirmwareRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes PoPUpdateFirmware and returns the untyped reply element.
        /// </summary>
        public object EndPoPUpdateFirmware(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void PoPUpdateFirmwareAsync(UpdateFirmwareRequest UpdateFirmwareRequest) {
            this.PoPUpdateFirmwareAsync(UpdateFirmwareRequest, null);
        }
        
        /// <summary>
        /// Starts PoPUpdateFirmware and raises PoPUpdateFirmwareCompleted when the reply, an error
        /// or a cancellation arrives.
        /// </summary>
        public void PoPUpdateFirmwareAsync(UpdateFirmwareRequest UpdateFirmwareRequest, object userState) {
            if ((this.PoPUpdateFirmwareOperationCompleted == null)) {
                this.PoPUpdateFirmwareOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPoPUpdateFirmwareOperationCompleted);
            }
            this.InvokeAsync("PoPUpdateFirmware", new object[] {
                        UpdateFirmwareRequest}, this.PoPUpdateFirmwareOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the base-class completion into PoPUpdateFirmwareCompletedEventArgs. Without a
        /// subscriber the outcome is lost.
        /// </summary>
        private void OnPoPUpdateFirmwareOperationCompleted(object arg) {
            if ((this.PoPUpdateFirmwareCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PoPUpdateFirmwareCompleted(this, new PoPUpdateFirmwareCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// PoPXCD sends PoPXCDSetpoints and, unlike most operations here, gets a typed reply: the
        /// PoPXCDResponse element is deserialized into a PoPXCDStatus.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#PoPXCD", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PoPXCDResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public PoPXCDStatus PoPXCD([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] PoPXCDSetpoints PoPXCDRequest) {
            // Blocks until the status reply arrives. SOAP faults become SoapException and
            // transport failures become WebException.
            object[] results = this.Invoke("PoPXCD", new object[] {
                        PoPXCDRequest});
            // The cast to PoPXCDStatus relies on the serializer building that type from the
            // declared return element. A reply element that is present but empty may deserialize
            // to null, so check before using it.
            return ((PoPXCDStatus)(results[0]));
        }
        
        /// <summary>
        /// Begins PoPXCD asynchronously. The typed status is only available from EndPoPXCD.
        /// </summary>
        public System.IAsyncResult BeginPoPXCD(PoPXCDSetpoints PoPXCDRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PoPXCD", new object[] {
                        PoPXCDRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends PoPXCD and returns the deserialized PoPXCDStatus, rethrowing any failure from the
        /// call.
        /// </summary>
        public PoPXCDStatus EndPoPXCD(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PoPXCDStatus)(results[0]));
        }
        
        public void PoPXCDAsync(PoPXCDSetpoints PoPXCDRequest) {
            this.PoPXCDAsync(PoPXCDRequest, null);
        }
        
        /// <summary>
        /// Event-based PoPXCD. PoPXCDCompletedEventArgs carries the raw results array, from which
        /// the status is read.
        /// </summary>
        public void PoPXCDAsync(PoPXCDSetpoints PoPXCDRequest, object userState) {
            if ((this.PoPXCDOperationCompleted == null)) {
                this.PoPXCDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPoPXCDOperationCompleted);
            }
            this.InvokeAsync("PoPXCD", new object[] {
                        PoPXCDRequest}, this.PoPXCDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PoPXCDCompleted with the results, error, cancel flag and userState. It is skipped
        /// when no handler is attached.
        /// </summary>
        private void OnPoPXCDOperationCompleted(object arg) {
            if ((this.PoPXCDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PoPXCDCompleted(this, new PoPXCDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// PoPSetID sends an InstrumentID object as the SetIDRequest body and waits for an untyped
        /// SetIDResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#PoPSetID", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetIDResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object PoPSetID([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] InstrumentID SetIDRequest) {
            // Sends the InstrumentID in a one-element argument array and blocks for the reply.
            object[] results = this.Invoke("PoPSetID", new object[] {
                        SetIDRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of PoPSetID. Pair it with EndPoPSetID.
        /// </summary>
        public System.IAsyncResult BeginPoPSetID(InstrumentID SetIDRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PoPSetID", new object[] {
                        SetIDRequest}, callback, asyncState);
        }
        
        public object EndPoPSetID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void PoPSetIDAsync(InstrumentID SetIDRequest) {
            this.PoPSetIDAsync(SetIDRequest, null);
        }
        
        /// <summary>
        /// Event-based PoPSetID. The result arrives through PoPSetIDCompleted.
        /// </summary>
        public void PoPSetIDAsync(InstrumentID SetIDRequest, object userState) {
            if ((this.PoPSetIDOperationCompleted == null)) {
                this.PoPSetIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPoPSetIDOperationCompleted);
            }
            this.InvokeAsync("PoPSetID", new object[] {
                        SetIDRequest}, this.PoPSetIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion of PoPSetIDAsync to PoPSetIDCompleted subscribers.
        /// </summary>
        private void OnPoPSetIDOperationCompleted(object arg) {
            if ((this.PoPSetIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PoPSetIDCompleted(this, new PoPSetIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// PoPZeroInletPressure sends a ZeroInletPressureRequest and waits for an untyped
        /// ZeroInletPressureResponse, with the RequestHeaderValue header attached.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#PoPZeroInletPressure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ZeroInletPressureResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object PoPZeroInletPressure([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] ZeroInletPressureRequest ZeroInletPressureRequest) {
            // The blocking call either returns the reply element or throws. A normal return with
            // null at index 0 is still a successful call.
            object[] results = this.Invoke("PoPZeroInletPressure", new object[] {
                        ZeroInletPressureRequest});
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of PoPZeroInletPressure. Its outcome is read from
        /// EndPoPZeroInletPressure.
        /// </summary>
        public System.IAsyncResult BeginPoPZeroInletPressure(ZeroInletPressureRequest ZeroInletPressureRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PoPZeroInletPressure", new object[] {
                        ZeroInletPressureRequest}, callback, asyncState);
        }
        
        public object EndPoPZeroInletPressure(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void PoPZeroInletPressureAsync(ZeroInletPressureRequest ZeroInletPressureRequest) {
            this.PoPZeroInletPressureAsync(ZeroInletPressureRequest, null);
        }
        
        /// <summary>
        /// Event-based PoPZeroInletPressure. A duplicate userState among pending calls makes later
        /// CancelAsync calls ambiguous, so use a distinct object for each concurrent call.
        /// </summary>
        public void PoPZeroInletPressureAsync(ZeroInletPressureRequest ZeroInletPressureRequest, object userState) {
            if ((this.PoPZeroInletPressureOperationCompleted == null)) {
                this.PoPZeroInletPressureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPoPZeroInletPressureOperationCompleted);
            }
            this.InvokeAsync("PoPZeroInletPressure", new object[] {
                        ZeroInletPressureRequest}, this.PoPZeroInletPressureOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PoPZeroInletPressureCompleted once the asynchronous call ends.
        /// </summary>
        private void OnPoPZeroInletPressureOperationCompleted(object arg) {
            if ((this.PoPZeroInletPressureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PoPZeroInletPressureCompleted(this, new PoPZeroInletPressureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetMfgLabel sends a GetMfgLabelRequest and returns a typed GetMfgLabelResponse built
        /// from the reply element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetMfgLabel", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetMfgLabelResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public GetMfgLabelResponse GetMfgLabel([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] GetMfgLabelRequest GetMfgLabelRequest) {
            object[] results = this.Invoke("GetMfgLabel", new object[] {
                        GetMfgLabelRequest});
            // The cast to GetMfgLabelResponse depends on the declared return element. It throws
            // InvalidCastException only if the serializer produced another type.
            return ((GetMfgLabelResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetMfgLabel(GetMfgLabelRequest GetMfgLabelRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMfgLabel", new object[] {
                        GetMfgLabelRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends GetMfgLabel and returns the typed response, rethrowing errors from the call.
        /// </summary>
        public GetMfgLabelResponse EndGetMfgLabel(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetMfgLabelResponse)(results[0]));
        }
        
        public void GetMfgLabelAsync(GetMfgLabelRequest GetMfgLabelRequest) {
            this.GetMfgLabelAsync(GetMfgLabelRequest, null);
        }
        
        /// <summary>
        /// Event-based GetMfgLabel. Handlers of GetMfgLabelCompleted receive the results array,
        /// from which the typed response is read.
        /// </summary>
        public void GetMfgLabelAsync(GetMfgLabelRequest GetMfgLabelRequest, object userState) {
            if ((this.GetMfgLabelOperationCompleted == null)) {
                this.GetMfgLabelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMfgLabelOperationCompleted);
            }
            this.InvokeAsync("GetMfgLabel", new object[] {
                        GetMfgLabelRequest}, this.GetMfgLabelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetMfgLabelCompleted with the completion data copied from the base class.
        /// </summary>
        private void OnGetMfgLabelOperationCompleted(object arg) {
            if ((this.GetMfgLabelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMfgLabelCompleted(this, new GetMfgLabelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SetMfgLabel sends a SetMfgLabelRequest and waits for an untyped SetMfgLabelResponse. It
        /// pairs with GetMfgLabel, which reads back a typed response.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetMfgLabel", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetMfgLabelResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetMfgLabel([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] SetMfgLabelRequest SetMfgLabelRequest) {
            // Blocks until SetMfgLabel is answered or fails.
            object[] results = this.Invoke("SetMfgLabel", new object[] {
                        SetMfgLabelRequest});
            return ((object)(results[0]));
        }
        
        public System.IAsyncResult BeginSetMfgLabel(SetMfgLabelRequest SetMfgLabelRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetMfgLabel", new object[] {
                        SetMfgLabelRequest}, callback, asyncState);
        }
        
        public object EndSetMfgLabel(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        public void SetMfgLabelAsync(SetMfgLabelRequest SetMfgLabelRequest) {
            this.SetMfgLabelAsync(SetMfgLabelRequest, null);
        }
        
        /// <summary>
        /// Event-based SetMfgLabel. The completion is reported through SetMfgLabelCompleted.
        /// </summary>
        public void SetMfgLabelAsync(SetMfgLabelRequest SetMfgLabelRequest, object userState) {
            if ((this.SetMfgLabelOperationCompleted == null)) {
                this.SetMfgLabelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMfgLabelOperationCompleted);
            }
            this.InvokeAsync("SetMfgLabel", new object[] {
                        SetMfgLabelRequest}, this.SetMfgLabelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion of SetMfgLabelAsync to subscribers, if any.
        /// </summary>
        private void OnSetMfgLabelOperationCompleted(object arg) {
            if ((this.SetMfgLabelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetMfgLabelCompleted(this, new SetMfgLabelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetLabels takes an untyped request object and returns a CpfLabel array. XmlArray maps
        /// the array to a GetLabelResponse wrapper element, and XmlArrayItem with IsNullable false
        /// and the Unqualified form means each item element is read without a namespace prefix and
        /// is not marked nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetLabels", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetLabelResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public CpfLabel[] GetLabels([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetLabelRequest) {
            // The request parameter is typed object, so the serializer chooses how to write it
            // from its runtime type. A null request produces an empty or nil body element.
            object[] results = this.Invoke("GetLabels", new object[] {
                        GetLabelRequest});
            // An empty wrapper element gives an empty array, while a missing one may give null, so
            // callers should handle both before iterating.
            return ((CpfLabel[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetLabels(object GetLabelRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLabels", new object[] {
                        GetLabelRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends GetLabels and returns the CpfLabel array read from results[0].
        /// </summary>
        public CpfLabel[] EndGetLabels(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CpfLabel[])(results[0]));
        }
        
        public void GetLabelsAsync(object GetLabelRequest) {
            this.GetLabelsAsync(GetLabelRequest, null);
        }
        
        /// <summary>
        /// Event-based GetLabels. The label array arrives inside GetLabelsCompletedEventArgs.
        /// </summary>
        public void GetLabelsAsync(object GetLabelRequest, object userState) {
            if ((this.GetLabelsOperationCompleted == null)) {
                this.GetLabelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLabelsOperationCompleted);
            }
            this.InvokeAsync("GetLabels", new object[] {
                        GetLabelRequest}, this.GetLabelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetLabelsCompleted with the results of the asynchronous call.
        /// </summary>
        private void OnGetLabelsOperationCompleted(object arg) {
            if ((this.GetLabelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLabelsCompleted(this, new GetLabelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetManufacturingDate sends an untyped request object and returns a
        /// ManufacturingResponseArgs deserialized from GetManufacturingDateResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetManufacturingDate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetManufacturingDateResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public ManufacturingResponseArgs GetManufacturingDate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetManufacturingDateRequest) {
            object[] results = this.Invoke("GetManufacturingDate", new object[] {
                        GetManufacturingDateRequest});
            // The cast yields ManufacturingResponseArgs, or null if the reply element carried
            // nothing to deserialize.
            return ((ManufacturingResponseArgs)(results[0]));
        }
        
        public System.IAsyncResult BeginGetManufacturingDate(object GetManufacturingDateRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetManufacturingDate", new object[] {
                        GetManufacturingDateRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends GetManufacturingDate and returns the typed reply. It must be given the IAsyncResult
        /// from BeginGetManufacturingDate.
        /// </summary>
        public ManufacturingResponseArgs EndGetManufacturingDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManufacturingResponseArgs)(results[0]));
        }
        
        public void GetManufacturingDateAsync(object GetManufacturingDateRequest) {
            this.GetManufacturingDateAsync(GetManufacturingDateRequest, null);
        }
        
        /// <summary>
        /// Event-based GetManufacturingDate. The reply is delivered through
        /// GetManufacturingDateCompleted.
        /// </summary>
        public void GetManufacturingDateAsync(object GetManufacturingDateRequest, object userState) {
            if ((this.GetManufacturingDateOperationCompleted == null)) {
                this.GetManufacturingDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManufacturingDateOperationCompleted);
            }
            this.InvokeAsync("GetManufacturingDate", new object[] {
                        GetManufacturingDateRequest}, this.GetManufacturingDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetManufacturingDateCompleted with the base-class completion data, but only if it
        /// has subscribers.
        /// </summary>
        private void OnGetManufacturingDateOperationCompleted(object arg) {
            if ((this.GetManufacturingDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetManufacturingDateCompleted(this, new GetManufacturingDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SetManufacturingDate sends a DateTime as the bare body element. DataType date serializes
        /// it as an xs:date, so only year, month and day are written: a value of 14:30 on a given
        /// day is sent as that day alone, and the time of day is dropped.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetManufacturingDate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetManufacturingDateResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetManufacturingDate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/", DataType="date")] System.DateTime SetManufacturingDateRequest) {
            // Unlike every other parameter here, DateTime is a value type, so it is boxed into the
            // argument array and can never be null.
            object[] results = this.Invoke("SetManufacturingDate", new object[] {
                        SetManufacturingDateRequest});
            return ((object)(results[0]));
        }
    }
}
