// The enumerations of the LanteNor service schema that the generated files use but leave out.
// The members the code names keep those names; the others are named in the same style.
namespace Agilent.Analytical.Drivers.LanteNor {

	/// <summary>
	/// XmlSerializer writes and reads an enum as its member name. Renaming a member therefore
	/// changes the text on the wire, while reordering changes only the underlying integers and
	/// which member is the zero default. Each attribute here spells out the same namespace string
	/// as ContractNamespace.Value and must stay equal to it.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum PrivilegeLevel { NONE, USER, OWNER }

	/// <summary>
	/// ACTIVE is member zero, so an unset StorageDomainSelector, as in a freshly built catalog
	/// request, means ACTIVE.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum StorageDomainSelector { ACTIVE, ATTRIBUTE, PERSISTENT }

	/// <summary>
	/// TRAY is member zero, so it is the Domain of any request argument whose Domain is left unset.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum VialLocationDomainSelector { TRAY, BAR_CODE_READER, OVEN, GRIPPER, ATTRIBUTE }

	/// <summary>
	/// On reading, text that names no member makes XmlSerializer throw InvalidOperationException.
	/// An event name the service sends but this list lacks therefore fails the whole message rather
	/// than being skipped.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum EventSelector { ActiveScheduleChangeEvent, AsynchronousErrorEvent, AsynchronousTraceEvent, BarcodeErrorEvent, BarcodeMismatchEvent, BarcodeReadEvent, ChallengeLicenseEvent, ConfigurationChangeEvent, DisplayChangeEvent, EndTestEvent, IDChangeEvent, KeyPressEvent, MethodChangeEvent, MethodNameChangeEvent, MoveDataEvent, OvenTestEvent, ParameterIncrementedEvent, PneumaticsTestEvent, RackInsertEvent, RackRemoveEvent, ReleaseLicenseEvent, SampleStatusChangeEvent, SequenceChangeEvent, SequencePauseEvent, SequenceResumeEvent, SequenceStartEvent, SequenceStopEvent, SetClockDateTimeEvent, SleepWakeEvent, StartTestEvent, StatusChangeEvent, TestEvent, TestZoneEvent, TickEvent, VialDelayEvent, VialLeakTestStatusChangeEvent, VialNotFoundEvent, VialProcessEvent, VialSkippedEvent, VialTransferEvent }

	/// <summary>
	/// Has the same members in the same order as EventSelector, so a cast through int,
	/// (EventSelector2)(int)e, maps each member to the member of the same name. Because they are
	/// separate types, the version 1 and version 2 subscription arguments accept each other's
	/// selectors only through that cast. An edit to one list must be made at the same position in
	/// the other to keep the cast right.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum EventSelector2 { ActiveScheduleChangeEvent, AsynchronousErrorEvent, AsynchronousTraceEvent, BarcodeErrorEvent, BarcodeMismatchEvent, BarcodeReadEvent, ChallengeLicenseEvent, ConfigurationChangeEvent, DisplayChangeEvent, EndTestEvent, IDChangeEvent, KeyPressEvent, MethodChangeEvent, MethodNameChangeEvent, MoveDataEvent, OvenTestEvent, ParameterIncrementedEvent, PneumaticsTestEvent, RackInsertEvent, RackRemoveEvent, ReleaseLicenseEvent, SampleStatusChangeEvent, SequenceChangeEvent, SequencePauseEvent, SequenceResumeEvent, SequenceStartEvent, SequenceStopEvent, SetClockDateTimeEvent, SleepWakeEvent, StartTestEvent, StatusChangeEvent, TestEvent, TestZoneEvent, TickEvent, VialDelayEvent, VialLeakTestStatusChangeEvent, VialNotFoundEvent, VialProcessEvent, VialSkippedEvent, VialTransferEvent }

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum SleepWakeState { SWS_AWAKE, SWS_ASLEEP }

	/// <summary>
	/// UNKNOWN is zero, so it is the Symbology of any barcode argument left unset.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum BarcodeSymbology { UNKNOWN, CODE_39, CODE_128, INTERLEAVED_2_OF_5, CODABAR, UPC_A, EAN_13 }

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum BarcodeReadPhase { BEFORE_PROCESSING, AFTER_PROCESSING }

	/// <summary>
	/// UNKNOWN is zero, so an OnOffState that was never set reads as UNKNOWN and not as OFF.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum OnOffState { UNKNOWN, OFF, ON }

	/// <summary>
	/// Used singly by the clear and reset counter requests, and as arrays in the status and
	/// threshold arguments.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum CounterSelector { INJECTIONS, VIALS_PROCESSED, GRIPPER_CYCLES, VALVE_CYCLES, SHAKER_HOURS, SAMPLE_LOOP_INJECTIONS }

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum CounterTypeSelector { COUNT, DURATION, TIME }

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum CounterClassSelector { CONSUMABLE, MAINTENANCE, SERVICE }

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum DisplayMode { LOCAL, REMOTE }

	/// <summary>
	/// IMMEDIATE is zero and therefore the default stop mode.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum SequenceStopMode { IMMEDIATE, AFTER_CURRENT_VIAL, AFTER_CURRENT_SEQUENCE }

	/// <summary>
	/// KEY_0 to KEY_9 take the values 0 to 9, so a digit d maps to (KeystrokeSelector)d; for
	/// example, 7 gives KEY_7. Inserting a member before them would break that mapping.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum KeystrokeSelector { KEY_0, KEY_1, KEY_2, KEY_3, KEY_4, KEY_5, KEY_6, KEY_7, KEY_8, KEY_9, KEY_DOT, KEY_MINUS, KEY_ENTER, KEY_CLEAR, KEY_UP, KEY_DOWN, KEY_START, KEY_STOP, KEY_MENU, KEY_BACK }

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum MoveDataAxis { X, Y, Z, GRIPPER }

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum VialProcessingOrderPolicySelector { SEQUENTIAL, OPTIMIZED }

	/// <summary>
	/// LEDStateType and VFDRasterStateType both begin OFF, ON, with OFF as zero. They are still
	/// distinct types, so a value of one cannot be assigned to the other without a cast.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum LEDStateType { OFF, ON, BLINKING }

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum VFDRasterStateType { OFF, ON, TEST_PATTERN }

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum RotationDirectionSelector { CLOCKWISE, COUNTERCLOCKWISE }

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum ShakingSelector { OFF, LOW, MEDIUM, HIGH }

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum LoopFillMode { DEFAULT, CUSTOM }

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum VialFillMode { DEFAULT, FLOW_TO_PRESSURE, CONSTANT_PRESSURE }

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum VialExtractionMode { SINGLE, MULTIPLE, CONCENTRATED }

	/// <summary>
	/// WAITING is zero, the state of a SampleCatalogItem whose State element is absent.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum VialProcessingState { WAITING, EQUILIBRATING, INJECTING, DONE, SKIPPED }

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum ConfigurationSelector { FIXED, USER, EFFECTIVE }

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum Subsystem { TRAY, GRIPPER, OVEN, PNEUMATICS, BARCODE_READER }

	/// <summary>
	/// MethodSetpointsVialSizeMismatchAction and MethodSetpointsVialMissingAction have identical
	/// members but remain separate types. SKIP_VIAL is the default of both.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum MethodSetpointsVialSizeMismatchAction { SKIP_VIAL, ABORT_SEQUENCE }

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum MethodSetpointsVialMissingAction { SKIP_VIAL, ABORT_SEQUENCE }

	/// <summary>
	/// CONTINUE is zero here and in the tray chiller and interlock timeout actions, so those three
	/// default to continuing, while the two actions above default to SKIP_VIAL.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum MethodSetpointsVialDynamicLeakTestFailureAction { CONTINUE, SKIP_VIAL, ABORT_SEQUENCE }

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum MethodSetpointsTrayChillerOutOfRangeAction { CONTINUE, WAIT, ABORT_SEQUENCE }

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1")]
	public enum MethodSetpointsInterlockTimeoutAction { CONTINUE, ABORT_SEQUENCE }

}
