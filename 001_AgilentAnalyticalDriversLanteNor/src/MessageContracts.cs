// Message contracts of the LanteNor service contract that the generated files leave out. Their
// shapes follow from the wrappers in LanteNorClient.cs; the namespace is the service contract's.
namespace Agilent.Analytical.Drivers.LanteNor {

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AppendSequenceElementsRequest {
        /// <summary>
        /// MessageHeaderAttribute sends this string as a SOAP header element named RequestHeader in
        /// the contract namespace, apart from the body. Every request contract here declares it and
        /// no response does, so a response never carries it back.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        /// <summary>
        /// Name fixes the body element as AppendSequenceElementsRequest, while the field takes a 1
        /// suffix because C# forbids a member named like its enclosing type. With IsWrapped=false
        /// on the contract, this element sits directly under the SOAP body with no operation
        /// wrapper around it. The same Name-plus-suffix pattern holds for nearly every body member
        /// below.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AppendSequenceElementsRequest", Namespace=ContractNamespace.Value, Order=0)]
        public AppendSequenceElementsRequestArgs AppendSequenceElementsRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AppendSequenceElementsResponse {
        /// <summary>
        /// The reply body is the AppendSequenceElementsResponseArgs element, whose only content is
        /// a Revision.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AppendSequenceElementsResponse", Namespace=ContractNamespace.Value, Order=0)]
        public AppendSequenceElementsResponseArgs AppendSequenceElementsResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CalibrateSubsystemRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        /// <summary>
        /// An enum body: the serializer writes the Subsystem member name as the element's text, for
        /// example OVEN, so the spelling in Enums.cs is exactly what the service receives.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CalibrateSubsystemRequest", Namespace=ContractNamespace.Value, Order=0)]
        public Subsystem CalibrateSubsystemRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CalibrateSubsystemResponse {
        /// <summary>
        /// Typed object, so the contract fixes the element name but not its content. The same holds
        /// for every object-typed body member in this file.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CalibrateSubsystemResponse", Namespace=ContractNamespace.Value, Order=0)]
        public object CalibrateSubsystemResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ClearCounterRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        /// <summary>
        /// Takes a single CounterSelector, whereas GetCounterStatusRequestArgs takes an array of
        /// them. ResetCounterThresholdRequest and ResetCounterValueRequest below take a single
        /// selector in the same way.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ClearCounterRequest", Namespace=ContractNamespace.Value, Order=0)]
        public CounterSelector ClearCounterRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ClearCounterResponse {
        /// <summary>
        /// Order=0 is this member's place among body parts. With one body member per contract it
        /// has no effect until a second member is added.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ClearCounterResponse", Namespace=ContractNamespace.Value, Order=0)]
        public object ClearCounterResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ClearSequenceRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ClearSequenceRequest", Namespace=ContractNamespace.Value, Order=0)]
        public ClearSequenceRequestArgs ClearSequenceRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ClearSequenceResponse {
        /// <summary>
        /// Carries ClearSequenceResponseArgs, whose only member is the uint Revision.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ClearSequenceResponse", Namespace=ContractNamespace.Value, Order=0)]
        public ClearSequenceResponseArgs ClearSequenceResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ConfirmLicenseRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        /// <summary>
        /// The body is untyped object, so the contract sets no argument shape for confirming a
        /// license. RequestLicenseRequest below is the license call with a typed body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConfirmLicenseRequest", Namespace=ContractNamespace.Value, Order=0)]
        public object ConfirmLicenseRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetIDRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        /// <summary>
        /// Takes no typed argument. The identity comes back typed as InstrumentID in GetIDResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetIDRequest", Namespace=ContractNamespace.Value, Order=0)]
        public object GetIDRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetIDResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetIDResponse", Namespace=ContractNamespace.Value, Order=0)]
        public InstrumentID GetIDResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetInterlockRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetInterlockRequest", Namespace=ContractNamespace.Value, Order=0)]
        public object GetInterlockRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetInterlockResponse {
        /// <summary>
        /// An OnOffState body written as member text. A response object built without setting it
        /// holds UNKNOWN, the zero member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetInterlockResponse", Namespace=ContractNamespace.Value, Order=0)]
        public OnOffState GetInterlockResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetIsEventSubscriberRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        /// <summary>
        /// The string asked about has the same type as the TargetURI carried by the subscription
        /// arguments, and GetIsEventSubscriberResponse answers with a bool.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetIsEventSubscriberRequest", Namespace=ContractNamespace.Value, Order=0)]
        public string GetIsEventSubscriberRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetIsEventSubscriberResponse {
        /// <summary>
        /// A bool body written as true or false text. False is also the value of a response object
        /// whose field was never set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetIsEventSubscriberResponse", Namespace=ContractNamespace.Value, Order=0)]
        public bool GetIsEventSubscriberResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetKeyboardLockRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetKeyboardLockRequest", Namespace=ContractNamespace.Value, Order=0)]
        public object GetKeyboardLockRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetKeyboardLockResponse {
        /// <summary>
        /// Has the same OnOffState body shape as GetInterlockResponse, so the same handling reads
        /// both.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetKeyboardLockResponse", Namespace=ContractNamespace.Value, Order=0)]
        public OnOffState GetKeyboardLockResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLocalDisplayLinesRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLocalDisplayLinesRequest", Namespace=ContractNamespace.Value, Order=0)]
        public object GetLocalDisplayLinesRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLocalDisplayLinesResponse {
        /// <summary>
        /// The local and remote display queries both return DisplayLines, so one reader handles
        /// either reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLocalDisplayLinesResponse", Namespace=ContractNamespace.Value, Order=0)]
        public DisplayLines GetLocalDisplayLinesResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMaintenanceLogRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMaintenanceLogRequest", Namespace=ContractNamespace.Value, Order=0)]
        public object GetMaintenanceLogRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMaintenanceLogResponse {
        /// <summary>
        /// An array body: the whole MaintenanceLogEntry array forms one body part named
        /// GetMaintenanceLogResponse, with one child element per entry.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMaintenanceLogResponse", Namespace=ContractNamespace.Value, Order=0)]
        public MaintenanceLogEntry[] GetMaintenanceLogResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetManufacturingDateRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetManufacturingDateRequest", Namespace=ContractNamespace.Value, Order=0)]
        public object GetManufacturingDateRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetManufacturingDateResponse {
        /// <summary>
        /// The ManufacturingDateSpecified flag of GetManufacturingDateResponseArgs is what tells an
        /// absent date apart from DateTime.MinValue in this reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetManufacturingDateResponse", Namespace=ContractNamespace.Value, Order=0)]
        public GetManufacturingDateResponseArgs GetManufacturingDateResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMethodRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        /// <summary>
        /// A StorageObjectSelector names the method to read. The reply pairs MethodSetpoints with a
        /// Revision in GetMethodResponseArgs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMethodRequest", Namespace=ContractNamespace.Value, Order=0)]
        public StorageObjectSelector GetMethodRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMethodResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMethodResponse", Namespace=ContractNamespace.Value, Order=0)]
        public GetMethodResponseArgs GetMethodResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMethodCatalogRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        /// <summary>
        /// A StorageDomainSelector picks whose catalog to list. When left unset it is ACTIVE, the
        /// zero member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMethodCatalogRequest", Namespace=ContractNamespace.Value, Order=0)]
        public StorageDomainSelector GetMethodCatalogRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMethodCatalogResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMethodCatalogResponse", Namespace=ContractNamespace.Value, Order=0)]
        public MethodCatalog GetMethodCatalogResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMethodNameRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        /// <summary>
        /// Uses the same StorageObjectSelector type as GetMethodRequest, but the reply body is a
        /// plain string rather than a structured type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMethodNameRequest", Namespace=ContractNamespace.Value, Order=0)]
        public StorageObjectSelector GetMethodNameRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMethodNameResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMethodNameResponse", Namespace=ContractNamespace.Value, Order=0)]
        public string GetMethodNameResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetPowerUpStatusRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPowerUpStatusRequest", Namespace=ContractNamespace.Value, Order=0)]
        public object GetPowerUpStatusRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetPowerUpStatusResponse {
        /// <summary>
        /// PowerUpStatus is the body itself, carrying Passed and the Failure string array with no
        /// Revision beside it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPowerUpStatusResponse", Namespace=ContractNamespace.Value, Order=0)]
        public PowerUpStatus GetPowerUpStatusResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetRemoteDisplayLinesRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRemoteDisplayLinesRequest", Namespace=ContractNamespace.Value, Order=0)]
        public object GetRemoteDisplayLinesRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetRemoteDisplayLinesResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRemoteDisplayLinesResponse", Namespace=ContractNamespace.Value, Order=0)]
        public DisplayLines GetRemoteDisplayLinesResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSampleCatalogRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSampleCatalogRequest", Namespace=ContractNamespace.Value, Order=0)]
        public object GetSampleCatalogRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSampleCatalogResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSampleCatalogResponse", Namespace=ContractNamespace.Value, Order=0)]
        public GetSampleCatalogResponseArgs GetSampleCatalogResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSampleStatusRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        /// <summary>
        /// A byte vial ID, the same type as VialID in the schedule elements and sample catalog, so
        /// IDs run from 0 to 255.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSampleStatusRequest", Namespace=ContractNamespace.Value, Order=0)]
        public byte GetSampleStatusRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSampleStatusResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSampleStatusResponse", Namespace=ContractNamespace.Value, Order=0)]
        public SampleStatus GetSampleStatusResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSequenceCatalogRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        /// <summary>
        /// Takes the same domain selector as the method catalog request. The reply body is a
        /// SequenceCatalog whose entries each carry ID, Size and Revision.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSequenceCatalogRequest", Namespace=ContractNamespace.Value, Order=0)]
        public StorageDomainSelector GetSequenceCatalogRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSequenceCatalogResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSequenceCatalogResponse", Namespace=ContractNamespace.Value, Order=0)]
        public SequenceCatalog GetSequenceCatalogResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSequenceElementsRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSequenceElementsRequest", Namespace=ContractNamespace.Value, Order=0)]
        public GetSequenceElementsRequestArgs GetSequenceElementsRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSequenceElementsResponse {
        /// <summary>
        /// The elements come back in GetSequenceElementsResponseArgs beside the Revision reported
        /// with them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSequenceElementsResponse", Namespace=ContractNamespace.Value, Order=0)]
        public GetSequenceElementsResponseArgs GetSequenceElementsResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSequenceLogRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSequenceLogRequest", Namespace=ContractNamespace.Value, Order=0)]
        public object GetSequenceLogRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSequenceLogResponse {
        /// <summary>
        /// SequenceLog holds its entries in an Entry array typed LogEntry[].
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSequenceLogResponse", Namespace=ContractNamespace.Value, Order=0)]
        public SequenceLog GetSequenceLogResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSequenceScheduleRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        /// <summary>
        /// Carries the starting RelativeSequenceSystemState and a byte count of projected elements,
        /// so at most 255 can be requested.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSequenceScheduleRequest", Namespace=ContractNamespace.Value, Order=0)]
        public GetSequenceScheduleRequestArgs GetSequenceScheduleRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PassThroughCommandRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        /// <summary>
        /// The three pass-through strings travel inside one body element.
        /// PassThroughCommandResponse returns its own TransactionID and Value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PassThroughCommandRequest", Namespace=ContractNamespace.Value, Order=0)]
        public PassThroughCommandRequestArgs PassThroughCommandRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PassThroughCommandResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PassThroughCommandResponse", Namespace=ContractNamespace.Value, Order=0)]
        public PassThroughCommandResponseArgs PassThroughCommandResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PauseCurrentSequenceRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        /// <summary>
        /// The pause request has a typed argument, while its reply below is untyped object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PauseCurrentSequenceRequest", Namespace=ContractNamespace.Value, Order=0)]
        public PauseCurrentSequenceRequestArgs PauseCurrentSequenceRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PauseCurrentSequenceResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PauseCurrentSequenceResponse", Namespace=ContractNamespace.Value, Order=0)]
        public object PauseCurrentSequenceResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PlayKeystrokesRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PlayKeystrokesRequest", Namespace=ContractNamespace.Value, Order=0)]
        public PlayKeystrokesRequestArgs PlayKeystrokesRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PlayKeystrokesResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PlayKeystrokesResponse", Namespace=ContractNamespace.Value, Order=0)]
        public object PlayKeystrokesResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadBarcodeRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        /// <summary>
        /// The barcode request and reply both carry a BarcodeSymbology, in ReadBarcodeRequestArgs
        /// and ReadBarcodeResponseArgs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadBarcodeRequest", Namespace=ContractNamespace.Value, Order=0)]
        public ReadBarcodeRequestArgs ReadBarcodeRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadBarcodeResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadBarcodeResponse", Namespace=ContractNamespace.Value, Order=0)]
        public ReadBarcodeResponseArgs ReadBarcodeResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Reboot {
        /// <summary>
        /// Unlike the other contracts, this class is named Reboot rather than RebootRequest.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        /// <summary>
        /// No Name is given, so the body element takes the field's own name, RebootRequest.
        /// RebootRequestArgs has no members, so the body is an empty element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace=ContractNamespace.Value, Order=0)]
        public RebootRequestArgs RebootRequest;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReleaseLicenseRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReleaseLicenseRequest", Namespace=ContractNamespace.Value, Order=0)]
        public object ReleaseLicenseRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReleaseLicenseResponse {
        /// <summary>
        /// Releasing a license returns untyped object. The owner name appears in
        /// ReleaseLicenseEventArgs rather than in this reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReleaseLicenseResponse", Namespace=ContractNamespace.Value, Order=0)]
        public object ReleaseLicenseResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RemoveSequenceElementsRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RemoveSequenceElementsRequest", Namespace=ContractNamespace.Value, Order=0)]
        public RemoveSequenceElementsRequestArgs RemoveSequenceElementsRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RemoveSequenceElementsResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RemoveSequenceElementsResponse", Namespace=ContractNamespace.Value, Order=0)]
        public RemoveSequenceElementsResponseArgs RemoveSequenceElementsResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RenewLicenseRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        /// <summary>
        /// A uint body written as decimal text. The matching RenewLicenseResponse returns untyped
        /// object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RenewLicenseRequest", Namespace=ContractNamespace.Value, Order=0)]
        public uint RenewLicenseRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RenewLicenseResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RenewLicenseResponse", Namespace=ContractNamespace.Value, Order=0)]
        public object RenewLicenseResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RequestLicenseRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        /// <summary>
        /// No Name here either, so the body element is named after the field, LicenseRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace=ContractNamespace.Value, Order=0)]
        public LicenseRequestArgs LicenseRequest;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RequestLicenseResponse1 {
        /// <summary>
        /// The data type RequestLicenseResponse already uses that name, so this contract takes a 1
        /// suffix. The field can then keep the unsuffixed name, which, with no Name set, also
        /// becomes the body element's name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace=ContractNamespace.Value, Order=0)]
        public RequestLicenseResponse RequestLicenseResponse;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ResetCounterThresholdRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ResetCounterThresholdRequest", Namespace=ContractNamespace.Value, Order=0)]
        public CounterSelector ResetCounterThresholdRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ResetCounterThresholdResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ResetCounterThresholdResponse", Namespace=ContractNamespace.Value, Order=0)]
        public object ResetCounterThresholdResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ResetCounterValueRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ResetCounterValueRequest", Namespace=ContractNamespace.Value, Order=0)]
        public CounterSelector ResetCounterValueRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ResetCounterValueResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ResetCounterValueResponse", Namespace=ContractNamespace.Value, Order=0)]
        public object ResetCounterValueResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ResetPersistentDomainRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        /// <summary>
        /// The reset calls for the persistent domain, sample catalog and user configuration take
        /// and return object bodies only, so they carry no argument and no result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ResetPersistentDomainRequest", Namespace=ContractNamespace.Value, Order=0)]
        public object ResetPersistentDomainRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ResetPersistentDomainResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ResetPersistentDomainResponse", Namespace=ContractNamespace.Value, Order=0)]
        public object ResetPersistentDomainResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ResetSampleCatalogRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ResetSampleCatalogRequest", Namespace=ContractNamespace.Value, Order=0)]
        public object ResetSampleCatalogRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ResetSampleCatalogResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ResetSampleCatalogResponse", Namespace=ContractNamespace.Value, Order=0)]
        public object ResetSampleCatalogResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ResetUserConfigurationRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ResetUserConfigurationRequest", Namespace=ContractNamespace.Value, Order=0)]
        public object ResetUserConfigurationRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ResetUserConfigurationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ResetUserConfigurationResponse", Namespace=ContractNamespace.Value, Order=0)]
        public object ResetUserConfigurationResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ResumeCurrentSequenceRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        /// <summary>
        /// Resume takes and returns object bodies, unlike pause, whose request is typed.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ResumeCurrentSequenceRequest", Namespace=ContractNamespace.Value, Order=0)]
        public object ResumeCurrentSequenceRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ResumeCurrentSequenceResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ResumeCurrentSequenceResponse", Namespace=ContractNamespace.Value, Order=0)]
        public object ResumeCurrentSequenceResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SaveMethodRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        /// <summary>
        /// Saving a method and saving a sequence both take a StorageObjectSelector. Their replies
        /// wrap memberless argument classes, so each reply body is an empty element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveMethodRequest", Namespace=ContractNamespace.Value, Order=0)]
        public StorageObjectSelector SaveMethodRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SaveMethodResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveMethodResponse", Namespace=ContractNamespace.Value, Order=0)]
        public SaveMethodResponseArgs SaveMethodResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SaveSequenceRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveSequenceRequest", Namespace=ContractNamespace.Value, Order=0)]
        public StorageObjectSelector SaveSequenceRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SaveSequenceResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveSequenceResponse", Namespace=ContractNamespace.Value, Order=0)]
        public SaveSequenceResponseArgs SaveSequenceResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetClockDateTimeRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        /// <summary>
        /// A ClockDateTime body. The reply body below is untyped object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetClockDateTimeRequest", Namespace=ContractNamespace.Value, Order=0)]
        public ClockDateTime SetClockDateTimeRequest1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetClockDateTimeResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetClockDateTimeResponse", Namespace=ContractNamespace.Value, Order=0)]
        public object SetClockDateTimeResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetCounterThresholdRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace=ContractNamespace.Value)]
        public string RequestHeader;
        /// <summary>
        /// The threshold body keeps the three Specified flags of SetCounterThresholdRequestArgs, so
        /// only the values whose flags are set reach the service.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetCounterThresholdRequest", Namespace=ContractNamespace.Value, Order=0)]
        public SetCounterThresholdRequestArgs SetCounterThresholdRequest1;
    }

    /// <summary>
    /// Holds the contract namespace once for the header and body attributes here and for the
    /// XmlType attributes in DataTypes.cs. It is internal, so only this assembly refers to it.
    /// </summary>
    internal static class ContractNamespace {
        /// <summary>
        /// Declared const rather than static readonly because attribute arguments must be
        /// compile-time constants. The value is copied into each attribute when compiled. Enums.cs
        /// spells the same string out literally, so a change here has to be made there too.
        /// </summary>
        internal const string Value = "http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1";
    }
}
