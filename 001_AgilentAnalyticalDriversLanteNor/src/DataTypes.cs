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
        public VialLocationDomainSelector Domain { get; set; }
        public byte Location { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class AbsoluteSequenceSystemState {
        public StorageObjectSelector Sequence { get; set; }
        public ushort Position { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class ScheduleElement {
        public StorageObjectSelector Sequence { get; set; }
        public ushort Position { get; set; }
        public byte VialID { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class RelativeScheduleElement : ScheduleElement {
        public uint StartOffset { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class AbsoluteScheduleElement : ScheduleElement {
        public DateTime StartTime { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class GetActiveScheduleRequestArgs {
        public byte HistoryElements { get; set; }
        public byte ProjectedElements { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class GetActiveScheduleResponseArgs {
        public AbsoluteScheduleElement[] Schedule { get; set; }
        public AbsoluteSequenceSystemState ProjectedState { get; set; }
    }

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

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class GetCounterStatusRequestArgs {
        public CounterSelector[] Counters { get; set; }
    }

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
        [XmlIgnore]
        public bool ManufacturingDateSpecified { get; set; }
    }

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

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SaveMethodResponseArgs {
        public uint Revision { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SaveSequenceResponseArgs {
        public uint Revision { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class GetVialIDRequestArgs {
        public bool AllocateNewIfNone { get; set; }
        public VialLocationDomainSelector Domain { get; set; }
        public byte Location { get; set; }
    }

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

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class RequestLicenseResponse {
        public string LicenseKey { get; set; }
        public string OwnerName { get; set; }
    }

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

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SetVialInterlockRequestArgs {
        public VialLocationDomainSelector Domain { get; set; }
        public bool Interlock { get; set; }
        public byte Min { get; set; }
        public byte Max { get; set; }
    }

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
        public string PressureUnits { get; set; }
        public string TemperatureUnits { get; set; }
        public OnOffState TrayChiller { get; set; }
        public GCInformation GC { get; set; }

        public string ToString(Formatting fmt, Encoding enc) {
            XmlSerializer serializer = new XmlSerializer(typeof(UserConfiguration));
            MemoryStream stream = new MemoryStream();
            XmlTextWriter writer = new XmlTextWriter(stream, enc);
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            namespaces.Add("", "");
            writer.Formatting = fmt;
            serializer.Serialize(writer, this, namespaces);
            return enc.GetString(stream.ToArray());
        }

        public override string ToString() {
            return ToString(Formatting.None, Encoding.ASCII);
        }

        public static UserConfiguration Parse(XmlReader rdr) {
            return (UserConfiguration)new XmlSerializer(typeof(UserConfiguration)).Deserialize(rdr);
        }

        /// <summary>
        /// Loads from a URL or path, like the other types' Parse(string).
        /// </summary>
        public static UserConfiguration Parse(string s) {
            XmlTextReader rdr = new XmlTextReader(s);
            rdr.DtdProcessing = DtdProcessing.Ignore;
            return Parse(rdr);
        }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class TransferLineInfo {
        public string Type { get; set; }
        public double InnerDiameter { get; set; }
        public double Length { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class GCInformation {
        public string Model { get; set; }
        public string SerialNumber { get; set; }
        public string Address { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class GCCommunicationInformation {
        public string Address { get; set; }
        public ushort Port { get; set; }
        public OnOffState Enabled { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class ZoneTemperatureValue {
        public string Zone { get; set; }
        public double Setpoint { get; set; }
        public double Actual { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class ValveArgs {
        public string Valve { get; set; }
        public OnOffState State { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class EventSubscriberInfo {
        public string TargetURI { get; set; }
        public string OwnerName { get; set; }
        public EventSelector[] Select { get; set; }
    }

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
        public double Setpoint { get; set; }
    }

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

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class PowerUpStatus {
        public bool Passed { get; set; }
        public string[] Failure { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class TestStatus {
        public string Test { get; set; }
        public string State { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class LogEntry {
        public DateTime Time { get; set; }
        public uint Code { get; set; }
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

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SampleCatalogItem {
        public byte VialID { get; set; }
        public SampleInfo Info { get; set; }
        public VialProcessingState State { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SequenceElementSelector : StorageObjectSelector {
        public ushort Position { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class ElectromechanicalState {
        public LEDStateType ReadyLED { get; set; }
        public VFDRasterStateType Display { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class Diagnostics {
        public string Text { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class ActiveScheduleEnd {
        public DateTime End { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class TimeValuePair {
        public double Time { get; set; }
        public double Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class ZoneTestDataVariables {
        public TimeValuePair[] Temperature { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class MoveDataTriple {
        public int Time { get; set; }
        public int Position { get; set; }
        public int Current { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class RebootRequestArgs {
        public bool ColdStart { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SetSequenceSuccessorRequestArgs {
        public StorageObjectSelector Sequence { get; set; }
        public StorageObjectSelector Successor { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SetSequenceVialProcessingOrderPolicyRequestArgs : StorageObjectSelector {
        public VialProcessingOrderPolicySelector Policy { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SetValveStateRequestArgs {
        public string Valve { get; set; }
        public OnOffState State { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class MethodSetpointsIncrement {
        public bool Enabled { get; set; }
        public double Step { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class MethodSetpointsExternal {
        public OnOffState StartOutput { get; set; }
        public OnOffState ReadyInput { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class MethodSetpointsCarrier {
        public double Flow { get; set; }
        public double Pressure { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class MethodSetpointsBarcodeReader {
        public OnOffState Enabled { get; set; }
        public BarcodeSymbology Symbology { get; set; }
        public bool UseChecksum { get; set; }
    }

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

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class FirmwareRevAll {
        public string Main { get; set; }
        public string Boot { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class ErrorDetail {
        public uint Code { get; set; }
        public string Text { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class VialSelector {
        public byte VialID { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class StepperMotorStatus {
        public string Motor { get; set; }
        public int Position { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class DCMotorStatus {
        public string Motor { get; set; }
        public int Speed { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class APCStatus {
        public string Channel { get; set; }
        public double Pressure { get; set; }
    }

    // Event payloads

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class ActiveScheduleChangeEventArgs : EventArgs {
        public uint Revision { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class ParameterIncrementedEventArgs : EventArgs {
        public string Parameter { get; set; }
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class PneumaticTestResultEventArgs : EventArgs {
        public bool Passed { get; set; }
        public string Detail { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class RackInsertEventArgs : EventArgs {
        public byte Rack { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class RackRemoveEventArgs : EventArgs {
        public byte Rack { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class ReleaseLicenseEventArgs : EventArgs {
        public string OwnerName { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SampleStatusChangeEventArgs : EventArgs {
        public byte VialID { get; set; }
        public VialProcessingState State { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class SequenceChangeEventArgs : EventArgs {
        public StorageObjectSelector Sequence { get; set; }
        public uint Revision { get; set; }
    }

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
        public Status Status { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class TestEventArgs : EventArgs {
        public string Message { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class VialDelayEventArgs : EventArgs {
        public byte VialID { get; set; }
        public uint Delay { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class VialLeakTestStatusChangeEventArgs : EventArgs {
        public VialLeakTestStatus Status { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class VialNotFoundEventArgs : EventArgs {
        public VialLocationSelector Location { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class VialProcessEventArgs : EventArgs {
        public byte VialID { get; set; }
        public VialProcessingState State { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class VialSkippedEventArgs : EventArgs {
        public byte VialID { get; set; }
        public string Reason { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class VialTransferEventArgs : EventArgs {
        public byte VialID { get; set; }
        public VialLocationSelector From { get; set; }
        public VialLocationSelector To { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = ContractNamespace.Value)]
    public class ZoneTestResultEventArgs : EventArgs {
        public string Zone { get; set; }
        public bool Passed { get; set; }
        public ZoneTestDataVariables Data { get; set; }
    }

}
