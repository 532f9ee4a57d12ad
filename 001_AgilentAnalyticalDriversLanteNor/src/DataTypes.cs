// Data types of the LanteNor service schema that the generated files use but leave out: the
// request and response arguments the connection builds and reads, the types it passes through,
// the known types named by the service contracts, and the event payloads. No schema ships with
// the code, so the shapes follow from the members the code uses.
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Agilent.Analytical.Drivers.LanteNor {

    // Data types whose members the connection reads or sets

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class VialLocationSelector {
        /// <summary>
        /// Domain and Location are set together to point at one vial position. Location is a byte,
        /// so it spans 0 to 255. Domain falls back to TRAY, the first VialLocationDomainSelector
        /// member, when left unset. GetVialIDRequestArgs and ReadBarcodeRequestArgs repeat the same
        /// Domain and Location pair as flat fields instead of holding this class.
        /// </summary>
        public VialLocationDomainSelector Domain { get; set; }
        public byte Location { get; set; }
    }

    /// <summary>
    /// Pairs a Sequence selector with a ushort Position, so a position runs from 0 to 65535.
    /// GetActiveScheduleResponseArgs returns one as its ProjectedState. The sequence schedule calls
    /// use RelativeSequenceSystemState instead.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class AbsoluteSequenceSystemState {
        public StorageObjectSelector Sequence { get; set; }
        public ushort Position { get; set; }
    }

    /// <summary>
    /// Shared base of the relative and absolute schedule elements. Sequence, Position and VialID
    /// live here once, and each subclass adds only its timing member, so a change to these three
    /// fields reaches both schedule kinds at once.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class ScheduleElement {
        public StorageObjectSelector Sequence { get; set; }
        public ushort Position { get; set; }
        public byte VialID { get; set; }
    }

    /// <summary>
    /// Timed by StartOffset, a uint, instead of a clock time. Arrays of it come back in
    /// GetSequenceScheduleResponseArgs.Schedule.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class RelativeScheduleElement : ScheduleElement {
        public uint StartOffset { get; set; }
    }

    /// <summary>
    /// Timed by a DateTime StartTime, which XmlSerializer writes and reads as xs:dateTime text.
    /// Arrays of it come back in GetActiveScheduleResponseArgs.Schedule.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class AbsoluteScheduleElement : ScheduleElement {
        public DateTime StartTime { get; set; }
    }

    /// <summary>
    /// Both counts are bytes, so one request can ask for at most 255 history elements and 255
    /// projected elements.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class GetActiveScheduleRequestArgs {
        public byte HistoryElements { get; set; }
        public byte ProjectedElements { get; set; }
    }

    /// <summary>
    /// When a reply has no Schedule or ProjectedState element, XmlSerializer leaves that property
    /// at its default, so a reader meets null there rather than an empty array.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class GetActiveScheduleResponseArgs {
        public AbsoluteScheduleElement[] Schedule { get; set; }
        public AbsoluteSequenceSystemState ProjectedState { get; set; }
    }

    /// <summary>
    /// The reply's ProjectedState has the same RelativeSequenceSystemState type as InitialState, so
    /// a projected state can be sent back as the next request's starting state.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class GetSequenceScheduleRequestArgs {
        public RelativeSequenceSystemState InitialState { get; set; }
        public byte ProjectedElements { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class GetSequenceScheduleResponseArgs {
        public RelativeScheduleElement[] Schedule { get; set; }
        public RelativeSequenceSystemState ProjectedState { get; set; }
    }

    /// <summary>
    /// XmlSerializer writes each CounterSelector in the array as its member name, for example
    /// VIALS_PROCESSED. A text the enum does not contain makes deserialization throw
    /// InvalidOperationException.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class GetCounterStatusRequestArgs {
        public CounterSelector[] Counters { get; set; }
    }

    /// <summary>
    /// Carries two separate uint revisions, FixedRevision and UserRevision, whereas
    /// GetFixedConfigurationResponseArgs carries a single Revision for the fixed part alone.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class GetEffectiveConfigurationResponseArgs {
        public EffectiveConfiguration EffectiveConfiguration { get; set; }
        public uint FixedRevision { get; set; }
        public uint UserRevision { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class GetFixedConfigurationResponseArgs {
        public FixedConfiguration FixedConfiguration { get; set; }
        public uint Revision { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class GetManufacturingDateResponseArgs {
        public DateTime ManufacturingDate { get; set; }
        /// <summary>
        /// Under XmlSerializer's Specified convention, this flag decides whether ManufacturingDate
        /// is written, and on reading it is set true only when the element was present. XmlIgnore
        /// keeps the flag itself off the wire. A false flag therefore means the date was absent,
        /// and ManufacturingDate then holds DateTime.MinValue rather than a real date.
        /// </summary>
        [XmlIgnore]
        public bool ManufacturingDateSpecified { get; set; }
    }

    /// <summary>
    /// Like the sample catalog and sequence element replies below, this pairs its payload with a
    /// uint Revision from the same reply.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class GetMethodResponseArgs {
        public MethodSetpoints MethodSetpoints { get; set; }
        public uint Revision { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class GetSampleCatalogResponseArgs {
        public SampleCatalogItem[] SampleCatalog { get; set; }
        public uint Revision { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class GetSequenceElementsResponseArgs {
        public SequenceElement[] Element { get; set; }
        public uint Revision { get; set; }
    }

    /// <summary>
    /// The append, clear and remove replies for sequences, like the set-method and
    /// set-user-configuration replies below, carry nothing but a uint Revision.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class AppendSequenceElementsResponseArgs {
        public uint Revision { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class ClearSequenceResponseArgs {
        public uint Revision { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class RemoveSequenceElementsResponseArgs {
        public uint Revision { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SetMethodResponseArgs {
        public uint Revision { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SetUserConfigurationResponseArgs {
        public uint Revision { get; set; }
    }

    /// <summary>
    /// Has no members, so XmlSerializer writes it as an empty element and the reply holds no data
    /// beyond its arrival. SaveSequenceResponseArgs below is the same.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SaveMethodResponseArgs {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SaveSequenceResponseArgs {
    }

    /// <summary>
    /// Names a vial by Domain and Location, as VialLocationSelector does. AllocateNewIfNone is
    /// false unless set.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class GetVialIDRequestArgs {
        public bool AllocateNewIfNone { get; set; }
        public VialLocationDomainSelector Domain { get; set; }
        public byte Location { get; set; }
    }

    /// <summary>
    /// All three members are strings, and XmlSerializer omits a null member instead of writing an
    /// empty element. The reply type repeats the TransactionID field beside its Value.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class PassThroughCommandRequestArgs {
        public string Target { get; set; }
        public string TransactionID { get; set; }
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class PassThroughCommandResponseArgs {
        public string TransactionID { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Symbology defaults to UNKNOWN, member zero of BarcodeSymbology, and UseChecksum defaults to
    /// false. The reply carries its own Symbology beside the Barcode text.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class ReadBarcodeRequestArgs {
        public VialLocationDomainSelector Domain { get; set; }
        public byte Location { get; set; }
        public BarcodeSymbology Symbology { get; set; }
        public bool UseChecksum { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class ReadBarcodeResponseArgs {
        public string Barcode { get; set; }
        public BarcodeSymbology Symbology { get; set; }
    }

    /// <summary>
    /// Holds the data carried by the RequestLicenseResponse1 message contract, whose body member
    /// keeps this type's name.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class RequestLicenseResponse {
        public string LicenseKey { get; set; }
        public string OwnerName { get; set; }
    }

    /// <summary>
    /// Barcode and VialSize each wrap one Expected value. Leaving either wrapper null drops its
    /// whole element from the XML, while setting it writes a nested Expected element.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SampleInfo {
        public SampleInfoBarcode Barcode { get; set; }
        public SampleInfoVialSize VialSize { get; set; }
        public string SampleID { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SampleInfoBarcode {
        public string Expected { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SampleInfoVialSize {
        public uint Expected { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SequenceCatalog {
        public SequenceCatalogElement[] Sequence { get; set; }
    }

    /// <summary>
    /// One entry of SequenceCatalog.Sequence: ID and Size are ushorts (0 to 65535) and Revision is
    /// a uint.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SequenceCatalogElement {
        public ushort ID { get; set; }
        public ushort Size { get; set; }
        public uint Revision { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SequenceElements {
        public SequenceElement[] Element { get; set; }
    }

    /// <summary>
    /// Count, Duration and Time are each optional through their Specified flags, which
    /// XmlSerializer checks before writing a value. For example, Counter = { INJECTIONS }, Count =
    /// 500, CountSpecified = true and the other two flags false sends only the Counter array and a
    /// Count of 500. Leaving CountSpecified false would drop the 500 without any error.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SetCounterThresholdRequestArgs {
        public CounterSelector[] Counter { get; set; }
        public uint Count { get; set; }
        [XmlIgnore]
        public bool CountSpecified { get; set; }
        public uint Duration { get; set; }
        [XmlIgnore]
        public bool DurationSpecified { get; set; }
        public DateTime Time { get; set; }
        [XmlIgnore]
        public bool TimeSpecified { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SetMethodRequestArgs {
        public MethodSetpoints Method { get; set; }
        public StorageObjectSelector Selector { get; set; }
    }

    /// <summary>
    /// DataRate and Size are signed int, unlike the unsigned counts elsewhere in this schema, so
    /// negative values pass through unchanged.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SetMoveDataAcquisitionRequestArgs {
        public MoveDataAxis Axis { get; set; }
        public int DataRate { get; set; }
        public int Size { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SetSampleInfoRequestArgs {
        public SampleInfo Info { get; set; }
        public byte VialID { get; set; }
    }

    /// <summary>
    /// Min and Max are two separate bytes, and nothing in this class requires Min to be at most
    /// Max.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SetVialInterlockRequestArgs {
        public VialLocationDomainSelector Domain { get; set; }
        public bool Interlock { get; set; }
        public byte Min { get; set; }
        public byte Max { get; set; }
    }

    /// <summary>
    /// The version 1 and version 2 subscribe and unsubscribe arguments differ only in whether
    /// Select holds EventSelector or EventSelector2. All four keep TargetURI as a plain string.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SubscribeToEventsRequestArgs {
        public EventSelector[] Select { get; set; }
        public string TargetURI { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class UnsubscribeFromEventsRequestArgs {
        public EventSelector[] Select { get; set; }
        public string TargetURI { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SubscribeToEvents2RequestArgs {
        public EventSelector2[] Select { get; set; }
        public string TargetURI { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class UnsubscribeFromEvents2RequestArgs {
        public EventSelector2[] Select { get; set; }
        public string TargetURI { get; set; }
    }

    // Data types the connection passes through unread

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class UserConfiguration {
        /// <summary>
        /// PressureUnits and TemperatureUnits are free strings rather than enums, so any text
        /// passes. TrayChiller defaults to UNKNOWN, the zero member of OnOffState.
        /// </summary>
        public string PressureUnits { get; set; }
        public string TemperatureUnits { get; set; }
        public OnOffState TrayChiller { get; set; }

        /// <summary>
        /// Serializes this instance through XmlSerializer into a MemoryStream via an XmlTextWriter
        /// that uses enc. It then decodes the collected bytes with the same enc, so the encoding
        /// used to write and to read back always match. fmt chooses indented or single-line output.
        /// </summary>
        public string ToString(Formatting fmt, Encoding enc) {
            XmlSerializer serializer = new XmlSerializer(typeof(UserConfiguration));
            MemoryStream stream = new MemoryStream();
            XmlTextWriter writer = new XmlTextWriter(stream, enc);
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            // Mapping an empty prefix to an empty namespace stops XmlSerializer from adding its
            // default xsi and xsd namespace declarations to the root element.
            namespaces.Add("", "");
            writer.Formatting = fmt;
            serializer.Serialize(writer, this, namespaces);
            // Under the ASCII default of ToString(), any non-ASCII character in the unit strings
            // is encoded as a question mark, so the returned text shows a question mark in its
            // place.
            return enc.GetString(stream.ToArray());
        }

        /// <summary>
        /// Returns compact single-line XML in ASCII. A caller wanting readable output calls
        /// ToString(Formatting.Indented, enc) directly.
        /// </summary>
        public override string ToString() {
            return ToString(Formatting.None, Encoding.ASCII);
        }

        /// <summary>
        /// Deserializes from wherever rdr currently stands. XmlSerializer throws
        /// InvalidOperationException when the XML is malformed or its root element does not match
        /// the UserConfiguration mapping.
        /// </summary>
        public static UserConfiguration Parse(XmlReader rdr) {
            return (UserConfiguration)new XmlSerializer(typeof(UserConfiguration)).Deserialize(rdr);
        }

        /// <summary>
        /// Loads from a URL or path, like the other types' Parse(string).
        /// </summary>
        public static UserConfiguration Parse(string s) {
            // The using block disposes the reader, closing the file or stream it opened, once
            // Parse(XmlReader) has returned or thrown.
            using (XmlTextReader rdr = new XmlTextReader(s)) {
                // With Ignore, a DOCTYPE declaration in the input is skipped instead of being
                // processed or raising an error.
                rdr.DtdProcessing = DtdProcessing.Ignore;
                return Parse(rdr);
            }
        }
    }

    /// <summary>
    /// Memberless types: on writing, XmlSerializer emits them as empty elements. On reading, it
    /// skips child elements it does not know, so any content the service sends inside them is
    /// dropped. The other empty classes below behave the same way.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class TransferLineInfo {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class GCInformation {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class GCCommunicationInformation {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class ZoneTemperatureValue {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class ValveArgs {
    }

    /// <summary>
    /// Uses the version 1 EventSelector, so it reports subscriptions in the same form as the
    /// version 1 subscribe arguments.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class EventSubscriberInfo {
        public string TargetURI { get; set; }
        public EventSelector[] Select { get; set; }
    }

    /// <summary>
    /// Uses the same three Specified flags as SetCounterThresholdRequestArgs. CounterStatusElement
    /// holds one instance as the current Value and one as the Threshold, and a false flag means
    /// that part was absent from the reply.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class CounterValue {
        public uint Count { get; set; }
        [XmlIgnore]
        public bool CountSpecified { get; set; }
        public uint Duration { get; set; }
        [XmlIgnore]
        public bool DurationSpecified { get; set; }
        public DateTime Time { get; set; }
        [XmlIgnore]
        public bool TimeSpecified { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class CounterStatusElement {
        public CounterSelector Counter { get; set; }
        public CounterValue Value { get; set; }
        public CounterValue Threshold { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class ZoneTestInputParameters {
        public string Zone { get; set; }
    }

    /// <summary>
    /// Part is a uint and State is a free string. Passed is false unless the element sets it.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class VialLeakTestStatus {
        public uint Part { get; set; }
        public string State { get; set; }
        public bool Passed { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class Status {
        public string State { get; set; }
        public bool Ready { get; set; }
    }

    /// <summary>
    /// Failure is a string array, which XmlSerializer leaves null, not empty, when no element for
    /// it is present.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class PowerUpStatus {
        public bool Passed { get; set; }
        public string[] Failure { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class TestStatus {
    }

    /// <summary>
    /// Base of EventLogEntry and MaintenanceLogEntry, neither of which adds members.
    /// SequenceLog.Entry is typed LogEntry[].
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class LogEntry {
        public DateTime Time { get; set; }
        public string Text { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class EventLogEntry : LogEntry {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class MaintenanceLogEntry : LogEntry {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SequenceLog {
        public LogEntry[] Entry { get; set; }
    }

    /// <summary>
    /// One catalog row keyed by a byte VialID. State defaults to WAITING, member zero of
    /// VialProcessingState.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SampleCatalogItem {
        public byte VialID { get; set; }
        public SampleInfo Info { get; set; }
        public VialProcessingState State { get; set; }
    }

    /// <summary>
    /// Adds nothing to StorageObjectSelector, so it serializes with the same members under its own
    /// type name. SetSequenceVialProcessingOrderPolicyRequestArgs below derives from
    /// StorageObjectSelector in the same way.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SequenceElementSelector : StorageObjectSelector {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class ElectromechanicalState {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class Diagnostics {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class ActiveScheduleEnd {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class TimeValuePair {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class ZoneTestDataVariables {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class MoveDataTriple {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class RebootRequestArgs {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SetSequenceSuccessorRequestArgs {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SetSequenceVialProcessingOrderPolicyRequestArgs : StorageObjectSelector {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SetValveStateRequestArgs {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class MethodSetpointsIncrement {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class MethodSetpointsExternal {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class MethodSetpointsCarrier {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class MethodSetpointsBarcodeReader {
    }

    /// <summary>
    /// Size is a uint array of the same element type as SampleInfoVialSize.Expected, so sizes from
    /// the fixed configuration compare directly with a sample's expected size.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class FixedConfigurationVial {
        public uint[] Size { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class FixedConfigurationTray {
        public byte Positions { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class FixedConfigurationCarrier {
        public string Gas { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class FixedConfigurationBarcodeReader {
        public bool Installed { get; set; }
    }

    /// <summary>
    /// Main and Boot revisions are kept as strings and never parsed here.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class FirmwareRevAll {
        public string Main { get; set; }
        public string Boot { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class ErrorDetail {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class VialSelector {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class StepperMotorStatus {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class DCMotorStatus {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class APCStatus {
    }

    // Event payloads

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class ActiveScheduleChangeEventArgs : EventArgs {
    }

    /// <summary>
    /// Event payloads derive from System.EventArgs, which has no public properties, so
    /// XmlSerializer writes only the members each class declares. The memberless payloads serialize
    /// as empty elements.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class ParameterIncrementedEventArgs : EventArgs {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class PneumaticTestResultEventArgs : EventArgs {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class RackInsertEventArgs : EventArgs {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class RackRemoveEventArgs : EventArgs {
    }

    /// <summary>
    /// OwnerName is the same string field that RequestLicenseResponse carries.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class ReleaseLicenseEventArgs : EventArgs {
        public string OwnerName { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SampleStatusChangeEventArgs : EventArgs {
    }

    /// <summary>
    /// Pairs the changed Sequence with a uint Revision, the same pairing the sequence element
    /// replies use.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SequenceChangeEventArgs : EventArgs {
        public StorageObjectSelector Sequence { get; set; }
        public uint Revision { get; set; }
    }

    /// <summary>
    /// Mode defaults to IMMEDIATE, the zero member of SequenceStopMode, so a payload read without a
    /// Mode element reports IMMEDIATE.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SequenceStopEventArgs : EventArgs {
        public SequenceStopMode Mode { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SetClockDateTimeEventArgs : EventArgs {
        public DateTime DateTime { get; set; }
    }

    /// <summary>
    /// State defaults to SWS_AWAKE, the zero member of SleepWakeState.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SleepWakeEventArgs : EventArgs {
        public SleepWakeState State { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class StartTestEventArgs : EventArgs {
        public string Test { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class StatusChangeEventArgs : EventArgs {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class TestEventArgs : EventArgs {
        public string Message { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class VialDelayEventArgs : EventArgs {
    }

    /// <summary>
    /// Wraps a VialLeakTestStatus, so Part, State and Passed arrive nested under Status.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class VialLeakTestStatusChangeEventArgs : EventArgs {
        public VialLeakTestStatus Status { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class VialNotFoundEventArgs : EventArgs {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class VialProcessEventArgs : EventArgs {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class VialSkippedEventArgs : EventArgs {
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class VialTransferEventArgs : EventArgs {
    }

    /// <summary>
    /// Zone is a free string like ZoneTestInputParameters.Zone. Passed stays false when its element
    /// is absent.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class ZoneTestResultEventArgs : EventArgs {
        public string Zone { get; set; }
        public bool Passed { get; set; }
    }

}
