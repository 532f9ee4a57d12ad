namespace Agilent.Analytical.Drivers.LanteNor {
	using System;
	using System.Diagnostics;
	using System.CodeDom.Compiler;
	using System.ServiceModel;
	using System.Xml.Serialization;
	
	
	/// <summary>
	/// A Event Notification delivered when the complete status of the system changes.
	/// </summary>
	[MessageContract(IsWrapped=false)]
	[GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThroughAttribute()]
	public class StatusChangeEvent {
		[MessageBodyMember(Namespace="http://www.instrumentvendor.example/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
		public StatusChangeEventArgs StatusChangeEventNotification;
		
		public StatusChangeEvent() {
		}
		
		public StatusChangeEvent(StatusChangeEventArgs StatusChangeEventNotification) {
			this.StatusChangeEventNotification = StatusChangeEventNotification;
		}
	}
	
	/// <summary>
	/// A Event Notification delivered when the clock's data and time is requested to be changed.
	/// </summary>
	[MessageContract(IsWrapped=false)]
	[GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThroughAttribute()]
	public class SetClockDateTimeEvent {
		[MessageBodyMember(Namespace="http://www.instrumentvendor.example/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
		public SetClockDateTimeEventArgs SetClockDateTimeEventNotification;
		
		public SetClockDateTimeEvent() {
		}
		
		public SetClockDateTimeEvent(SetClockDateTimeEventArgs SetClockDateTimeEventNotification) {
			this.SetClockDateTimeEventNotification = SetClockDateTimeEventNotification;
		}
	}
	
	/// <summary>
	/// A Event Notification delivered when the Gas Sampler sleeps or wakes.
	/// </summary>
	[MessageContract(IsWrapped=false)]
	[GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThroughAttribute()]
	public class SleepWakeEvent {
		[MessageBodyMember(Namespace="http://www.instrumentvendor.example/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
		public SleepWakeEventArgs SleepWakeEventNotification;
		
		public SleepWakeEvent() {
		}
		
		public SleepWakeEvent(SleepWakeEventArgs SleepWakeEventNotification) {
			this.SleepWakeEventNotification = SleepWakeEventNotification;
		}
	}
	
	/// <summary>
	/// A Event Notification delivered when the sample status changes for a position in the sampler.
	/// </summary>
	[MessageContract(IsWrapped=false)]
	[GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThroughAttribute()]
	public class SampleStatusChangeEvent {
		[MessageBodyMember(Namespace="http://www.instrumentvendor.example/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
		public SampleStatusChangeEventArgs SampleStatusChangeEventNotification;
		
		public SampleStatusChangeEvent() {
		}
		
		public SampleStatusChangeEvent(SampleStatusChangeEventArgs SampleStatusChangeEventNotification) {
			this.SampleStatusChangeEventNotification = SampleStatusChangeEventNotification;
		}
	}
	
	/// <summary>
	/// A Event Notification delivered when the vial leak test status changes.
	/// </summary>
	[MessageContract(IsWrapped=false)]
	[GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThroughAttribute()]
	public class VialLeakTestStatusChangeEvent {
		[MessageBodyMember(Namespace="http://www.instrumentvendor.example/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
		public VialLeakTestStatusChangeEventArgs VialLeakTestStatusChangeEventNotification;
		
		public VialLeakTestStatusChangeEvent() {
		}
		
		public VialLeakTestStatusChangeEvent(VialLeakTestStatusChangeEventArgs VialLeakTestStatusChangeEventNotification) {
			this.VialLeakTestStatusChangeEventNotification = VialLeakTestStatusChangeEventNotification;
		}
	}
	
	/// <summary>
	/// A Event Notification delivered when the release is complete and the driver stops listening to the instrument. A NULL value for the eventArgs notifies that the driver is
	/// dropping
	/// communications but the instrument is still up and running.
	/// </summary>
	[MessageContract(IsWrapped=false)]
	[GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThroughAttribute()]
	public class ReleaseLicenseEvent {
		[MessageBodyMember(Namespace="http://www.instrumentvendor.example/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
		public ReleaseLicenseEventArgs ReleaseLicenseEventNotification;
		
		public ReleaseLicenseEvent() {
		}
		
		public ReleaseLicenseEvent(ReleaseLicenseEventArgs ReleaseLicenseEventNotification) {
			this.ReleaseLicenseEventNotification = ReleaseLicenseEventNotification;
		}
	}
	
	/// <summary>
	/// A change in the instrument has occurred. The instrument should be checked to determine the system state.
	/// </summary>
	[MessageContract(IsWrapped=false)]
	[GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThroughAttribute()]
	public class SequenceChangeEvent {
		[MessageBodyMember(Namespace="http://www.instrumentvendor.example/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
		public SequenceChangeEventArgs SequenceChangeEventNotification;
		
		public SequenceChangeEvent() {
		}
		
		public SequenceChangeEvent(SequenceChangeEventArgs SequenceChangeEventNotification) {
			this.SequenceChangeEventNotification = SequenceChangeEventNotification;
		}
	}
	
	/// <summary>
	/// A Event Notification delivered when the system halts the current sequence mid-run to wait on inspection before resuming.
	/// </summary>
	[MessageContract(IsWrapped=false)]
	[GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThroughAttribute()]
	public class SequencePauseEvent {
		[MessageBodyMember(Namespace="http://www.instrumentvendor.example/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
		public EventArgs SequencePauseEventNotification;
		
		public SequencePauseEvent() {
		}
		
		public SequencePauseEvent(EventArgs SequencePauseEventNotification) {
			this.SequencePauseEventNotification = SequencePauseEventNotification;
		}
	}
	
	/// <summary>
	/// A Event Notification delivered when a user closes the message box displayed after clicking on the Restart sequence at button. This Event mesage will be delivered even if user rejects the suggestion to restart at last vial. 
	/// This notifies that the message box is closed and start the sequence from next vial is requested.
	/// </summary>
	[MessageContract(IsWrapped=false)]
	[GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThroughAttribute()]
	public class SequenceResumeEvent {
		[MessageBodyMember(Namespace="http://www.instrumentvendor.example/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
		public EventArgs SequenceResumeEventNotification;
		
		public SequenceResumeEvent() {
		}
		
		public SequenceResumeEvent(EventArgs SequenceResumeEventNotification) {
			this.SequenceResumeEventNotification = SequenceResumeEventNotification;
		}
	}
	
	/// <summary>
	/// A Event Notification delivered when the system starts a sequence
	/// </summary>
	[MessageContract(IsWrapped=false)]
	[GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThroughAttribute()]
	public class SequenceStartEvent {
		[MessageBodyMember(Namespace="http://www.instrumentvendor.example/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
		public EventArgs SequenceStartEventNotification;
		
		public SequenceStartEvent() {
		}
		
		public SequenceStartEvent(EventArgs SequenceStartEventNotification) {
			this.SequenceStartEventNotification = SequenceStartEventNotification;
		}
	}
	
	/// <summary>
	/// A Event Notification delivered when the system stops a sequence
	/// </summary>
	[MessageContract(IsWrapped=false)]
	[GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThroughAttribute()]
	public class SequenceStopEvent {
		[MessageBodyMember(Namespace="http://www.instrumentvendor.example/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
		public SequenceStopEventArgs SequenceStopEventNotification;
		
		public SequenceStopEvent() {
		}
		
		public SequenceStopEvent(SequenceStopEventArgs SequenceStopEventNotification) {
			this.SequenceStopEventNotification = SequenceStopEventNotification;
		}
	}
	
	/// <summary>
	/// A Event Notification delivered when the test status changes.
	/// </summary>
	[MessageContract(IsWrapped=false)]
	[GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThroughAttribute()]
	public class TestEvent {
		[MessageBodyMember(Namespace="http://www.instrumentvendor.example/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
		public TestEventArgs TestEventNotification;
		
		public TestEvent() {
		}
		
		public TestEvent(TestEventArgs TestEventNotification) {
			this.TestEventNotification = TestEventNotification;
		}
	}
	
	/// <summary>
	/// A Event Notification delivered when starting a test.
	/// </summary>
	[MessageContract(IsWrapped=false)]
	[GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThroughAttribute()]
	public class StartTestEvent {
		[MessageBodyMember(Namespace="http://www.instrumentvendor.example/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
		public StartTestEventArgs StartTestEventNotification;
		
		public StartTestEvent() {
		}
		
		public StartTestEvent(StartTestEventArgs StartTestEventNotification) {
			this.StartTestEventNotification = StartTestEventNotification;
		}
	}
	
	/// <summary>
	/// A Event Notification delivered when testing of a zone is complete.
	/// </summary>
	[MessageContract(IsWrapped=false)]
	[GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThroughAttribute()]
	public class TestZoneEvent {
		[MessageBodyMember(Namespace="http://www.instrumentvendor.example/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
		public ZoneTestResultEventArgs TestZoneEventNotification;
		
		public TestZoneEvent() {
		}
		
		public TestZoneEvent(ZoneTestResultEventArgs TestZoneEventNotification) {
			this.TestZoneEventNotification = TestZoneEventNotification;
		}
	}
	
	/// <summary>
	/// A Event Notification delivered when a tick occurs.
	/// </summary>
	[MessageContract(IsWrapped=false)]
	[GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThroughAttribute()]
	public class TickEvent {
		[MessageBodyMember(Namespace="http://www.instrumentvendor.example/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
		public EventArgs TickEventNotification;
		
		public TickEvent() {
		}
		
		public TickEvent(EventArgs TickEventNotification) {
			this.TickEventNotification = TickEventNotification;
		}
	}
	
	/// <summary>
	/// Event notification delivered when Gas Sampler gets an action for a change in delay.
	/// </summary>
	[MessageContract(IsWrapped=false)]
	[GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThroughAttribute()]
	public class VialDelayEvent {
		[MessageBodyMember(Namespace="http://www.instrumentvendor.example/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
		public VialDelayEventArgs VialDelayEventNotification;
		
		public VialDelayEvent() {
		}
		
		public VialDelayEvent(VialDelayEventArgs VialDelayEventNotification) {
			this.VialDelayEventNotification = VialDelayEventNotification;
		}
	}
	
	/// <summary>
	/// A Event Notification delivered when vial status is changed to not found status.
	/// </summary>
	[MessageContract(IsWrapped=false)]
	[GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThroughAttribute()]
	public class VialNotFoundEvent {
		[MessageBodyMember(Namespace="http://www.instrumentvendor.example/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
		public VialNotFoundEventArgs VialNotFoundEventNotification;
		
		public VialNotFoundEvent() {
		}
		
		public VialNotFoundEvent(VialNotFoundEventArgs VialNotFoundEventNotification) {
			this.VialNotFoundEventNotification = VialNotFoundEventNotification;
		}
	}
	
	/// <summary>
	/// A Event Notification delivered when the instrument completes the processing of a vial.
	/// </summary>
	[MessageContract(IsWrapped=false)]
	[GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThroughAttribute()]
	public class VialProcessEvent {
		[MessageBodyMember(Namespace="http://www.instrumentvendor.example/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
		public VialProcessEventArgs VialProcessEventNotification;
		
		public VialProcessEvent() {
		}
		
		public VialProcessEvent(VialProcessEventArgs VialProcessEventNotification) {
			this.VialProcessEventNotification = VialProcessEventNotification;
		}
	}
	
	/// <summary>
	/// Event notification delivered when Gas Sampler skip a vial due to maintenance.
	/// </summary>
	[MessageContract(IsWrapped=false)]
	[GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThroughAttribute()]
	public class VialSkippedEvent {
		[MessageBodyMember(Namespace="http://www.instrumentvendor.example/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
		public VialSkippedEventArgs VialSkippedEventNotification;
		
		public VialSkippedEvent() {
		}
		
		public VialSkippedEvent(VialSkippedEventArgs VialSkippedEventNotification) {
			this.VialSkippedEventNotification = VialSkippedEventNotification;
		}
	}
	
	/// <summary>
	/// A Event Notification delivered when vial gets loaded onto the gas sampler platform.
	/// </summary>
	[MessageContract(IsWrapped=false)]
	[GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThroughAttribute()]
	public class VialTransferEvent {
		[MessageBodyMember(Namespace="http://www.instrumentvendor.example/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
		public VialTransferEventArgs VialTransferEventNotification;
		
		public VialTransferEvent() {
		}
		
		public VialTransferEvent(VialTransferEventArgs VialTransferEventNotification) {
			this.VialTransferEventNotification = VialTransferEventNotification;
		}
	}
}
