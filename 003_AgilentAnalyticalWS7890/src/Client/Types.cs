// The schema data types of the GC7890/2006 web service that Client.GCDevice, Client.GCEvent, Server.GCDevice and
// ServerInterface.IGCDevice name, in the form wsdl.exe /fields writes them. No WSDL or schema is in the
// repository: a class holds the members that the callers read; the others are empty and pass as empty elements.
// Readiness and KeyboardLockModeEnum are the ones ServerInterface/Reference.cs declares.
global using Readiness = Agilent.Analytical.WS7890.ServerInterface.Readiness;
global using KeyboardLockModeEnum = Agilent.Analytical.WS7890.ServerInterface.KeyboardLockModeEnum;

namespace Agilent.Analytical.WS7890.Client {

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class _EMF_ID_Type { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class _EMF_MetaData { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class _EMF_PrimaryCounter { }

    /// <summary>
    /// XmlSerializer writes each member of these enums as its exact, case-sensitive name. Reading
    /// text that names no member fails with an InvalidOperationException. Numeric values follow
    /// declaration order from 0, and an enum field that is never set holds the first member. So
    /// renaming a member changes the text on the wire, and reordering members changes both the
    /// numbers and what a default object sends.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ACVoltageID {
        /// <summary>
        /// Value 0 and the default, so an OvenConfiguration built without setting Voltage
        /// serializes as UNKNOWN.
        /// </summary>
        UNKNOWN,
        /// <summary>
        /// Value 1. It is written and read as the text ACVoltage_208V, with the underscore and case
        /// exactly as spelled.
        /// </summary>
        ACVoltage_208V,
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ALSControllerInfo {
        /// <summary>
        /// A bool is a value type, so XmlSerializer always writes this element. An object that
        /// never set it sends false rather than leaving the element out.
        /// </summary>
        public bool Present;
        /// <summary>
        /// A null string is left out of the XML, and an absent element leaves the field null after
        /// reading. An empty string instead goes out as an empty element.
        /// </summary>
        public string Model;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ALSInfo {
        /// <summary>
        /// Each of the three sub-objects is optional on the wire: null writes no element. A reply
        /// lacking the element deserializes with null here, so reading Controller.Present without a
        /// null check can throw NullReferenceException.
        /// </summary>
        public ALSControllerInfo Controller;
        /// <summary>
        /// Same type as BackInjector, so both injectors carry the same Present and Model pair; only
        /// the element name tells them apart.
        /// </summary>
        public ALSInjectorInfo FrontInjector;
        /// <summary>
        /// XmlSerializer writes elements in declaration order. Swapping this field with
        /// FrontInjector would change the order in which the two elements are sent.
        /// </summary>
        public ALSInjectorInfo BackInjector;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ALSInjectorInfo {
        /// <summary>
        /// Defaults to false and is always written, like ALSControllerInfo.Present.
        /// </summary>
        public bool Present;
        /// <summary>
        /// A null value is omitted, and an absent element reads back as null, as with
        /// ALSControllerInfo.Model.
        /// </summary>
        public string Model;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class AlsLogEntry { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class AlsLogRequest { }

    /// <summary>
    /// UNKNOWN is the only member, so it is the only text a field of this type can write or read.
    /// Any other name in a reply makes deserialization of the enclosing ALSStatus throw.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ALSRunStateEnum {
        /// <summary>
        /// Value 0, and therefore also what FailureState holds when it is never set.
        /// </summary>
        UNKNOWN,
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ALSStatus {
        /// <summary>
        /// Always written, so a freshly built ALSStatus sends UNKNOWN.
        /// </summary>
        public ALSRunStateEnum FailureState;
        /// <summary>
        /// A plain int, always written; a new object sends 0. Nothing in this type gives meaning to
        /// particular codes.
        /// </summary>
        public int FailureCode;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class AnalogOutChannel { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class BarcodeVialRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class BlankRunResult { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class CalibrationInfo { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class CancelDiagnosticProcedureReq { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ChallengeLicenseRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ChromatographicAttributesReport { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ChromatographicAttributesReportInfo { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ChromatographicAttributesReportListRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ChromatographicAttributesReportRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ColCompInfoEntryColCompEntry { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ColumnBarcodeData { }

    /// <summary>
    /// Three members valued 0, 1 and 2 in the order shown.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ColumnFlowModeEnum {
        /// <summary>
        /// Value 0 and the default for any field of this type.
        /// </summary>
        UNKNOWN,
        /// <summary>
        /// Value 1; casting the integer 1 to ColumnFlowModeEnum gives this member.
        /// </summary>
        PRESSURE,
        /// <summary>
        /// Value 2. Inserting a member above it would shift this number but not its XML text.
        /// </summary>
        FLOW,
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ConnectDeviceRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ContinueInjectionRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class CounterEnable { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class CounterInfo { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class CounterStatus { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class CpfLabel { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class DataNotification { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class DataSample { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class DatasystemContext { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class DeleteDiagnosticLogsRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class DeviceControl { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class DeviceEEPROMType { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class DeviceInfo { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class DiagnosticLogInfo { }

    /// <summary>
    /// Two members: Normal is 0 and Custom is 1.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum DisplayModeEnum {
        /// <summary>
        /// The default, so a WriteDisplayRequest whose Mode is never set goes out as Normal.
        /// </summary>
        Normal,
        /// <summary>
        /// Value 1, written as the text Custom.
        /// </summary>
        Custom,
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class EMF { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class EMF_DescriptionListArgs { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class EMF_ListType { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class EMF_ParameterArgs { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class EMF_Status { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class EMF_ThresholdParameterArgs { }

    /// <summary>
    /// EventUnion.Event carries this type; the numeric values are UNKNOWN 0 and Shutdown 1.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum EventNotificationEnum {
        /// <summary>
        /// The default for EventUnion.Event. An EventUnion read from XML with no Event element
        /// therefore reports UNKNOWN rather than failing.
        /// </summary>
        UNKNOWN,
        /// <summary>
        /// Value 1. When an event is read, the text is matched exactly and case-sensitively, so
        /// shutdown in lower case would not match.
        /// </summary>
        Shutdown,
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class EventSimpleNotification { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class EventUnion {
        /// <summary>
        /// A value-type field, so it is always written. A missing element on reading leaves it at
        /// UNKNOWN.
        /// </summary>
        public EventNotificationEnum Event;
        /// <summary>
        /// Unsigned 32-bit, so the XML text has to be a non-negative integer no larger than
        /// 4294967295 or reading fails. This type does not fix the unit.
        /// </summary>
        public uint TimeStamp;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ExtendRunInfo { }

    /// <summary>
    /// Two states with NOT_SUPPORTED at 0, so an IsFeatureSupportedItem whose Supported is never
    /// set reports NOT_SUPPORTED.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum FeatureSupported {
        /// <summary>
        /// Value 0 and the default; a feature reads as supported only through an explicit
        /// SUPPORTED.
        /// </summary>
        NOT_SUPPORTED,
        /// <summary>
        /// Value 1, written as the text SUPPORTED.
        /// </summary>
        SUPPORTED,
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class FWRevisionInfo {
        /// <summary>
        /// The only member of this type, reached as GC_ConfigurationFixed.FWRevision.GCApplication.
        /// A null value leaves the element out.
        /// </summary>
        public string GCApplication;
    }

    /// <summary>
    /// Seven members numbered 0 to 6 in declaration order, with He as the default of any GasID
    /// field.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum GasID {
        /// <summary>
        /// Value 0, so a GasID field that is never assigned sends He.
        /// </summary>
        He,
        H2,
        N2,
        Argon,
        /// <summary>
        /// Value 4. It is written with exactly this mixed case; the text ARCH4 would not match and
        /// reading would fail.
        /// </summary>
        ArCH4,
        Air,
        /// <summary>
        /// Value 6 and the last member. Appending new members after it keeps every existing number
        /// unchanged.
        /// </summary>
        O2,
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GatherLogsReq { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GC_Configuration {
        /// <summary>
        /// Root of the configuration tree, with Fixed and Variable as separate sub-objects. Either
        /// may be null after reading when its element is absent.
        /// </summary>
        public GC_ConfigurationFixed Fixed;
        /// <summary>
        /// Leads only to oven settings, through VariableConfiguration.Oven.
        /// </summary>
        public VariableConfiguration Variable;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GC_ConfigurationFixed {
        /// <summary>
        /// Nested firmware information; a null here writes no FWRevision element at all.
        /// </summary>
        public FWRevisionInfo FWRevision;
        /// <summary>
        /// Injector data is reached as ALS.FrontInjector or ALS.BackInjector, and each link in that
        /// path may be null.
        /// </summary>
        public ALSInfo ALS;
        /// <summary>
        /// These three fields share ModuleConfiguration, whose only member is ConfiguredForGC. Only
        /// their element names distinguish them.
        /// </summary>
        public ModuleConfiguration HeliumConservationModule;
        public ModuleConfiguration Gasifier;
        public ModuleConfiguration Selector;
        /// <summary>
        /// Written only when BaxterConfiguredSpecified is true. Without that flag, even a true
        /// value is dropped from the XML.
        /// </summary>
        public bool BaxterConfigured;
        /// <summary>
        /// XmlIgnore keeps this flag itself off the wire. XmlSerializer uses the
        /// name-plus-Specified pair to decide whether BaxterConfigured is written, and on reading
        /// sets the flag true only when the element was present. For example, BaxterConfigured =
        /// true with this flag false sends no BaxterConfigured element, so the receiver sees false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool BaxterConfiguredSpecified;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GCConnectionConfiguration {
        /// <summary>
        /// Connection settings and configuration are separate optional sub-objects; null writes no
        /// element for either.
        /// </summary>
        public GCConnectionSettings ConnectionSettings;
        /// <summary>
        /// The same GC_Configuration tree that holds Fixed and Variable.
        /// </summary>
        public GC_Configuration GCConfiguration;
        /// <summary>
        /// XmlElement on an array makes each item a sibling element named Features, with no wrapper
        /// element. A null array writes none. Items keep their document order, and nothing here
        /// merges two items that name the same Feature.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Features")] public IsFeatureSupportedItem[] Features;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GCConnectionSettings {
        /// <summary>
        /// A null value is omitted; string content is written as escaped XML text.
        /// </summary>
        public string ModelName;
        /// <summary>
        /// Held as a plain string; nothing in this type compares or parses it.
        /// </summary>
        public string WsdlVersion;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GCContextualMethod {
        /// <summary>
        /// Because the field name is lowercase, the element is named configuration exactly. XML
        /// names are case-sensitive, so renaming the field to Configuration would change the
        /// element both sent and expected.
        /// </summary>
        public GCConnectionConfiguration configuration;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GetClockResponse { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GetConnectionContextRequest {
        /// <summary>
        /// An int that is written only when TimeoutSpecified is true. With the flag false the
        /// element is absent whatever the value; this type does not set the unit.
        /// </summary>
        public int Timeout;
        /// <summary>
        /// Kept out of the XML by XmlIgnore. Set it true alongside Timeout: for example, Timeout =
        /// 30 with this flag true sends a Timeout element holding 30, while Timeout = 30 with the
        /// flag false sends nothing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool TimeoutSpecified;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GetCPFLabelRequest {
        /// <summary>
        /// Always written as true or false; a new request sends false.
        /// </summary>
        public bool Next;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GetCPFLabelResponse {
        /// <summary>
        /// An int code with no enum. It pairs with Value in the same way as the Type and Value
        /// fields of SetCPFLabelRequest.
        /// </summary>
        public int Type;
        /// <summary>
        /// A null value is omitted, so a reply lacking Value leaves this field null.
        /// </summary>
        public string Value;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GetEMF_MetaDataRequestType { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GetEMF_StatusRequestType { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GetEMFResponse { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GetLogResponse { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GetMethodPlusParameters { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GetMfgLabelRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GetMfgLabelResponse { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GetSequenceRequestType { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GuardChipBarcodeData { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class GuardChipInfoRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class HeadspaceConfiguration { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class HealthReport { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class HealthReportRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class HydrogenSensorCalibrationInfo { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class HydrogenSensorInfo { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class InletStatus { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class InstrumentID { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class InstrumentScheduleEntryType { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class IsFeatureSupportedItem {
        /// <summary>
        /// The key string that an item is matched by. A null value writes no Feature element.
        /// </summary>
        public string Feature;
        /// <summary>
        /// Always written, and NOT_SUPPORTED unless set.
        /// </summary>
        public FeatureSupported Supported;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class KeyPressedEvent { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class LeaseTerms { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class LicenseRequest {
        /// <summary>
        /// A null value is omitted from the request.
        /// </summary>
        public string RequestorName;
        /// <summary>
        /// Always written. An unset field holds Owner, the enum's 0 member, so a request built
        /// without choosing a level asks for Owner.
        /// </summary>
        public PrivilegeLevel PrivilegeLevel;
        /// <summary>
        /// Unsigned, and sent only when DurationSpecified is true. Setting Duration by itself sends
        /// nothing for it.
        /// </summary>
        public uint Duration;
        /// <summary>
        /// The same Specified pattern as BaxterConfiguredSpecified. On reading it becomes true only
        /// when a Duration element arrived.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool DurationSpecified;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class LinerBarcodeData { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class LinerInfoRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class LocalClockType {
        /// <summary>
        /// Written as xs:dateTime. XmlSerializer marks a value whose Kind is Utc with a Z suffix, a
        /// Local one with the machine's offset, and an Unspecified one with no zone, so the Kind of
        /// the stored DateTime decides the text.
        /// </summary>
        public System.DateTime UTCTime;
        /// <summary>
        /// A plain int kept apart from UTCTime. This type neither combines the two nor fixes the
        /// unit.
        /// </summary>
        public int Offset;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class LogRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ManufacturingResponseArgs { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class Metadata { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class Method {
        /// <summary>
        /// XmlAnyElement collects every child element that no other member maps, and Method has no
        /// other member. So all of a method's child elements land here in document order as
        /// XmlElement nodes and are written back out from them. Attributes on the Method element
        /// itself are not captured.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()] public System.Xml.XmlElement[] Any;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MethodandIndex { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MethodIndexParameter { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MethodList { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MethodMetadata { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MethodPlusType { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ModuleConfiguration {
        /// <summary>
        /// The only member. It is always written and is false when unset, so a null
        /// ModuleConfiguration and one holding false produce different XML.
        /// </summary>
        public bool ConfiguredForGC;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MountDeviceRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MoveMPVReq { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MSDConfiguration { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MSDShutdownArgs { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class MSDVentArgs { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class NPDBeadAdjustment { }

    /// <summary>
    /// OFF_STATE is 0 and ON_STATE is 1.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum OnOffState {
        /// <summary>
        /// The default, so a RampControl whose State is never set sends OFF_STATE.
        /// </summary>
        OFF_STATE,
        /// <summary>
        /// Value 1, written as the text ON_STATE.
        /// </summary>
        ON_STATE,
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class OvenConfiguration {
        /// <summary>
        /// Always written; UNKNOWN when never set.
        /// </summary>
        public ACVoltageID Voltage;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class Owner { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PeakDefinition {
        /// <summary>
        /// All five doubles are always written and are 0 on a new object. XmlConvert writes NaN as
        /// NaN and infinities as INF and -INF.
        /// </summary>
        public double RetentionTime;
        public double Height;
        /// <summary>
        /// Named PeakWidth here but Width in PeakEvaluationPeakLimits, so the element names differ
        /// between the two types.
        /// </summary>
        public double PeakWidth;
        public double Area;
        /// <summary>
        /// Named PeakAsymmetry here but Symmetry in PeakEvaluationPeakLimits.
        /// </summary>
        public double PeakAsymmetry;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PeakEvaluationLimit {
        /// <summary>
        /// Always written as true or false. This type does not itself check MinValue against
        /// MaxValue.
        /// </summary>
        public bool Enable;
        /// <summary>
        /// A double that is 0 by default. Together with MaxValue it forms a pair with no order
        /// check here.
        /// </summary>
        public double MinValue;
        public double MaxValue;
        /// <summary>
        /// A nested relative limit; null writes no element. PeakEvaluationRelativeLimit has no
        /// Relative of its own, so nesting stops after one level.
        /// </summary>
        public PeakEvaluationRelativeLimit Relative;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PeakEvaluationPeakInfo {
        /// <summary>
        /// An int used as it stands; always written, and 0 when unset. PeakEvaluationRelativeLimit
        /// has a field of the same name and type.
        /// </summary>
        public int guidx;
        /// <summary>
        /// Spelled Enabled here but Enable in both limit types, so the element names differ
        /// accordingly.
        /// </summary>
        public bool Enabled;
        public string Name;
        /// <summary>
        /// May be null, in which case no Definition element is written.
        /// </summary>
        public PeakDefinition Definition;
        /// <summary>
        /// Holds the six per-measure limits; null writes no Limits element.
        /// </summary>
        public PeakEvaluationPeakLimits Limits;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PeakEvaluationPeakLimits {
        /// <summary>
        /// Each of the six fields is a separate PeakEvaluationLimit instance, and null ones are
        /// omitted. Element order follows the declaration order below.
        /// </summary>
        public PeakEvaluationLimit RetentionTime;
        public PeakEvaluationLimit Height;
        /// <summary>
        /// Named Width here, against PeakWidth in PeakDefinition.
        /// </summary>
        public PeakEvaluationLimit Width;
        public PeakEvaluationLimit Area;
        /// <summary>
        /// Named Symmetry here, against PeakAsymmetry in PeakDefinition.
        /// </summary>
        public PeakEvaluationLimit Symmetry;
        /// <summary>
        /// PeakDefinition has no field of this name.
        /// </summary>
        public PeakEvaluationLimit Resolution;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PeakEvaluationRelativeLimit {
        /// <summary>
        /// The same first three fields as PeakEvaluationLimit in the same order, so those leading
        /// elements line up between the two types.
        /// </summary>
        public bool Enable;
        public double MinValue;
        public double MaxValue;
        /// <summary>
        /// Written as the fourth element, after MaxValue; 0 when unset.
        /// </summary>
        public int guidx;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PeakEvaluationSignalBaselineLimits {
        /// <summary>
        /// Eleven doubles, all always written and 0 when unset. The min/max pairs and start/end
        /// pairs are independent fields, and no order between them is enforced.
        /// </summary>
        public double InitialBaselineMin;
        public double InitialBaselineMax;
        public double FinalBaselineMin;
        public double FinalBaselineMax;
        /// <summary>
        /// A single value sitting beside the BaselineNoiseTimeStart and BaselineNoiseTimeEnd pair.
        /// Reordering these fields changes the element order sent.
        /// </summary>
        public double BaselineNoise;
        public double BaselineNoiseTimeStart;
        public double BaselineNoiseTimeEnd;
        /// <summary>
        /// Begins the TotalPeakArea group: a min/max pair followed by a time start/end pair.
        /// </summary>
        public double TotalPeakAreaMin;
        public double TotalPeakAreaMax;
        public double TotalPeakAreaTimeStart;
        public double TotalPeakAreaTimeEnd;
    }

    /// <summary>
    /// Ten members valued 0 to 9 by position, and the digits inside the names are not those
    /// numbers. For example, AUXPRESSURE1 is 2, AUXPRESSURE3 is 3, END_OF_COLUMN_5 is 6 and
    /// END_OF_COLUMN_31 is 7.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum PneumaticConnectionEnum {
        /// <summary>
        /// Value 0 and the default for fields of this type.
        /// </summary>
        NONE,
        SEPTUM,
        AUXPRESSURE1,
        /// <summary>
        /// Value 3. There is no AUXPRESSURE2 member, so nothing lies between AUXPRESSURE1 (value 2)
        /// and this one.
        /// </summary>
        AUXPRESSURE3,
        AUXPRESSURE4,
        AUXPRESSURE5,
        END_OF_COLUMN_5,
        /// <summary>
        /// Value 7; the name is written exactly, digits included.
        /// </summary>
        END_OF_COLUMN_31,
        AQM_DETECTORD1,
        /// <summary>
        /// Value 9 and the last member.
        /// </summary>
        AQM_DETECTORD2,
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PoP_Configuration { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PoPConfigurationManifest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PoPControl { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PoPDiscoveredDevices { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PoPStatus { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PoPXCDSetpoints { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class PoPXCDStatus { }

    /// <summary>
    /// Owner is 0, Control is 1 and LowerOwn is 2. Because Owner comes first, it is the default of
    /// LicenseRequest.PrivilegeLevel.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum PrivilegeLevel {
        /// <summary>
        /// The default, sent whenever PrivilegeLevel is left unset.
        /// </summary>
        Owner,
        Control,
        /// <summary>
        /// Value 2, written as the mixed-case text LowerOwn.
        /// </summary>
        LowerOwn,
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class RampControl {
        /// <summary>
        /// OFF_STATE by default, and always written.
        /// </summary>
        public OnOffState State;
        /// <summary>
        /// InitialValue, InitialHoldTime and PostRunValue are always written and are 0 on a new
        /// object.
        /// </summary>
        public double InitialValue;
        public double InitialHoldTime;
        public double PostRunValue;
        /// <summary>
        /// Each RampSpec goes out as a sibling Ramp element in array order, with no wrapper, and a
        /// null array writes none. For example, a two-item array gives two Ramp elements, with the
        /// first item first.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Ramp")] public RampSpec[] Ramp;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class RampSpec {
        /// <summary>
        /// Each step holds three doubles that are always written. The type does not check their
        /// signs or ranges.
        /// </summary>
        public double Rate;
        /// <summary>
        /// A double here, unlike the bool Next in GetCPFLabelRequest.
        /// </summary>
        public double Next;
        public double HoldTime;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ReadBarcodeRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ReadDisplayResponse { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ReadinessControl { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class RebootRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class RecoverableError { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ReferenceChromatogramInfo { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ReferenceChromatogramRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ReleaseDeviceChannelRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class RequestLicenseResponse {
        /// <summary>
        /// A null value is omitted; the string is taken as it stands.
        /// </summary>
        public string TLicenseKey;
        /// <summary>
        /// Always written, and false on a new object.
        /// </summary>
        public bool OwnershipGranted;
        /// <summary>
        /// A null value is omitted, and an absent element reads back as null.
        /// </summary>
        public string OwnerName;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ResetCounterRequestCounter { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class Sequence { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SequenceCheckRequestType { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SequenceCheckResult { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SequenceList { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SetCPFLabelRequest {
        /// <summary>
        /// An int code with no enum. The shape is that of GetCPFLabelResponse plus SaveLabels.
        /// </summary>
        public int Type;
        public string Value;
        /// <summary>
        /// Always written, and false unless set.
        /// </summary>
        public bool SaveLabels;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SetDefaultThresholdRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SetInjectionSource { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SetLEDRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SetMethodPlusParameters { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SetMfgLabelRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SetSequenceRequestType { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SetValveStatusRequestValve { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SignalTimeTableRow {
        /// <summary>
        /// The only member. It is always written and is 0 on a new object.
        /// </summary>
        public double Time;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class StageDiagnosticLogRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class StageDiagnosticLogResponse { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class StartRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class Status { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SubscribeToDataRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SubscribeToDisplayRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SyringeBarcodeData { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class SyringeInfoRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class TestCreateLogEntry { }

    /// <summary>
    /// The values are THERMAL_CONTROL_NONE 0, LINETRAP 1, LINETRAP66 2 and FourthZone 3.
    /// </summary>
    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public enum ThermalZoneID {
        /// <summary>
        /// Value 0 and the default for fields of this type.
        /// </summary>
        THERMAL_CONTROL_NONE,
        LINETRAP,
        LINETRAP66,
        /// <summary>
        /// Value 3, written with exactly this mixed case.
        /// </summary>
        FourthZone,
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ThresholdCrossedEventInfoArgs { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class UnmountDeviceRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class UnstageDiagnosticLogRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class UnstageDiagnosticLogResponse { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class UpdateFirmwareRequest { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class UserDefinedEMF_ParameterArgs { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class VariableConfiguration {
        /// <summary>
        /// The only member. The voltage is reached as GC_Configuration.Variable.Oven.Voltage, and
        /// any link in that path may be null.
        /// </summary>
        public OvenConfiguration Oven;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class WakeupParameters { }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class WriteDisplayRequest {
        /// <summary>
        /// Always written; Normal when unset.
        /// </summary>
        public DisplayModeEnum Mode;
        /// <summary>
        /// Each string becomes a sibling Line element in array order, with no wrapper. A null array
        /// writes no Line elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Line")] public string[] Line;
    }

    [System.SerializableAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/")]
    public partial class ZeroInletPressureRequest { }
}
