namespace Agilent.Analytical.Drivers.LanteNor {
	/// <summary>
	/// Contract shared by the service handler and the receiver: the handler raises these events,
	/// and the receiver re-raises them to the application. Each event carries the instrument's
	/// notification payload wrapped in LanteNorConnectionEventArgs, so subscribers get one common
	/// wrapper type whichever event fires. Adding an event here obliges both implementers to
	/// declare it. The receiver must also subscribe to it in Start and unsubscribe from it in Stop,
	/// or the notification is received but never reaches the application.
	/// </summary>
	public interface Ag7697WSConnectionEvents {
		#region Forwarded events from Ag7697WS.Instrument.ActiveScheduleChangeEvent
		/// <summary>
		/// Occurs when the active schedule is changed
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<ActiveScheduleChangeEventArgs>> ActiveScheduleChangeEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.AsynchronousErrorEvent
		/// <summary>
		/// Occurs when an asynchronous error occurs.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<AsynchronousErrorEventArgs>> AsynchronousErrorEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.AsynchronousTraceEvent
		/// <summary>
		/// Occurs when asynchronous trace data is available.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<AsynchronousTraceEventArgs>> AsynchronousTraceEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.BarcodeErrorEvent
		/// <summary>
		/// Occurs when an error occurs during barcode processing
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<BarcodeErrorEventArgs>> BarcodeErrorEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.BarcodeMismatchEvent
		/// <summary>
		/// Occurs when the barcode read does not match what was given for the sample.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<BarcodeMismatchEventArgs>> BarcodeMismatchEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.BarcodeReadEvent
		/// <summary>
		/// Occurs when a new unrecognized barcode is read
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<BarcodeReadEventArgs>> BarcodeReadEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.ChallengeLicenseEvent
		/// <summary>
		/// Occurs when the balcony licenses are cleared, meaning that licenses must be reaquired.  This is used for the system backup/recovery process.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<ChallengeLicenseEventArgs>> ChallengeLicenseEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.ConfigurationChangeEvent
		/// <summary>
		/// Occurs when the balcony configuration is changed.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<ConfigurationChangeEventArgs>> ConfigurationChangeEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.DisplayChangeEvent
		/// <summary>
		/// Occurs when the balcony attempts to change the display.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<DisplayChangeEventArgs>> DisplayChangeEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.EndTestEvent
		/// <summary>
		/// Occurs when a balcony test completes.  Use the GetTestResult method to retrieve the results.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<EndTestEventArgs>> EndTestEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.IDChangeEvent
		/// <summary>
		/// Occurs when the balcony ID is changed.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<IDChangeEventArgs>> IDChangeEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.KeyPressEvent
		/// <summary>
		/// Occurs when a key is pressed on the balcony display.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<KeyPressEventArgs>> KeyPressEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.VialLeakTestStatusChangeEvent
		/// <summary>
		/// Occurs when the balcony has updated the status of a vialleak test currently in progress. 
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<VialLeakTestStatusChangeEventArgs>> VialLeakTestStatusChangeEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.MethodChangeEvent
		/// <summary>
		/// Occurs when a new balcony method is loaded.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<MethodChangeEventArgs>> MethodChangeEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.MethodNameChangeEvent
		/// <summary>
		/// Occurs when the balcony method is saved with a new name.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<MethodNameChangeEventArgs>> MethodNameChangeEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.MoveDataEvent
		/// <summary>
		/// Occurs when a balcony move data occurs. Use the SampleData object to retrieve relevant information.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<MoveDataEventArgs>> MoveDataEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.OvenTestEvent
		/// <summary>
		/// Occurs when a balcony oven test ends.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<OvenTestEventArgs>> OvenTestEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.PneumaticTestEvent
		/// <summary>
		/// Occurs when a balcony pneumatics test has finished.  Use the GetPneumaticResult method to retrieve the results.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<PneumaticTestResultEventArgs>> PneumaticsTestEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.RackInsertEvent
		/// <summary>
		/// Occurs when a rack is inserted.  Use the RackType object to retrieve information about the rack type inserted.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<RackInsertEventArgs>> RackInsertEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.RackRemoveEvent
		/// <summary>
		/// Occurs when a rack is removed.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<RackRemoveEventArgs>> RackRemoveEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.ReleaseLicenseEvent
		/// <summary>
		/// Occurs when the balcony is asking to release all its floating licenses.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<ReleaseLicenseEventArgs>> ReleaseLicenseEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.SampleStatusChangeEvent
		/// <summary>
		/// Occurs when a sample status changes.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<SampleStatusChangeEventArgs>> SampleStatusChangeEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.SequenceChangeEvent
		/// <summary>
		/// Occurs when the balcony sequence is changed.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<System.EventArgs>> SequenceChangeEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.SequencePauseEvent
		/// <summary>
		/// Occurs when a balcony sequence has been paused via a call to the sequence pause method.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<System.EventArgs>> SequencePauseEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.SequenceResumeEvent
		/// <summary>
		/// Occurs when a sequence has resumed operation after a pause.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<System.EventArgs>> SequenceResumeEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.SequenceStartEvent
		/// <summary>
		/// Occurs when a sequence has started operation.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<System.EventArgs>> SequenceStartEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.SequenceStopEvent
		/// <summary>
		/// Occurs when a sequence has been stopped via a call to the sequence stop method.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<SequenceStopEventArgs>> SequenceStopEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.SetClockDateTimeEvent
		/// <summary>
		/// Occurs when the Clock Date Time has been set.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<SetClockDateTimeEventArgs>> SetClockDateTimeEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.StartTestEvent
		/// <summary>
		/// Occurs when a balcony test is starting.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<StartTestEventArgs>> StartTestEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.StatusChangeEvent
		/// <summary>
		/// Occurs when the balcony status changes.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<StatusChangeEventArgs>> StatusChangeEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.TestEvent
		/// <summary>
		/// Occurs when a balcony test condition occurs for a sample.  Use the GetTestResult method to retrieve the results.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<TestEventArgs>> TestEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.TestZoneEvent
		/// <summary>
		/// Occurs when a balcony zone test has finished. Use the GetZoneTestResult method to retrieve the results.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<ZoneTestResultEventArgs>> TestZoneEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.TickEvent
		/// <summary>
		/// Occurs once per second while the balcony is processing a sequence of vials.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<System.EventArgs>> TickEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.VialDelayEvent
		/// <summary>
		/// Occurs after processing a balcony vial when there is still more time left before the next vial can be processed. The application should wait CommandTimer->Timeout seconds before processing the next sample.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<VialDelayEventArgs>> VialDelayEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.VialNotFoundEvent
		/// <summary>
		/// Occurs when a balcony vial is queued for processing but the vial could not be found by the system.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<VialNotFoundEventArgs>> VialNotFoundEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.VialProcessEvent
		/// <summary>
		/// Occurs when a balcony vial process event occurs.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<VialProcessEventArgs>> VialProcessEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.VialSkippedEvent
		/// <summary>
		/// Occurs when a vial was expected for processing within the balcony's storage, but the vial was not found when the balcony searched for it.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<VialSkippedEventArgs>> VialSkippedEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.VialTransferEvent
		/// <summary>
		/// Occurs when a convey move starts or ends, supplying the user with the current location and the move complete flag.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<VialTransferEventArgs>> VialTransferEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.ParameterIncrementedEvent
		/// <summary>
		/// Occurs when a Ag7697WS.Instrument parameter is incremented by its increment value during processing.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<ParameterIncrementedEventArgs>> ParameterIncrementedEvent;
		#endregion
		#region Forwarded events from Ag7697WS.Instrument.SleepWakeEvent
		/// <summary>
		/// Occurs when the sleep/wake state changes on the Ag7697WS.Instrument.
		/// </summary>
		event System.EventHandler<LanteNorConnectionEventArgs<SleepWakeEventArgs>> SleepWakeEvent;
		#endregion
	}
}
