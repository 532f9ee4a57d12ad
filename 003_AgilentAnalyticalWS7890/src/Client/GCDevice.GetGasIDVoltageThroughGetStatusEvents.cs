/*
 * Client-side wrappers for a set of SOAP operations on the GC7890 instrument service, each offered
 * in three calling styles that share one operation name string. The blocking form passes the
 * single request to Invoke and casts element zero of the returned array to the operation's result
 * type. The Begin/End pair splits that same work into BeginInvoke and EndInvoke for callers using
 * IAsyncResult. The ...Async overloads call InvokeAsync with a lazily created SendOrPostCallback,
 * and the matching private handler turns the framework's completion data into a typed event args
 * object and raises that operation's Completed event. The string passed to Invoke, BeginInvoke and
 * InvokeAsync must name a method of this class that carries the SOAP attributes, because the
 * framework reads the serialization rules from that method.
 */
namespace Agilent.Analytical.WS7890.Client {
    public partial class GCDevice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts SetManufacturingDate without blocking: the DateTime is boxed into a one-element
        /// argument array, and the returned IAsyncResult must later go to EndSetManufacturingDate
        /// on this same instance to collect the result or any failure.
        /// </summary>
        public System.IAsyncResult BeginSetManufacturingDate(System.DateTime SetManufacturingDateRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetManufacturingDate", new object[] {
                        SetManufacturingDateRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call begun by BeginSetManufacturingDate has finished; EndInvoke
        /// rethrows any transport error or SOAP fault from the call, so failures surface here
        /// rather than in the Begin call or the callback.
        /// </summary>
        public object EndSetManufacturingDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The response maps to a plain object, so the cast converts nothing; element zero is
            // whatever the serializer read for the response element.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, so the completion event's UserState is null and concurrent
        /// calls cannot be told apart through it.
        /// </summary>
        public void SetManufacturingDateAsync(System.DateTime SetManufacturingDateRequest) {
            this.SetManufacturingDateAsync(SetManufacturingDateRequest, null);
        }
        
        /// <summary>
        /// Event-based form: it returns at once, and the outcome reaches the caller only through
        /// SetManufacturingDateCompleted; errors arrive inside the event args instead of being
        /// thrown here.
        /// </summary>
        public void SetManufacturingDateAsync(System.DateTime SetManufacturingDateRequest, object userState) {
            // The callback delegate is built on the first call and cached in a field, so later
            // calls on this instance reuse it instead of allocating a new delegate each time.
            if ((this.SetManufacturingDateOperationCompleted == null)) {
                this.SetManufacturingDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetManufacturingDateOperationCompleted);
            }
            // InvokeAsync posts the completion through the synchronization context that is current
            // at this call, so a caller on a UI thread gets its handler run back on that thread.
            this.InvokeAsync("SetManufacturingDate", new object[] {
                        SetManufacturingDateRequest}, this.SetManufacturingDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the framework's InvokeCompletedEventArgs typed as object; when no handler is
        /// attached, the result and any error are dropped without notice.
        /// </summary>
        private void OnSetManufacturingDateOperationCompleted(object arg) {
            if ((this.SetManufacturingDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed to the operation-specific
                // args so a handler reads a typed result instead of indexing an object array.
                this.SetManufacturingDateCompleted(this, new SetManufacturingDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RequestHeaderValue names a member of this class whose value is written as a SOAP header
        /// on this call. Bare parameter style makes the single argument the body element itself,
        /// with no wrapper named after the operation, and since the parameter's XmlElement
        /// attribute gives no name, that element is named after the parameter,
        /// GetGasIDVoltageRequest.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetGasIDVoltage", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetGasIDVoltageResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public double GetGasIDVoltage([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetGasIDVoltageRequest) {
            // Blocks until the response arrives; Invoke throws on a SOAP fault or transport error
            // instead of returning a value.
            object[] results = this.Invoke("GetGasIDVoltage", new object[] {
                        GetGasIDVoltageRequest});
            // Invoke returns one entry per result, and element zero is unboxed to double, so the
            // response element must be something the serializer read as a double; a null there
            // would fail the unboxing.
            return ((double)(results[0]));
        }
        
        /// <summary>
        /// The same request as GetGasIDVoltage, started without blocking; each Begin call needs
        /// exactly one EndGetGasIDVoltage call with the IAsyncResult it returns.
        /// </summary>
        public System.IAsyncResult BeginGetGasIDVoltage(object GetGasIDVoltageRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetGasIDVoltage", new object[] {
                        GetGasIDVoltageRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if the call has not finished yet, then rethrows any failure from it before
        /// unboxing the voltage.
        /// </summary>
        public double EndGetGasIDVoltage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((double)(results[0]));
        }
        
        /// <summary>
        /// Null user state, so handlers of GetGasIDVoltageCompleted cannot tell overlapping calls
        /// apart.
        /// </summary>
        public void GetGasIDVoltageAsync(object GetGasIDVoltageRequest) {
            this.GetGasIDVoltageAsync(GetGasIDVoltageRequest, null);
        }
        
        /// <summary>
        /// Returns immediately; the voltage or the error is delivered later through
        /// GetGasIDVoltageCompleted.
        /// </summary>
        public void GetGasIDVoltageAsync(object GetGasIDVoltageRequest, object userState) {
            // Lazily created once per instance, and the same delegate serves every later
            // GetGasIDVoltageAsync call.
            if ((this.GetGasIDVoltageOperationCompleted == null)) {
                this.GetGasIDVoltageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGasIDVoltageOperationCompleted);
            }
            // The userState travels with the call and comes back unchanged in the event args,
            // which is how a caller matches a completion to its request.
            this.InvokeAsync("GetGasIDVoltage", new object[] {
                        GetGasIDVoltageRequest}, this.GetGasIDVoltageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the synchronization context captured when InvokeAsync was called; without a
        /// subscriber it does nothing.
        /// </summary>
        private void OnGetGasIDVoltageOperationCompleted(object arg) {
            if ((this.GetGasIDVoltageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The cast is sound because InvokeAsync always completes with an
                // InvokeCompletedEventArgs, which carries the raw results array that the typed
                // args wrap.
                this.GetGasIDVoltageCompleted(this, new GetGasIDVoltageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GenericOp sends one string and receives one string; the client neither builds nor parses
        /// the text, so any structure inside it is agreed between the caller and the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GenericOp", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GenericOpResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public string GenericOp([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] string GenericOpRequest) {
            // The request string is serialized as the body element GenericOpRequest in the schema
            // namespace.
            object[] results = this.Invoke("GenericOp", new object[] {
                        GenericOpRequest});
            // A reference cast, so if element zero is null the method returns null instead of
            // throwing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of GenericOp; the request string is captured in the argument array at
        /// this point.
        /// </summary>
        public System.IAsyncResult BeginGenericOp(string GenericOpRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GenericOp", new object[] {
                        GenericOpRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault from the call, then returns the response string, which may be null.
        /// </summary>
        public string EndGenericOp(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void GenericOpAsync(string GenericOpRequest) {
            this.GenericOpAsync(GenericOpRequest, null);
        }
        
        /// <summary>
        /// The response string or the error reaches the caller only through GenericOpCompleted.
        /// </summary>
        public void GenericOpAsync(string GenericOpRequest, object userState) {
            // Created only when the field is still null, so one delegate is shared by all
            // GenericOp calls on this client.
            if ((this.GenericOpOperationCompleted == null)) {
                this.GenericOpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenericOpOperationCompleted);
            }
            // Completion is posted back through the synchronization context captured by this call.
            this.InvokeAsync("GenericOp", new object[] {
                        GenericOpRequest}, this.GenericOpOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the framework's completion data in GenericOpCompletedEventArgs; nothing is raised
        /// when no handler is attached.
        /// </summary>
        private void OnGenericOpOperationCompleted(object arg) {
            if ((this.GenericOpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenericOpCompleted(this, new GenericOpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response is a wrapper element GetAlsLogResponse in the schema namespace whose
        /// children, each named AlsLog and written without a namespace, become the entries of the
        /// returned array in document order.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetAlsLog", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAlsLogResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("AlsLog", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public AlsLogEntry[] GetAlsLog([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] AlsLogRequest GetAlsLogRequest) {
            // Unlike the operations taking object, the request here is a typed AlsLogRequest,
            // serialized as the body element GetAlsLogRequest.
            object[] results = this.Invoke("GetAlsLog", new object[] {
                        GetAlsLogRequest});
            // The array cast is a reference cast: a null element zero gives a null array, so
            // callers should allow for null as well as an empty array.
            return ((AlsLogEntry[])(results[0]));
        }
        
        /// <summary>
        /// Starts GetAlsLog without blocking; the matching EndGetAlsLog call collects the entries.
        /// </summary>
        public System.IAsyncResult BeginGetAlsLog(AlsLogRequest GetAlsLogRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAlsLog", new object[] {
                        GetAlsLogRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until done, rethrows any failure, then returns the deserialized log entries.
        /// </summary>
        public AlsLogEntry[] EndGetAlsLog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AlsLogEntry[])(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void GetAlsLogAsync(AlsLogRequest GetAlsLogRequest) {
            this.GetAlsLogAsync(GetAlsLogRequest, null);
        }
        
        /// <summary>
        /// The log entries or the error arrive later through GetAlsLogCompleted.
        /// </summary>
        public void GetAlsLogAsync(AlsLogRequest GetAlsLogRequest, object userState) {
            // Built once per instance on first use and reused.
            if ((this.GetAlsLogOperationCompleted == null)) {
                this.GetAlsLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAlsLogOperationCompleted);
            }
            // Posts completion through the synchronization context captured at this call.
            this.InvokeAsync("GetAlsLog", new object[] {
                        GetAlsLogRequest}, this.GetAlsLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Silently drops the outcome when no handler is subscribed to GetAlsLogCompleted.
        /// </summary>
        private void OnGetAlsLogOperationCompleted(object arg) {
            if ((this.GetAlsLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAlsLogCompleted(this, new GetAlsLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ReadBarcode takes a typed ReadBarcodeRequest and returns a single string from the
        /// ReadBarcodeResponse element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ReadBarcode", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ReadBarcodeResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public string ReadBarcode([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] ReadBarcodeRequest ReadBarcodeRequest) {
            // The parameter shares its name with its type; inside the method the name refers to
            // the parameter, so the request object itself is sent as the body element.
            object[] results = this.Invoke("ReadBarcode", new object[] {
                        ReadBarcodeRequest});
            // Reference cast, so a null response value is returned as null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; the request object is placed in the argument array at this point.
        /// </summary>
        public System.IAsyncResult BeginReadBarcode(ReadBarcodeRequest ReadBarcodeRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReadBarcode", new object[] {
                        ReadBarcodeRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure from the call before casting the barcode string.
        /// </summary>
        public string EndReadBarcode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void ReadBarcodeAsync(ReadBarcodeRequest ReadBarcodeRequest) {
            this.ReadBarcodeAsync(ReadBarcodeRequest, null);
        }
        
        /// <summary>
        /// The barcode string or the error is delivered through ReadBarcodeCompleted, not returned.
        /// </summary>
        public void ReadBarcodeAsync(ReadBarcodeRequest ReadBarcodeRequest, object userState) {
            // One cached delegate per instance.
            if ((this.ReadBarcodeOperationCompleted == null)) {
                this.ReadBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadBarcodeOperationCompleted);
            }
            // Completion is posted through the synchronization context captured by this call.
            this.InvokeAsync("ReadBarcode", new object[] {
                        ReadBarcodeRequest}, this.ReadBarcodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when ReadBarcodeCompleted has no subscribers.
        /// </summary>
        private void OnReadBarcodeOperationCompleted(object arg) {
            if ((this.ReadBarcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadBarcodeCompleted(this, new ReadBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request element is named after the C# parameter, GetColCompRequest, not after the
        /// operation; renaming that parameter would change the XML sent. Each child of the response
        /// wrapper is named ColCompEntry and written without a namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetColCompInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetColCompInfoResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("ColCompEntry", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ColCompInfoEntryColCompEntry[] GetColCompInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetColCompRequest) {
            // The request is typed object, so the serializer writes whatever object is passed as
            // the body element.
            object[] results = this.Invoke("GetColCompInfo", new object[] {
                        GetColCompRequest});
            // Reference cast to the entry array; a null element zero gives null.
            return ((ColCompInfoEntryColCompEntry[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of GetColCompInfo.
        /// </summary>
        public System.IAsyncResult BeginGetColCompInfo(object GetColCompRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetColCompInfo", new object[] {
                        GetColCompRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until finished, rethrows any failure, then returns the entries.
        /// </summary>
        public ColCompInfoEntryColCompEntry[] EndGetColCompInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ColCompInfoEntryColCompEntry[])(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void GetColCompInfoAsync(object GetColCompRequest) {
            this.GetColCompInfoAsync(GetColCompRequest, null);
        }
        
        /// <summary>
        /// Results arrive through GetColCompInfoCompleted.
        /// </summary>
        public void GetColCompInfoAsync(object GetColCompRequest, object userState) {
            // Created on first use and cached.
            if ((this.GetColCompInfoOperationCompleted == null)) {
                this.GetColCompInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetColCompInfoOperationCompleted);
            }
            // Completion is marshalled through the synchronization context captured here.
            this.InvokeAsync("GetColCompInfo", new object[] {
                        GetColCompRequest}, this.GetColCompInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// No subscriber means the outcome is discarded.
        /// </summary>
        private void OnGetColCompInfoOperationCompleted(object arg) {
            if ((this.GetColCompInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetColCompInfoCompleted(this, new GetColCompInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Response children are named Counter, the same item name the set operation below uses for
        /// its request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetCounterConfiguration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetCounterConfigurationResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Counter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public CounterInfo[] GetCounterConfiguration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetCounterConfigurationRequest) {
            // Sends the object argument as the body element GetCounterConfigurationRequest.
            object[] results = this.Invoke("GetCounterConfiguration", new object[] {
                        GetCounterConfigurationRequest});
            // Reference cast; a null element zero becomes a null array.
            return ((CounterInfo[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of GetCounterConfiguration.
        /// </summary>
        public System.IAsyncResult BeginGetCounterConfiguration(object GetCounterConfigurationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCounterConfiguration", new object[] {
                        GetCounterConfigurationRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then returns the counter definitions.
        /// </summary>
        public CounterInfo[] EndGetCounterConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CounterInfo[])(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void GetCounterConfigurationAsync(object GetCounterConfigurationRequest) {
            this.GetCounterConfigurationAsync(GetCounterConfigurationRequest, null);
        }
        
        /// <summary>
        /// Counter definitions or the error reach the caller through
        /// GetCounterConfigurationCompleted.
        /// </summary>
        public void GetCounterConfigurationAsync(object GetCounterConfigurationRequest, object userState) {
            // Delegate cached per instance on first use.
            if ((this.GetCounterConfigurationOperationCompleted == null)) {
                this.GetCounterConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCounterConfigurationOperationCompleted);
            }
            // Completion posted through the captured synchronization context.
            this.InvokeAsync("GetCounterConfiguration", new object[] {
                        GetCounterConfigurationRequest}, this.GetCounterConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Discards the outcome when nobody listens.
        /// </summary>
        private void OnGetCounterConfigurationOperationCompleted(object arg) {
            if ((this.GetCounterConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCounterConfigurationCompleted(this, new GetCounterConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request array is written inside a wrapper element SetCounterConfigurationRequest
        /// with unqualified Counter children, mirroring how GetCounterConfiguration reads them;
        /// both use CounterInfo, so an array read there can be edited and sent back here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetCounterConfiguration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetCounterConfigurationResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetCounterConfiguration([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] [System.Xml.Serialization.XmlArrayItemAttribute("Counter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] CounterInfo[] SetCounterConfigurationRequest) {
            // The whole array is a single argument, so it is wrapped in a one-element object array
            // rather than spread as separate parameters.
            object[] results = this.Invoke("SetCounterConfiguration", new object[] {
                        SetCounterConfigurationRequest});
            // The response carries no typed value; the object cast converts nothing.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; the array reference is captured at this point.
        /// </summary>
        public System.IAsyncResult BeginSetCounterConfiguration(CounterInfo[] SetCounterConfigurationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetCounterConfiguration", new object[] {
                        SetCounterConfigurationRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault, which is the only sign that the configuration was rejected.
        /// </summary>
        public object EndSetCounterConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void SetCounterConfigurationAsync(CounterInfo[] SetCounterConfigurationRequest) {
            this.SetCounterConfigurationAsync(SetCounterConfigurationRequest, null);
        }
        
        /// <summary>
        /// Success or failure is known only from SetCounterConfigurationCompleted and its Error
        /// property.
        /// </summary>
        public void SetCounterConfigurationAsync(CounterInfo[] SetCounterConfigurationRequest, object userState) {
            // One cached delegate per instance.
            if ((this.SetCounterConfigurationOperationCompleted == null)) {
                this.SetCounterConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCounterConfigurationOperationCompleted);
            }
            // Completion posted through the captured synchronization context.
            this.InvokeAsync("SetCounterConfiguration", new object[] {
                        SetCounterConfigurationRequest}, this.SetCounterConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber, even a failure goes unnoticed.
        /// </summary>
        private void OnSetCounterConfigurationOperationCompleted(object arg) {
            if ((this.SetCounterConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCounterConfigurationCompleted(this, new SetCounterConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns CounterStatus items, while SetCounterStatus takes CounterEnable items, so a
        /// status array read here cannot be passed straight back.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetCounterStatus", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetCounterStatusResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Counter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public CounterStatus[] GetCounterStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetCounterStatusRequest) {
            // Sends the object argument as the body element GetCounterStatusRequest.
            object[] results = this.Invoke("GetCounterStatus", new object[] {
                        GetCounterStatusRequest});
            // Reference cast; null passes through as a null array.
            return ((CounterStatus[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of GetCounterStatus.
        /// </summary>
        public System.IAsyncResult BeginGetCounterStatus(object GetCounterStatusRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCounterStatus", new object[] {
                        GetCounterStatusRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then returns the statuses.
        /// </summary>
        public CounterStatus[] EndGetCounterStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CounterStatus[])(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void GetCounterStatusAsync(object GetCounterStatusRequest) {
            this.GetCounterStatusAsync(GetCounterStatusRequest, null);
        }
        
        /// <summary>
        /// Statuses arrive through GetCounterStatusCompleted.
        /// </summary>
        public void GetCounterStatusAsync(object GetCounterStatusRequest, object userState) {
            // Created once and reused.
            if ((this.GetCounterStatusOperationCompleted == null)) {
                this.GetCounterStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCounterStatusOperationCompleted);
            }
            // Completion posted through the captured synchronization context.
            this.InvokeAsync("GetCounterStatus", new object[] {
                        GetCounterStatusRequest}, this.GetCounterStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// No-op without subscribers.
        /// </summary>
        private void OnGetCounterStatusOperationCompleted(object arg) {
            if ((this.GetCounterStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCounterStatusCompleted(this, new GetCounterStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The CounterEnable array goes inside a SetCounterStatusRequest wrapper with unqualified
        /// Counter children.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#SetCounterStatus", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetCounterStatusResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object SetCounterStatus([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] [System.Xml.Serialization.XmlArrayItemAttribute("Counter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] CounterEnable[] SetCounterStatusRequest) {
            // The array is passed as one argument, wrapped in a one-element object array.
            object[] results = this.Invoke("SetCounterStatus", new object[] {
                        SetCounterStatusRequest});
            // No typed result; a fault thrown by Invoke is the only failure signal.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of SetCounterStatus.
        /// </summary>
        public System.IAsyncResult BeginSetCounterStatus(CounterEnable[] SetCounterStatusRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetCounterStatus", new object[] {
                        SetCounterStatusRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault from the call.
        /// </summary>
        public object EndSetCounterStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void SetCounterStatusAsync(CounterEnable[] SetCounterStatusRequest) {
            this.SetCounterStatusAsync(SetCounterStatusRequest, null);
        }
        
        /// <summary>
        /// The outcome is reported only through SetCounterStatusCompleted.
        /// </summary>
        public void SetCounterStatusAsync(CounterEnable[] SetCounterStatusRequest, object userState) {
            // Delegate cached on first use.
            if ((this.SetCounterStatusOperationCompleted == null)) {
                this.SetCounterStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCounterStatusOperationCompleted);
            }
            // Completion posted through the captured synchronization context.
            this.InvokeAsync("SetCounterStatus", new object[] {
                        SetCounterStatusRequest}, this.SetCounterStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Failures are lost if no handler is attached.
        /// </summary>
        private void OnSetCounterStatusOperationCompleted(object arg) {
            if ((this.SetCounterStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCounterStatusCompleted(this, new SetCounterStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The counters to reset go inside a ResetCounterRequest wrapper, each as an unqualified
        /// Counter element built from a ResetCounterRequestCounter.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ResetCounter", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ResetCounterResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        public object ResetCounter([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] [System.Xml.Serialization.XmlArrayItemAttribute("Counter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] ResetCounterRequestCounter[] ResetCounterRequest) {
            // The whole array is one argument to the operation.
            object[] results = this.Invoke("ResetCounter", new object[] {
                        ResetCounterRequest});
            // No typed result; success is the absence of an exception.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of ResetCounter.
        /// </summary>
        public System.IAsyncResult BeginResetCounter(ResetCounterRequestCounter[] ResetCounterRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ResetCounter", new object[] {
                        ResetCounterRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault from the reset.
        /// </summary>
        public object EndResetCounter(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void ResetCounterAsync(ResetCounterRequestCounter[] ResetCounterRequest) {
            this.ResetCounterAsync(ResetCounterRequest, null);
        }
        
        /// <summary>
        /// The outcome arrives through ResetCounterCompleted.
        /// </summary>
        public void ResetCounterAsync(ResetCounterRequestCounter[] ResetCounterRequest, object userState) {
            // One delegate per instance, created lazily.
            if ((this.ResetCounterOperationCompleted == null)) {
                this.ResetCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetCounterOperationCompleted);
            }
            // Completion posted through the captured synchronization context.
            this.InvokeAsync("ResetCounter", new object[] {
                        ResetCounterRequest}, this.ResetCounterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing without subscribers.
        /// </summary>
        private void OnResetCounterOperationCompleted(object arg) {
            if ((this.ResetCounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResetCounterCompleted(this, new ResetCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The item attribute gives no element name, so each child element of
        /// GetServiceStateResponse takes its name from the DataSample type's XML name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetServiceState", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetServiceStateResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public DataSample[] GetServiceState([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetServiceStateRequest) {
            // Sends the object argument as the body element GetServiceStateRequest.
            object[] results = this.Invoke("GetServiceState", new object[] {
                        GetServiceStateRequest});
            // Reference cast; a null element zero gives a null array.
            return ((DataSample[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of GetServiceState.
        /// </summary>
        public System.IAsyncResult BeginGetServiceState(object GetServiceStateRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetServiceState", new object[] {
                        GetServiceStateRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then returns the samples.
        /// </summary>
        public DataSample[] EndGetServiceState(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DataSample[])(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void GetServiceStateAsync(object GetServiceStateRequest) {
            this.GetServiceStateAsync(GetServiceStateRequest, null);
        }
        
        /// <summary>
        /// Samples arrive through GetServiceStateCompleted.
        /// </summary>
        public void GetServiceStateAsync(object GetServiceStateRequest, object userState) {
            // Created on first use and cached.
            if ((this.GetServiceStateOperationCompleted == null)) {
                this.GetServiceStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceStateOperationCompleted);
            }
            // Completion posted through the captured synchronization context.
            this.InvokeAsync("GetServiceState", new object[] {
                        GetServiceStateRequest}, this.GetServiceStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// No-op without subscribers.
        /// </summary>
        private void OnGetServiceStateOperationCompleted(object arg) {
            if ((this.GetServiceStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServiceStateCompleted(this, new GetServiceStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each child of GetStatusEventsResponse is an unqualified Event element deserialized into
        /// an EventUnion.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#GetStatusEvents", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetStatusEventsResponse", Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Event", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public EventUnion[] GetStatusEvents([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")] object GetStatusEventsRequest) {
            // Sends the object argument as the body element GetStatusEventsRequest.
            object[] results = this.Invoke("GetStatusEvents", new object[] {
                        GetStatusEventsRequest});
            // Reference cast; a null element zero gives a null array, distinct from an empty one.
            return ((EventUnion[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of GetStatusEvents.
        /// </summary>
        public System.IAsyncResult BeginGetStatusEvents(object GetStatusEventsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStatusEvents", new object[] {
                        GetStatusEventsRequest}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then returns the events in document order.
        /// </summary>
        public EventUnion[] EndGetStatusEvents(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((EventUnion[])(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void GetStatusEventsAsync(object GetStatusEventsRequest) {
            this.GetStatusEventsAsync(GetStatusEventsRequest, null);
        }
        
        /// <summary>
        /// Events arrive through GetStatusEventsCompleted.
        /// </summary>
        public void GetStatusEventsAsync(object GetStatusEventsRequest, object userState) {
            // Delegate cached per instance.
            if ((this.GetStatusEventsOperationCompleted == null)) {
                this.GetStatusEventsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStatusEventsOperationCompleted);
            }
            // Completion posted through the synchronization context captured at this call.
            this.InvokeAsync("GetStatusEvents", new object[] {
                        GetStatusEventsRequest}, this.GetStatusEventsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Events and errors are dropped when no handler is attached.
        /// </summary>
        private void OnGetStatusEventsOperationCompleted(object arg) {
            if ((this.GetStatusEventsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStatusEventsCompleted(this, new GetStatusEventsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
