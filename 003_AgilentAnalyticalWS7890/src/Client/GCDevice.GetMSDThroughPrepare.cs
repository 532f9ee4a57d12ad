/*
 * Exposes operations of a SOAP instrument service as client calls on the base SOAP protocol class,
 * each in three forms. The blocking form sends one request object and casts the first returned
 * value. The Begin/End pair follows the IAsyncResult pattern. The event-based form starts the call
 * with InvokeAsync and later raises a typed completion event. The event-based form relies on
 * per-operation callback fields that are created on first use and reused afterwards. Every request
 * carries the RequestHeaderValue member as a SOAP header, and each body is sent bare, with the
 * parameter itself as the body element.
 */
namespace Agilent.Analytical.WS7890.Client {


public partial class GCDevice : System.Web.Services.Protocols.SoapHttpClientProtocol {

    /// <remarks/>
    public void GetMethodPlusAsync(GetMethodPlusParameters GetMethodPlusParametersType, object userState) {
        // The SendOrPostCallback is built once and kept in the field, so later asynchronous
        // GetMethodPlus calls reuse the same delegate instead of creating a new one each time.
        if ((this.GetMethodPlusOperationCompleted == null)) {
            this.GetMethodPlusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMethodPlusOperationCompleted);
        }
        // InvokeAsync returns at once and delivers the outcome later through the cached callback.
        // userState travels with the call unchanged, so a caller running several GetMethodPlus
        // calls can tell their completions apart.
        this.InvokeAsync("GetMethodPlus", new object[] {
                    GetMethodPlusParametersType}, this.GetMethodPlusOperationCompleted, userState);
    }
    
    /// <summary>
    /// Turns the base class's untyped completion data for GetMethodPlus into the operation's own
    /// event arguments and raises the event.
    /// </summary>
    private void OnGetMethodPlusOperationCompleted(object arg) {
        // With no subscriber the completion, including any error, is discarded without notice, so
        // a handler has to be attached before the call starts to observe the outcome.
        if ((this.GetMethodPlusCompleted != null)) {
            // The cast is fixed because InvokeAsync hands this callback an
            // InvokeCompletedEventArgs for the operation it started.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results, Error, Cancelled and UserState are passed on as received; the typed
            // argument class is what exposes the returned value to subscribers.
            this.GetMethodPlusCompleted(this, new GetMethodPlusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetMSD", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("GetMSDResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public MSDConfiguration GetMSD([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetMSDRequest) {
        // Invoke blocks until the reply arrives. Under the Bare style the argument itself becomes
        // the body element in the instrument namespace, so its runtime type must be one the XML
        // serializer can write. The reply's single GetMSDResponse element yields a one-element
        // results array.
        object[] results = this.Invoke("GetMSD", new object[] {
                    GetMSDRequest});
        // Index 0 holds the deserialized reply. The explicit cast throws InvalidCastException if
        // that value is not an MSDConfiguration, while a null value passes through as null.
        return ((MSDConfiguration)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetMSD(object GetMSDRequest, System.AsyncCallback callback, object asyncState) {
        // The returned IAsyncResult is the only handle to this call and must later be passed to
        // EndGetMSD. callback and asyncState go to the base class untouched.
        return this.BeginInvoke("GetMSD", new object[] {
                    GetMSDRequest}, callback, asyncState);
    }
    
    /// <remarks/>
    public MSDConfiguration EndGetMSD(System.IAsyncResult asyncResult) {
        // EndInvoke waits if the call has not finished and rethrows any failure of the request, so
        // errors of the Begin/End form appear here rather than in BeginGetMSD.
        object[] results = this.EndInvoke(asyncResult);
        return ((MSDConfiguration)(results[0]));
    }
    
    /// <remarks/>
    public void GetMSDAsync(object GetMSDRequest) {
        // Passing null as userState leaves subscribers to GetMSDCompleted nothing to tell this
        // call apart from others started the same way.
        this.GetMSDAsync(GetMSDRequest, null);
    }
    
    /// <remarks/>
    public void GetMSDAsync(object GetMSDRequest, object userState) {
        // Creating the delegate lazily means a client that only uses the blocking or Begin/End
        // forms never allocates it.
        if ((this.GetMSDOperationCompleted == null)) {
            this.GetMSDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMSDOperationCompleted);
        }
        // The completion is marshalled through the base class's asynchronous machinery, so
        // OnGetMSDOperationCompleted runs on the synchronization context that was current when
        // this method was called, where one exists.
        this.InvokeAsync("GetMSD", new object[] {
                    GetMSDRequest}, this.GetMSDOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises GetMSDCompleted with the outcome of a call started by GetMSDAsync.
    /// </summary>
    private void OnGetMSDOperationCompleted(object arg) {
        // A call finishing with no handler attached leaves no trace; its result and any error are
        // lost.
        if ((this.GetMSDCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The same userState given to GetMSDAsync comes back here, which is how a handler
            // matches a completion to its request.
            this.GetMSDCompleted(this, new GetMSDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetReferenceChromatograms", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlArrayAttribute("GetReferenceChromatogramsResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [return: System.Xml.Serialization.XmlArrayItemAttribute("ReferenceChromatogram", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public ReferenceChromatogramInfo[] GetReferenceChromatograms([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] ReferenceChromatogramRequest GetReferenceChromatogramsRequest) {
        // The reply is read as an XML array: the GetReferenceChromatogramsResponse wrapper in the
        // instrument namespace holds unqualified ReferenceChromatogram children, and each child
        // becomes one entry of the returned array.
        object[] results = this.Invoke("GetReferenceChromatograms", new object[] {
                    GetReferenceChromatogramsRequest});
        // The array arrives as the single return value at index 0; three ReferenceChromatogram
        // children, for example, give an array of length three.
        return ((ReferenceChromatogramInfo[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetReferenceChromatograms(ReferenceChromatogramRequest GetReferenceChromatogramsRequest, System.AsyncCallback callback, object asyncState) {
        // Starts the chromatogram request without blocking; the request object is serialized
        // exactly as in the blocking form.
        return this.BeginInvoke("GetReferenceChromatograms", new object[] {
                    GetReferenceChromatogramsRequest}, callback, asyncState);
    }
    
    /// <remarks/>
    public ReferenceChromatogramInfo[] EndGetReferenceChromatograms(System.IAsyncResult asyncResult) {
        // Any network, SOAP fault or serialization error from the started request is thrown here,
        // not in the Begin call.
        object[] results = this.EndInvoke(asyncResult);
        return ((ReferenceChromatogramInfo[])(results[0]));
    }
    
    /// <remarks/>
    public void GetReferenceChromatogramsAsync(ReferenceChromatogramRequest GetReferenceChromatogramsRequest) {
        // Convenience overload that starts the call with no userState.
        this.GetReferenceChromatogramsAsync(GetReferenceChromatogramsRequest, null);
    }
    
    /// <remarks/>
    public void GetReferenceChromatogramsAsync(ReferenceChromatogramRequest GetReferenceChromatogramsRequest, object userState) {
        // The callback field is specific to this operation, so completions of other operations
        // never reach OnGetReferenceChromatogramsOperationCompleted.
        if ((this.GetReferenceChromatogramsOperationCompleted == null)) {
            this.GetReferenceChromatogramsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReferenceChromatogramsOperationCompleted);
        }
        // Control returns immediately. The outcome later reaches
        // OnGetReferenceChromatogramsOperationCompleted through the cached callback.
        this.InvokeAsync("GetReferenceChromatograms", new object[] {
                    GetReferenceChromatogramsRequest}, this.GetReferenceChromatogramsOperationCompleted, userState);
    }
    
    /// <summary>
    /// Forwards a finished chromatogram call to subscribers of GetReferenceChromatogramsCompleted.
    /// </summary>
    private void OnGetReferenceChromatogramsOperationCompleted(object arg) {
        if ((this.GetReferenceChromatogramsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The typed arguments receive the raw results array; reading the chromatogram array
            // from them is left to that class.
            this.GetReferenceChromatogramsCompleted(this, new GetReferenceChromatogramsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetSequence", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("GetSequenceResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public Sequence GetSequence([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] GetSequenceRequestType GetSequenceRequest) {
        // Unlike GetMSD and GetStatus, this operation takes a typed request, so the serializer
        // writes a GetSequenceRequestType element rather than whatever object the caller supplies.
        object[] results = this.Invoke("GetSequence", new object[] {
                    GetSequenceRequest});
        // The GetSequenceResponse element is deserialized into a Sequence and returned from index
        // 0 of the one-element results array.
        return ((Sequence)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetSequence(GetSequenceRequestType GetSequenceRequest, System.AsyncCallback callback, object asyncState) {
        // Begin form of GetSequence; pair each call with exactly one EndGetSequence using the
        // returned handle.
        return this.BeginInvoke("GetSequence", new object[] {
                    GetSequenceRequest}, callback, asyncState);
    }
    
    /// <remarks/>
    public Sequence EndGetSequence(System.IAsyncResult asyncResult) {
        // Blocks until the sequence reply is in if it is not already, and rethrows a failed
        // request as an exception.
        object[] results = this.EndInvoke(asyncResult);
        return ((Sequence)(results[0]));
    }
    
    /// <remarks/>
    public void GetSequenceAsync(GetSequenceRequestType GetSequenceRequest) {
        // Starts GetSequence asynchronously with a null userState.
        this.GetSequenceAsync(GetSequenceRequest, null);
    }
    
    /// <remarks/>
    public void GetSequenceAsync(GetSequenceRequestType GetSequenceRequest, object userState) {
        // Later asynchronous GetSequence calls find the field set and reuse the existing delegate.
        if ((this.GetSequenceOperationCompleted == null)) {
            this.GetSequenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSequenceOperationCompleted);
        }
        // The request and userState are handed to the base class, which sends the call and posts
        // the completion back through GetSequenceOperationCompleted.
        this.InvokeAsync("GetSequence", new object[] {
                    GetSequenceRequest}, this.GetSequenceOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises GetSequenceCompleted for a call started by GetSequenceAsync.
    /// </summary>
    private void OnGetSequenceOperationCompleted(object arg) {
        if ((this.GetSequenceCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Error and Cancelled are forwarded so a handler can check them before touching the
            // result.
            this.GetSequenceCompleted(this, new GetSequenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetStatus", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("GetStatusResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public Status GetStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetStatusRequest) {
        // GetStatus and GetStatusA both return a Status and take an untyped request; they differ
        // only in SOAP action and element names, so the service decides what each one reports.
        object[] results = this.Invoke("GetStatus", new object[] {
                    GetStatusRequest});
        // The GetStatusResponse element deserializes into a Status, cast from index 0.
        return ((Status)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetStatus(object GetStatusRequest, System.AsyncCallback callback, object asyncState) {
        // Begin form of GetStatus; the request object is not inspected here, only passed on.
        return this.BeginInvoke("GetStatus", new object[] {
                    GetStatusRequest}, callback, asyncState);
    }
    
    /// <remarks/>
    public Status EndGetStatus(System.IAsyncResult asyncResult) {
        // Rethrows any failure of the status request and otherwise returns its single result.
        object[] results = this.EndInvoke(asyncResult);
        return ((Status)(results[0]));
    }
    
    /// <remarks/>
    public void GetStatusAsync(object GetStatusRequest) {
        // Starts GetStatus with no userState; several such calls cannot be told apart by state in
        // the completion event.
        this.GetStatusAsync(GetStatusRequest, null);
    }
    
    /// <remarks/>
    public void GetStatusAsync(object GetStatusRequest, object userState) {
        // Same lazy creation as the other operations, kept per operation so each completion goes
        // to its own event.
        if ((this.GetStatusOperationCompleted == null)) {
            this.GetStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStatusOperationCompleted);
        }
        // Uses the SOAP action "urn:#GetStatus", which keeps this call distinct on the wire from
        // GetStatusA below.
        this.InvokeAsync("GetStatus", new object[] {
                    GetStatusRequest}, this.GetStatusOperationCompleted, userState);
    }
    
    /// <summary>
    /// Delivers the GetStatus outcome to GetStatusCompleted subscribers, if any.
    /// </summary>
    private void OnGetStatusOperationCompleted(object arg) {
        if ((this.GetStatusCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetStatusCompleted(this, new GetStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetStatusA", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("GetStatusAResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public Status GetStatusA([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetStatusARequest) {
        // Sends the GetStatusA action; the reply element is GetStatusAResponse but its content is
        // read into the same Status type as GetStatus.
        object[] results = this.Invoke("GetStatusA", new object[] {
                    GetStatusARequest});
        // A reply that deserializes to another type makes this cast throw InvalidCastException.
        return ((Status)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetStatusA(object GetStatusARequest, System.AsyncCallback callback, object asyncState) {
        // Begin form of GetStatusA, independent of any GetStatus call in flight.
        return this.BeginInvoke("GetStatusA", new object[] {
                    GetStatusARequest}, callback, asyncState);
    }
    
    /// <remarks/>
    public Status EndGetStatusA(System.IAsyncResult asyncResult) {
        // Completes a BeginGetStatusA call; a handle from a different Begin method would have its
        // first result cast to Status.
        object[] results = this.EndInvoke(asyncResult);
        return ((Status)(results[0]));
    }
    
    /// <remarks/>
    public void GetStatusAAsync(object GetStatusARequest) {
        this.GetStatusAAsync(GetStatusARequest, null);
    }
    
    /// <remarks/>
    public void GetStatusAAsync(object GetStatusARequest, object userState) {
        // GetStatusA keeps its own callback field, separate from GetStatus, so their completion
        // events never cross.
        if ((this.GetStatusAOperationCompleted == null)) {
            this.GetStatusAOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStatusAOperationCompleted);
        }
        this.InvokeAsync("GetStatusA", new object[] {
                    GetStatusARequest}, this.GetStatusAOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises GetStatusACompleted, not GetStatusCompleted, even though both carry a Status.
    /// </summary>
    private void OnGetStatusAOperationCompleted(object arg) {
        if ((this.GetStatusACompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetStatusACompleted(this, new GetStatusACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetSyringeInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("GetSyringeInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public SyringeBarcodeData GetSyringeInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] SyringeInfoRequest GetSyringeInfoRequest) {
        // The typed SyringeInfoRequest is written as the body element, and the
        // GetSyringeInfoResponse reply is read into SyringeBarcodeData.
        object[] results = this.Invoke("GetSyringeInfo", new object[] {
                    GetSyringeInfoRequest});
        // Index 0 of the one-element results array holds the syringe data.
        return ((SyringeBarcodeData)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetSyringeInfo(SyringeInfoRequest GetSyringeInfoRequest, System.AsyncCallback callback, object asyncState) {
        // Begin form of GetSyringeInfo.
        return this.BeginInvoke("GetSyringeInfo", new object[] {
                    GetSyringeInfoRequest}, callback, asyncState);
    }
    
    /// <remarks/>
    public SyringeBarcodeData EndGetSyringeInfo(System.IAsyncResult asyncResult) {
        // Rethrows a failed syringe request; otherwise returns its single deserialized result.
        object[] results = this.EndInvoke(asyncResult);
        return ((SyringeBarcodeData)(results[0]));
    }
    
    /// <remarks/>
    public void GetSyringeInfoAsync(SyringeInfoRequest GetSyringeInfoRequest) {
        this.GetSyringeInfoAsync(GetSyringeInfoRequest, null);
    }
    
    /// <remarks/>
    public void GetSyringeInfoAsync(SyringeInfoRequest GetSyringeInfoRequest, object userState) {
        // The cached delegate always targets OnGetSyringeInfoOperationCompleted on this instance.
        if ((this.GetSyringeInfoOperationCompleted == null)) {
            this.GetSyringeInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSyringeInfoOperationCompleted);
        }
        this.InvokeAsync("GetSyringeInfo", new object[] {
                    GetSyringeInfoRequest}, this.GetSyringeInfoOperationCompleted, userState);
    }
    
    /// <summary>
    /// Forwards a finished syringe request to GetSyringeInfoCompleted.
    /// </summary>
    private void OnGetSyringeInfoOperationCompleted(object arg) {
        if ((this.GetSyringeInfoCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetSyringeInfoCompleted(this, new GetSyringeInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetUserConfiguration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("GetUserConfigurationResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public VariableConfiguration GetUserConfiguration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetUserConfigurationRequest) {
        // The request is untyped, as with GetMSD and GetStatus. The reply
        // GetUserConfigurationResponse deserializes into VariableConfiguration.
        object[] results = this.Invoke("GetUserConfiguration", new object[] {
                    GetUserConfigurationRequest});
        // The cast throws if the reply is of another type and passes null through.
        return ((VariableConfiguration)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetUserConfiguration(object GetUserConfigurationRequest, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetUserConfiguration", new object[] {
                    GetUserConfigurationRequest}, callback, asyncState);
    }
    
    /// <remarks/>
    public VariableConfiguration EndGetUserConfiguration(System.IAsyncResult asyncResult) {
        // Any failure of the configuration request surfaces here as an exception.
        object[] results = this.EndInvoke(asyncResult);
        return ((VariableConfiguration)(results[0]));
    }
    
    /// <remarks/>
    public void GetUserConfigurationAsync(object GetUserConfigurationRequest) {
        this.GetUserConfigurationAsync(GetUserConfigurationRequest, null);
    }
    
    /// <remarks/>
    public void GetUserConfigurationAsync(object GetUserConfigurationRequest, object userState) {
        // Built once per client instance and reused by every later asynchronous
        // GetUserConfiguration call.
        if ((this.GetUserConfigurationOperationCompleted == null)) {
            this.GetUserConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserConfigurationOperationCompleted);
        }
        this.InvokeAsync("GetUserConfiguration", new object[] {
                    GetUserConfigurationRequest}, this.GetUserConfigurationOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises GetUserConfigurationCompleted with the forwarded results, error, cancellation flag
    /// and user state.
    /// </summary>
    private void OnGetUserConfigurationOperationCompleted(object arg) {
        if ((this.GetUserConfigurationCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetUserConfigurationCompleted(this, new GetUserConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetWSDLVersion", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("GetWSDLVersionResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public string GetWSDLVersion([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetWSDLVersionRequest) {
        // The reply element GetWSDLVersionResponse is read as text, so the first result is a
        // string, or null if the element carries no value.
        object[] results = this.Invoke("GetWSDLVersion", new object[] {
                    GetWSDLVersionRequest});
        // The string is returned without any parsing or comparison.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetWSDLVersion(object GetWSDLVersionRequest, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetWSDLVersion", new object[] {
                    GetWSDLVersionRequest}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndGetWSDLVersion(System.IAsyncResult asyncResult) {
        // Ends a BeginGetWSDLVersion call and returns the reported text.
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void GetWSDLVersionAsync(object GetWSDLVersionRequest) {
        this.GetWSDLVersionAsync(GetWSDLVersionRequest, null);
    }
    
    /// <remarks/>
    public void GetWSDLVersionAsync(object GetWSDLVersionRequest, object userState) {
        // Lazily creates the delegate for asynchronous version queries.
        if ((this.GetWSDLVersionOperationCompleted == null)) {
            this.GetWSDLVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWSDLVersionOperationCompleted);
        }
        this.InvokeAsync("GetWSDLVersion", new object[] {
                    GetWSDLVersionRequest}, this.GetWSDLVersionOperationCompleted, userState);
    }
    
    /// <summary>
    /// Hands the finished version query to GetWSDLVersionCompleted subscribers.
    /// </summary>
    private void OnGetWSDLVersionOperationCompleted(object arg) {
        if ((this.GetWSDLVersionCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetWSDLVersionCompleted(this, new GetWSDLVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#IsFeatureSupported", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlArrayAttribute("IsFeatureSupportedResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    [return: System.Xml.Serialization.XmlArrayItemAttribute("Features", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public IsFeatureSupportedItem[] IsFeatureSupported([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] [System.Xml.Serialization.XmlArrayItemAttribute("Features", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] IsFeatureSupportedRequest) {
        // The request array is wrapped in an IsFeatureSupportedRequest element in the instrument
        // namespace, each string becoming an unqualified Features child. Passing two names, for
        // example, sends two Features elements, and the reply is read back as an array of
        // IsFeatureSupportedItem from its Features children.
        object[] results = this.Invoke("IsFeatureSupported", new object[] {
                    IsFeatureSupportedRequest});
        // The whole item array is the single return value at index 0.
        return ((IsFeatureSupportedItem[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginIsFeatureSupported(string[] IsFeatureSupportedRequest, System.AsyncCallback callback, object asyncState) {
        // Begin form of IsFeatureSupported; the string array is serialized with the same wrapper
        // and item names as the blocking call.
        return this.BeginInvoke("IsFeatureSupported", new object[] {
                    IsFeatureSupportedRequest}, callback, asyncState);
    }
    
    /// <remarks/>
    public IsFeatureSupportedItem[] EndIsFeatureSupported(System.IAsyncResult asyncResult) {
        // Rethrows a failed feature query; otherwise returns the item array.
        object[] results = this.EndInvoke(asyncResult);
        return ((IsFeatureSupportedItem[])(results[0]));
    }
    
    /// <remarks/>
    public void IsFeatureSupportedAsync(string[] IsFeatureSupportedRequest) {
        this.IsFeatureSupportedAsync(IsFeatureSupportedRequest, null);
    }
    
    /// <remarks/>
    public void IsFeatureSupportedAsync(string[] IsFeatureSupportedRequest, object userState) {
        // The feature query keeps its own cached delegate, created on first asynchronous use.
        if ((this.IsFeatureSupportedOperationCompleted == null)) {
            this.IsFeatureSupportedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsFeatureSupportedOperationCompleted);
        }
        this.InvokeAsync("IsFeatureSupported", new object[] {
                    IsFeatureSupportedRequest}, this.IsFeatureSupportedOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises IsFeatureSupportedCompleted for a call started by IsFeatureSupportedAsync.
    /// </summary>
    private void OnIsFeatureSupportedOperationCompleted(object arg) {
        if ((this.IsFeatureSupportedCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.IsFeatureSupportedCompleted(this, new IsFeatureSupportedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#MSDShutdown", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("MSDShutdownResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public object MSDShutdown([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] MSDShutdownArgs MSDShutdownRequest) {
        // MSDShutdown, MSDVent, MoveMPV and Prepare declare object as their reply type, so the
        // caller gets whatever the serializer produced for the response element.
        object[] results = this.Invoke("MSDShutdown", new object[] {
                    MSDShutdownRequest});
        // results[0] is returned uncast, so nothing here checks its type.
        return results[0];
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginMSDShutdown(MSDShutdownArgs MSDShutdownRequest, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("MSDShutdown", new object[] {
                    MSDShutdownRequest}, callback, asyncState);
    }
    
    /// <remarks/>
    public object EndMSDShutdown(System.IAsyncResult asyncResult) {
        // Ends a BeginMSDShutdown call; a failed request is thrown here, otherwise the untyped
        // reply is returned.
        object[] results = this.EndInvoke(asyncResult);
        return results[0];
    }
    
    /// <remarks/>
    public void MSDShutdownAsync(MSDShutdownArgs MSDShutdownRequest) {
        this.MSDShutdownAsync(MSDShutdownRequest, null);
    }
    
    /// <remarks/>
    public void MSDShutdownAsync(MSDShutdownArgs MSDShutdownRequest, object userState) {
        // Same lazy, cached completion delegate as the other operations, private to MSDShutdown.
        if ((this.MSDShutdownOperationCompleted == null)) {
            this.MSDShutdownOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMSDShutdownOperationCompleted);
        }
        this.InvokeAsync("MSDShutdown", new object[] {
                    MSDShutdownRequest}, this.MSDShutdownOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises MSDShutdownCompleted with the untyped result and any error.
    /// </summary>
    private void OnMSDShutdownOperationCompleted(object arg) {
        if ((this.MSDShutdownCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.MSDShutdownCompleted(this, new MSDShutdownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#MSDVent", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("MSDVentResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public object MSDVent([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] MSDVentArgs MSDVentRequest) {
        // The typed MSDVentArgs argument becomes the body element. The MSDVentResponse reply is
        // returned as an untyped object.
        object[] results = this.Invoke("MSDVent", new object[] {
                    MSDVentRequest});
        return results[0];
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginMSDVent(MSDVentArgs MSDVentRequest, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("MSDVent", new object[] {
                    MSDVentRequest}, callback, asyncState);
    }
    
    /// <remarks/>
    public object EndMSDVent(System.IAsyncResult asyncResult) {
        // Completes a BeginMSDVent call and rethrows its failure, if any.
        object[] results = this.EndInvoke(asyncResult);
        return results[0];
    }
    
    /// <remarks/>
    public void MSDVentAsync(MSDVentArgs MSDVentRequest) {
        this.MSDVentAsync(MSDVentRequest, null);
    }
    
    /// <remarks/>
    public void MSDVentAsync(MSDVentArgs MSDVentRequest, object userState) {
        // Created on the first asynchronous vent request and reused afterwards.
        if ((this.MSDVentOperationCompleted == null)) {
            this.MSDVentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMSDVentOperationCompleted);
        }
        this.InvokeAsync("MSDVent", new object[] {
                    MSDVentRequest}, this.MSDVentOperationCompleted, userState);
    }
    
    /// <summary>
    /// Forwards a finished vent request to MSDVentCompleted subscribers.
    /// </summary>
    private void OnMSDVentOperationCompleted(object arg) {
        if ((this.MSDVentCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.MSDVentCompleted(this, new MSDVentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#MoveMPV", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("MoveMPVResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public object MoveMPV([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] MoveMPVReq MoveMPVRequest) {
        // Sends the MoveMPVReq request under the action "urn:#MoveMPV" and returns the reply
        // uncast.
        object[] results = this.Invoke("MoveMPV", new object[] {
                    MoveMPVRequest});
        return results[0];
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginMoveMPV(MoveMPVReq MoveMPVRequest, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("MoveMPV", new object[] {
                    MoveMPVRequest}, callback, asyncState);
    }
    
    /// <remarks/>
    public object EndMoveMPV(System.IAsyncResult asyncResult) {
        // Completes a BeginMoveMPV call; errors of the started request surface here.
        object[] results = this.EndInvoke(asyncResult);
        return results[0];
    }
    
    /// <remarks/>
    public void MoveMPVAsync(MoveMPVReq MoveMPVRequest) {
        this.MoveMPVAsync(MoveMPVRequest, null);
    }
    
    /// <remarks/>
    public void MoveMPVAsync(MoveMPVReq MoveMPVRequest, object userState) {
        // Cached per operation, so MoveMPV completions reach only OnMoveMPVOperationCompleted.
        if ((this.MoveMPVOperationCompleted == null)) {
            this.MoveMPVOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveMPVOperationCompleted);
        }
        this.InvokeAsync("MoveMPV", new object[] {
                    MoveMPVRequest}, this.MoveMPVOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises MoveMPVCompleted for a call started by MoveMPVAsync.
    /// </summary>
    private void OnMoveMPVOperationCompleted(object arg) {
        if ((this.MoveMPVCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.MoveMPVCompleted(this, new MoveMPVCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#Prepare", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("PrepareResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public object Prepare([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object PrepareRequest) {
        // Both the request and the reply of Prepare are untyped: any serializable object is sent
        // as the body element and the PrepareResponse element comes back as a plain object.
        object[] results = this.Invoke("Prepare", new object[] {
                    PrepareRequest});
        // The first and only result is returned as is.
        return results[0];
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginPrepare(object PrepareRequest, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("Prepare", new object[] {
                    PrepareRequest}, callback, asyncState);
    }
    
    /// <remarks/>
    public object EndPrepare(System.IAsyncResult asyncResult) {
        // Ends a BeginPrepare call; a failed request throws here rather than returning.
        object[] results = this.EndInvoke(asyncResult);
        return results[0];
    }
    
    /// <remarks/>
    public void PrepareAsync(object PrepareRequest) {
        this.PrepareAsync(PrepareRequest, null);
    }
    
    /// <remarks/>
    public void PrepareAsync(object PrepareRequest, object userState) {
        // Built on the first asynchronous Prepare call and reused for every later one.
        if ((this.PrepareOperationCompleted == null)) {
            this.PrepareOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrepareOperationCompleted);
        }
        this.InvokeAsync("Prepare", new object[] {
                    PrepareRequest}, this.PrepareOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises PrepareCompleted for a call started by PrepareAsync, if any handler is attached.
    /// </summary>
    private void OnPrepareOperationCompleted(object arg) {
        if ((this.PrepareCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The user state from PrepareAsync comes back unchanged, so a handler can match this
            // completion to its request.
            this.PrepareCompleted(this, new PrepareCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
}
}
