using System;
using WS = Agilent.Analytical.WS7890.Client;
using u18N = Agilent.Analytical.GC7890.Internationalization.strings;

namespace Agilent.Analytical.GC7890
{
	/// <summary>
	/// Capabilities of the 6890 model. It derives from the 7890A identity and overrides its
	/// editors, limits and VSI hardware lists.
	/// </summary>
	public class Identity6890: Identity7890A
	{
		internal Identity6890(WS.GCConnectionConfiguration configuration) : base(configuration) { ThisGCType = GCType.MODEL_6890; }

		/// <summary>
		/// Controller model prefixes that allow VSI. Subclasses replace this list.
		/// </summary>
		protected virtual string[] ControllersWhichSupportVsi()
		{
			return new string[]
			{ "G2612",	// ALS 6890 Controller
				"G2912",	// ALS 7890A Controller
				"G1530",  // ALS 7890B Controller
				"G4516"		// ALS 7890B Controller
			};
		}

		protected virtual string[] InjectorsWhichSupportVsi()
		{
			return new string[]
			{ "G2613",	// ALS 6890 Injector
				"G2913",	// ALS 7890A Injector
				"G4513"		// ALS 7890B Injector
				};
		}		
		public override bool Is6890() { return true; }
		/// <summary>Hack till we can properly determine the difference between 68NN and 69NN</summary>
		public override bool Is6890N()
		{
			// this is a bit of a hack, but for now, we are manually setting it, so this determines if were 68NN vs 6890 or others
			bool retval = false;
			// A missing revision is treated as an empty string, so the result is false.
			string app = Configuration?.GCConfiguration?.Fixed?.FWRevision?.GCApplication ?? string.Empty;
			if (app.StartsWith("N"))
				retval = true;

			return retval;
		}

		public override int NumberOfSignals() { return 2; }
		public override string EditPanelOverride
		{ get { return "Editors_68xx"; }
		}

		public override string EditPanels
		{
			get
			{
				// There is no AQM editor in this list. It uses the 68xx RTE editor and leaves out
				// the performance, backflush and readiness editors.
				return
          "AgGC7890AlsME.dll, Agilent.Analytical.GC7890.Als.AlsMethodEditorControl, inj\r\n" +
					" , Agilent.Analytical.GC7890.GCModel.ValvesEditor, vlv\r\n" +
					" , Agilent.Analytical.GC7890.GCModel.InletEditor, inl\r\n" +
					" , Agilent.Analytical.GC7890.GCModel.ColumnsEditor, col\r\n" +
					" , Agilent.Analytical.GC7890.GCModel.OvenEditor, ovn\r\n" +
					" , Agilent.Analytical.GC7890.GCModel.DetectorEditor, det\r\n" +
					" , Agilent.Analytical.GC7890.GCModel.AuxHeaterEditor, axy\r\n" +
					" , Agilent.Analytical.GC7890.GCModel.RTE68xx, rte\r\n" +
					" , Agilent.Analytical.GC7890.GCModel.SignalEditorControl, sig\r\n" +
					" , Agilent.Analytical.GC7890.GCModel.ConfigEditor, cfg\r\n" +
					"Ag78xxCalculators.dll, Agilent.Analytical.GC7890.Calculators, cal";
			}
		}

		/// <summary>Return variable id of the line trap module.</summary>
		public override WS.ThermalZoneID GetLTMType() { return WS.ThermalZoneID.LINETRAP66; }

		public override string ConnectionName(WS.PneumaticConnectionEnum connection)
		{
			switch (connection)
			{
				case WS.PneumaticConnectionEnum.AUXPRESSURE3: return u18N.AUX_PRESSURE_3;
				case WS.PneumaticConnectionEnum.AUXPRESSURE4: return u18N.AUX_PRESSURE_4;
				case WS.PneumaticConnectionEnum.AUXPRESSURE5: return u18N.AUX_PRESSURE_5;
				default: return base.ConnectionName(connection);
			}
		}

		/// <summary>
		/// Method reload/save or changing is not allowed, when the run is running.
		/// </summary>
		public override bool CannotChangeMethodDuringRun() { return true; }

		public override bool NeedsNanoAdapter(int loc = 0)
		{
			// Any location other than 1 is treated as the front injector.
			if (loc != 1) loc = 0;
			// A missing ALS, injector or injector model means no nano adapter is needed.
			var injector = loc == 0 ? Configuration?.GCConfiguration?.Fixed?.ALS?.FrontInjector : Configuration?.GCConfiguration?.Fixed?.ALS?.BackInjector;
			if (injector?.Model == null) return false;
			return injector.Model.StartsWith("hp7673", StringComparison.CurrentCultureIgnoreCase) ||
				injector.Model.StartsWith("G1513", StringComparison.CurrentCultureIgnoreCase);
		}

		public override bool HasColumnCompSignals { get { return true; } }

		public override bool HasDetectorColumnComp { get { return false; } }

		public override int MaxColumns { get { return 2; } }
		public override int MaxOvenRamps { get { return 6; } }
		public override int MaxPersistentRTEs { get { return 25; } }
		public override int MaxVolatileRTEs { get { return 0; } }
		public override string UniqueStorageName { get { return "HP6890GC"; } }

		/// <summary>
		/// Number of channels which have result data in the Data System
		/// 0=Disabled Analytical Consumables, 1=Enabled Analytical Consumables
		/// </summary>
		public override int NumberOfSupportedChannels()
		{
			// This returns one channel when the data system supports analytical consumables, and
			// none otherwise.
			return Utility.CDSSupportsAnalyticConsumables() ? 1 : 0;
		}

		public override bool SupportsConstantFuelFlow() { return false; }
		public override bool SupportsDualInjection() { return Utility.DataSystemSupportsDualInjection(); }

		public override bool SupportsExtendedColumnInfo { get { return true; } }

		public override bool SupportsPretreat { get { return true; } }

		public override bool SupportsSampleOverlap() { return false; }

		public override bool SupportsSignalEventsGC() { return false; }

		/// <summary>
		/// Return true, if variable speed injection is supported. False, if not.
		/// </summary>
		public override bool SupportsVariableSpeedInjection(int loc = 0)
		{
			// Check first, if the base class can support VSI.
			if (!base.SupportsVariableSpeedInjection(loc)) { return false; }

			// Only accept valid zones.
			if (loc >= NumberOfSignals() || loc < 0) loc = 0;

			// Get configuration of ALS.
			WS.ALSInfo als = Configuration?.GCConfiguration?.Fixed?.ALS;
			if (als == null)                                                    { return false; }

			// Check if ALS has got a controller is its desired configuration, which supports VSI.

			WS.ALSControllerInfo controller = als.Controller;
			if (controller == null)                                             { return false; }

			// Get model number of controller
			string controllerType = controller.Present ? controller.Model : null;
			if (string.IsNullOrEmpty(controllerType))                           { return false; }

			// Check if the controller is capable to support VSI with a 6890/7890A injector.
			bool isControllerCapable = false;
			foreach (string id in ControllersWhichSupportVsi())
			{ if (controllerType.StartsWith(id)) { isControllerCapable = true; break; } }
			if (!isControllerCapable)                                           { return false; }

			// Check if a valid injector is used (6890/7890A).
			WS.ALSInjectorInfo injector = loc == 0 ? als.FrontInjector : als.BackInjector;
			if (injector == null || !injector.Present)                          { return false; }

			// Get model number of injector
			string injectorType = injector.Model;
			if (string.IsNullOrEmpty(injectorType))                             { return false; }
			bool isInjectorCapable = false;
			foreach (string id in InjectorsWhichSupportVsi())
			{ if (injectorType.StartsWith(id)) { isInjectorCapable = true; break; } }

			return isInjectorCapable;
		}

		public override bool Supports68xxStyleCPLabels() { return true; }
	}

	/// <summary>
	/// Capabilities of the 6850, a single-inlet, single-column variant of the 6890. It adds its own
	/// controller and injector to the VSI lists.
	/// </summary>
	public class Identity6850 : Identity6890
	{
		internal Identity6850(WS.GCConnectionConfiguration configuration) : base(configuration) { ThisGCType = GCType.MODEL_6850; }
		protected override string[] ControllersWhichSupportVsi()
		{
			return new string[]
			{ "G2630",	// ALS 6850 Controller
				"G2612",	// ALS 6890A Controller
				"G2912",	// ALS 7890A Controller
				"G1530",  // ALS 7890B Controller
				"G4516"		// ALS 7890B Controller
			};
		}

		public override string ConnectionName(WS.PneumaticConnectionEnum connection)
		{
			switch (connection)
			{
				case WS.PneumaticConnectionEnum.AUXPRESSURE1: return u18N.INLET;
				case WS.PneumaticConnectionEnum.AQM_DETECTORD1: return u18N.DETECTOR;
				default: return base.ConnectionName(connection);
			}
		}
		public override bool GCDoesEZSP { get { return false; } }

		protected override string[] InjectorsWhichSupportVsi()
		{
			return new string[]
			{ "G2613",	// ALS 6890 Injector
				"G2913",	// ALS 7890A Injector
				"G2880",	// ALS 6850 Injector
				"G4513"		// ALS 7890B Injector
			};
		}		

		/// <summary>
		/// This returns false so that code checking for the 6890 does not treat the 6850 as one.
		/// </summary>
		public override bool Is6890() { return false; }
		public override int MaxColumns { get { return 1; } }
		public override int NumberOfSignals() { return 1; }
		public override int MaxValves { get { return 2; } }
		public override bool SupportsDualInjection() { return false; }
		public override bool SupportsOnlyOneInlet() { return true; }

		public override bool SupportsPretreat { get { return false; } }

		public override string UniqueStorageName { get { return "HP6850GC"; } }

		public override bool Supports68xxStyleCPLabels() { return true; }
	}
}
