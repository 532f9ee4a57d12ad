/*
 * Declares a WCF service contract of 40 one-way notification operations that share one XML
 * namespace and one set of eight known types. A sender calls a method on a channel typed as this
 * interface. WCF then serializes the single request object with XmlSerializer, stamps the message
 * with that operation's explicit Action and sends it without waiting for a reply. On the receiving
 * side, WCF matches the incoming Action against these operations and invokes the same-named method
 * on the implementing object. The contract holds no state and by itself imposes no order between
 * calls; any ordering comes from the binding, the sender and the receiver's concurrency settings.
 */
namespace Agilent.Analytical.Drivers.LanteNor {
    
    
    /// <summary>
    /// The Namespace value replaces the framework default and becomes the XML namespace of the
    /// contract in exported metadata and in the elements WCF generates, so both ends must use the
    /// same string. ConfigurationName is the text that endpoint elements in a configuration file
    /// put in their contract attribute to bind to this interface. Renaming the interface or its C#
    /// namespace leaves configuration working only while this value stays unchanged. The
    /// GeneratedCode attribute tags the interface as tool-produced, which code analyzers use to
    /// exclude it from their rules.
    /// </summary>
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1", ConfigurationName="Agilent.Analytical.Drivers.LanteNor.LanteNorEvent")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface LanteNorEvent {
        
        /// <summary>
        /// Because Action is given explicitly, WCF does not derive it from the contract namespace,
        /// interface name and method name. The receiver routes an incoming message here only when
        /// its Action header equals this exact string. Changing the string breaks any peer that
        /// still sends the old value. IsOneWay means no reply message exists, so the method must
        /// return void and take no out or ref parameters; otherwise WCF rejects the contract when
        /// the host or channel factory builds its description.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#ActiveScheduleChangeEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void ActiveScheduleChangeEvent(ActiveScheduleChangeEvent request);
        
        /// <summary>
        /// Lists the same eight known types as the other operations, only with StepperMotorStatus
        /// ahead of ScheduleElement; the same set of types is registered. Because the call is
        /// one-way, an exception thrown inside the implementation is not sent back to the caller as
        /// a fault. Errors from handling this notification therefore surface only on the receiving
        /// side.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#AsynchronousErrorEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void AsynchronousErrorEvent(AsynchronousErrorEvent request);
        
        /// <summary>
        /// XmlSerializerFormat switches this operation from DataContractSerializer to
        /// XmlSerializer. The XML shape of the request is then set by its public read/write members
        /// and any System.Xml.Serialization attributes. The request type also needs a public
        /// parameterless constructor for the receiver to rebuild it. The attribute's defaults,
        /// document style and literal use, apply because none are set here. Using the other
        /// serializer on one side only would change element names and namespaces, and the peer
        /// could no longer read the message.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#AsynchronousTraceEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void AsynchronousTraceEvent(AsynchronousTraceEvent request);
        
        /// <summary>
        /// Each ServiceKnownType line adds a type that the serializer must handle for this
        /// operation even though no parameter declares it. This covers request members declared as
        /// a base type or as object whose runtime value is one of these classes; such values travel
        /// with an xsi:type marker naming the class. If one of the eight were removed here, a
        /// request carrying an instance of it could be handled only if the request type registers
        /// that class some other way.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#BarcodeErrorEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void BarcodeErrorEvent(BarcodeErrorEvent request);
        
        /// <summary>
        /// The sender's call returns once the channel has handed the message to the transport, not
        /// when the receiver has finished. A return without exception therefore confirms only that
        /// sending did not fail, not that the notification was processed. Over HTTP the call still
        /// waits for the transport to accept the request. A slow or unreachable receiver can
        /// therefore delay or fail the caller even though no reply is expected.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#BarcodeMismatchEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void BarcodeMismatchEvent(BarcodeMismatchEvent request);
        
        /// <summary>
        /// The single request object is the whole payload: its serialized members make up the
        /// message content. Any change to the public members of BarcodeReadEvent changes what the
        /// peer must parse. Adding a second parameter to this method would change the body layout
        /// as well, and the other end would no longer match it. The method and its parameter type
        /// share one name; in a parameter's type position C# looks up only types, so the name
        /// resolves to the class.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#BarcodeReadEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void BarcodeReadEvent(BarcodeReadEvent request);
        
        /// <summary>
        /// Being one-way, this operation gives the sender no result. WCF allows no return value,
        /// out parameter or fault reply here, so any answer the receiver has to a
        /// ChallengeLicenseEvent can only travel as a separate message. A caller that needs to know
        /// the outcome cannot learn it from this call.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#ChallengeLicenseEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void ChallengeLicenseEvent(ChallengeLicenseEvent request);
        
        /// <summary>
        /// WCF checks the attributes on this method when a ServiceHost or ChannelFactory builds and
        /// opens the contract. A mistake such as a duplicate Action or a non-void return on a
        /// one-way operation fails at that point rather than at compile time. Action values must
        /// stay unique across all 40 operations. The pattern used throughout, the urn prefix
        /// followed by the method name, keeps them distinct as long as method names differ.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#ConfigurationChangeEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void ConfigurationChangeEvent(ConfigurationChangeEvent request);
        
        /// <summary>
        /// Like every interface member, this method has no body, so a class implementing the
        /// contract must supply DisplayChangeEvent along with the other 39 methods. Adding a method
        /// here forces every implementation to add it too. Inside the implementation the request
        /// arrives already deserialized. The method runs on a WCF thread whose concurrency is
        /// governed by the service behavior, not by this contract.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#DisplayChangeEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void DisplayChangeEvent(DisplayChangeEvent request);
        
        /// <summary>
        /// The contract promises nothing about the order in which one-way messages are processed.
        /// An EndTestEvent can be handled before or after a StartTestEvent sent earlier, unless the
        /// binding delivers in order and the service processes one message at a time. Receiver code
        /// that depends on that pairing needs to either tolerate the reverse order or run on a
        /// binding and concurrency setting that preserve it.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#EndTestEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void EndTestEvent(EndTestEvent request);
        
        /// <summary>
        /// Without an explicit Action, WCF would build one from the contract namespace, the
        /// interface name and the method name. The urn form used here does not change when either
        /// C# name changes. The identifiers can therefore be refactored without altering routing,
        /// provided this string is kept. The known-type list matches the other operations, so a
        /// request here can carry any of the eight registered classes in members whose declared
        /// type admits them.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#IDChangeEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void IDChangeEvent(IDChangeEvent request);
        
        /// <summary>
        /// Each call produces exactly one outgoing message and no reply, so the caller does not
        /// wait on the receiver's handling of a KeyPressEvent. If the transport or the receiver's
        /// throttling cannot keep up, the sending call itself can block. It can also time out
        /// according to the binding's send timeout, because one-way removes only the reply, not the
        /// transport-level handoff.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#KeyPressEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void KeyPressEvent(KeyPressEvent request);
        
        /// <summary>
        /// An exception thrown by the implementation is not reported back as a fault, since no
        /// reply message exists. On a sessionful channel, however, such an exception can still
        /// fault the session, and later calls over the same channel then fail on the sender. An
        /// implementation that catches its own exceptions inside this method keeps the channel
        /// usable for the next notification.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#MethodChangeEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void MethodChangeEvent(MethodChangeEvent request);
        
        /// <summary>
        /// XmlSerializer builds its mapping for MethodNameChangeEvent and the eight known types
        /// when WCF first creates the formatter for this operation. A member it cannot map, such as
        /// one typed as an interface, therefore stops the operation from being set up at all rather
        /// than failing a single call.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#MethodNameChangeEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void MethodNameChangeEvent(MethodNameChangeEvent request);
        
        /// <summary>
        /// The request is serialized inside the sender's call. Changes the sender makes to the
        /// MoveDataEvent object after the call returns do not alter the message already written.
        /// The receiver works on its own deserialized copy, so the two ends do not share one
        /// instance.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#MoveDataEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void MoveDataEvent(MoveDataEvent request);
        
        /// <summary>
        /// Elements that WCF itself generates for this operation default to the contract namespace.
        /// The OvenTestEvent type can override names and namespaces for its own members through
        /// serialization attributes. The known types are attached to this method, so they are
        /// registered for this operation; an operation added later needs its own copy of the list.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#OvenTestEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void OvenTestEvent(OvenTestEvent request);
        
        /// <summary>
        /// Because no reply comes back, a message lost in transit goes unnoticed by the sender
        /// unless the binding adds reliable messaging. The contract itself declares no correlation
        /// between one ParameterIncrementedEvent call and another. Each message is dispatched on
        /// its own.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#ParameterIncrementedEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void ParameterIncrementedEvent(ParameterIncrementedEvent request);
        
        /// <summary>
        /// The method is declared synchronously, so a sender calling it through a channel waits on
        /// the calling thread until the message is handed off. A caller that must not stall needs
        /// an asynchronous wrapper or a separate contract with asynchronous signatures. Such a
        /// contract must keep the same Action and namespace for the peer to accept its messages.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#PneumaticsTestEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void PneumaticsTestEvent(PneumaticsTestEvent request);
        
        /// <summary>
        /// Under XmlSerializerFormat, the known types listed here are given to XmlSerializer as
        /// extra types. An element tagged with an xsi:type naming one of them is read back as that
        /// class. A tag naming any other type is rejected when the RackInsertEvent message is read.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#RackInsertEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void RackInsertEvent(RackInsertEvent request);
        
        /// <summary>
        /// Metadata exported for this contract describes RackRemoveEvent as an operation with an
        /// input message and no output message. Clients generated from that metadata get a void,
        /// one-way method carrying the same Action.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#RackRemoveEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void RackRemoveEvent(RackRemoveEvent request);
        
        /// <summary>
        /// A failure while handling ReleaseLicenseEvent is invisible to the sender, which has
        /// already returned. The contract offers no way to confirm that the receiver acted on it
        /// other than a later message in the opposite direction. Its ordering relative to
        /// ChallengeLicenseEvent also depends entirely on the binding and the receiver's
        /// concurrency.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#ReleaseLicenseEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void ReleaseLicenseEvent(ReleaseLicenseEvent request);
        
        /// <summary>
        /// No ProtectionLevel is set on the contract or on this operation. SampleStatusChangeEvent
        /// messages are therefore signed or encrypted only as far as the binding's own security
        /// settings require. Raising protection for this operation alone would need the property
        /// set here and a binding that supports it.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#SampleStatusChangeEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void SampleStatusChangeEvent(SampleStatusChangeEvent request);
        
        /// <summary>
        /// OperationContract sets no Name, so the operation is published under the method name.
        /// Renaming SequenceChangeEvent changes the operation name in exported metadata and in any
        /// wrapper element derived from it, even though routing by the explicit Action would still
        /// work.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#SequenceChangeEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void SequenceChangeEvent(SequenceChangeEvent request);
        
        /// <summary>
        /// Each known type is written with the global:: prefix, which makes name lookup start at
        /// the root namespace. A type or namespace called Agilent or System declared closer to this
        /// code therefore cannot capture these references. The same qualification is used on every
        /// attribute in the contract.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#SequencePauseEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void SequencePauseEvent(SequencePauseEvent request);
        
        /// <summary>
        /// A resume sent after a pause reaches the implementation in that order only if the binding
        /// delivers in order and the service handles one message at a time. With concurrent
        /// processing, two one-way messages can overlap. Any state touched by both the
        /// SequencePauseEvent and SequenceResumeEvent handlers then needs synchronization on the
        /// receiver.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#SequenceResumeEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void SequenceResumeEvent(SequenceResumeEvent request);
        
        /// <summary>
        /// IsInitiating keeps its default of true and IsTerminating its default of false. On a
        /// sessionful binding, SequenceStartEvent, like every other operation here, can therefore
        /// open a session, and none closes it. Session lifetime is left to the channel rather than
        /// tied to any particular notification.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#SequenceStartEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void SequenceStartEvent(SequenceStartEvent request);
        
        /// <summary>
        /// Because IsTerminating is not set, sending SequenceStopEvent does not end a session. The
        /// sender's channel stays open for further notifications until it is closed explicitly. The
        /// name of the operation has no effect on channel lifetime.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#SequenceStopEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void SequenceStopEvent(SequenceStopEvent request);
        
        /// <summary>
        /// How date and time values inside the request are written depends on the request type.
        /// XmlSerializer writes DateTime members in xs:dateTime form, with a Z suffix for UTC
        /// values, a local offset for local values and no zone for unspecified ones. The two ends
        /// read the same instant only if the Kind of such values is set consistently.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#SetClockDateTimeEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void SetClockDateTimeEvent(SetClockDateTimeEvent request);
        
        /// <summary>
        /// With connection-based transports such as HTTP or TCP, a send to a receiver that is not
        /// listening fails on the caller with a communication exception rather than silently, even
        /// though the operation is one-way. Only after the transport has accepted the message does
        /// the sender lose track of what happens to it.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#SleepWakeEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void SleepWakeEvent(SleepWakeEvent request);
        
        /// <summary>
        /// Inside the implementation, OperationContext.Current gives access to the incoming message
        /// headers, including this Action, for the duration of the call. Work handed off to another
        /// thread needs to copy what it needs from the context before the method returns.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#StartTestEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void StartTestEvent(StartTestEvent request);
        
        /// <summary>
        /// The full set of eight known types is registered for this operation regardless of which
        /// ones a StatusChangeEvent actually contains. Unused registrations add to the serializer's
        /// setup work but do not change messages that contain none of those types.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#StatusChangeEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void StatusChangeEvent(StatusChangeEvent request);
        
        /// <summary>
        /// The known types here are listed with APCStatus ahead of DCMotorStatus, unlike most
        /// operations. The same eight types are registered. When a type is added to or removed from
        /// the shared list, it must be changed in this block as well as in the other 39.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#TestEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void TestEvent(TestEvent request);
        
        /// <summary>
        /// XmlSerializerFormat is applied to each operation rather than to the interface. An
        /// operation added without it would fall back to DataContractSerializer. Its request type
        /// would then be serialized under different rules from the rest of the contract, while
        /// still sharing the same namespace.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#TestZoneEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void TestZoneEvent(TestZoneEvent request);
        
        /// <summary>
        /// Each TickEvent call costs the sender one serialization and one transport send, with
        /// nothing returned. If the receiver is slower than the send rate, outgoing sends queue or
        /// block according to the binding. The contract itself sets no limit on how often the
        /// operation may be called.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#TickEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void TickEvent(TickEvent request);
        
        /// <summary>
        /// A message whose Action matches none of the 40 strings in this contract is not routed to
        /// any method here; the dispatcher treats it as unmatched and rejects it. A peer that
        /// spells this Action differently therefore reaches no code at all.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#VialDelayEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void VialDelayEvent(VialDelayEvent request);
        
        /// <summary>
        /// Action matching is an exact string comparison, so case and every character of this long
        /// name must agree with what the sender puts in the header. The method signature follows
        /// the same one-way, single-request shape as the rest of the contract.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#VialLeakTestStatusChangeEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void VialLeakTestStatusChangeEvent(VialLeakTestStatusChangeEvent request);
        
        /// <summary>
        /// The notification carries no reply, so the receiver cannot ask the sender for more detail
        /// within the same exchange. Whatever the handler needs has to be present in the
        /// VialNotFoundEvent object when it is sent.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#VialNotFoundEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void VialNotFoundEvent(VialNotFoundEvent request);
        
        /// <summary>
        /// Whether state set during one call is visible to the next depends on the implementing
        /// service's instancing mode, not on this contract. With per-call instancing, each
        /// VialProcessEvent lands on a new object and fields from earlier notifications are gone.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#VialProcessEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void VialProcessEvent(VialProcessEvent request);
        
        /// <summary>
        /// On the sending side, a request holding a value whose type is outside the registered set
        /// fails during serialization, inside the call. The caller therefore does get an exception
        /// in that case, even though the operation is one-way; only failures after the handoff are
        /// hidden from it.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#VialSkippedEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void VialSkippedEvent(VialSkippedEvent request);
        
        /// <summary>
        /// This block has the same shape as every other operation in the contract. It is one-way,
        /// its Action is the urn prefix plus the method name, it registers the eight known types,
        /// and it uses XmlSerializer formatting. The method is void and takes a single request
        /// parameter of the type with the same name.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="urn:#VialTransferEvent")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.LogEntry))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.ScheduleElement))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.DCMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.StepperMotorStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.APCStatus))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.VialSelector))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.PCMChannel1_2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::Agilent.Analytical.Drivers.LanteNor.TimeValuePair))]
        [global::System.ServiceModel.XmlSerializerFormatAttribute()]
        void VialTransferEvent(VialTransferEvent request);
    }
}
