/*
 * Identity7890B describes the MODEL_7890B instrument, which Identity.Create builds when the model
 * name contains "7890B". It overrides the base with a wider set of capabilities. Several are fixed
 * true, and others depend on the connection's WSDL version, on the data system, or on whether
 * BaxterConfigured is reported in the fixed configuration.
 */
using Agilent.Analytical.WS7890.Client;
using System.Xml.Serialization;
namespace Agilent.Analytical.GC7890
{
	public class Identity7890B : Identity
	{
		private Identity7890B()
		{
		}

		internal Identity7890B(GCConnectionConfiguration configuration)
			: base(configuration)
		{
			ThisGCType = GCType.MODEL_7890B;
		}

		public override bool Is7890B()
		{
			return true;
		}

		/// <summary>
		/// Same editor list as the base, except that the counter editor entry, tagged cnt, is left
		/// out.
		/// </summary>
		public override string EditPanels =>
			"AgGC7890AlsME.dll, Agilent.Analytical.GC7890.Als.AlsMethodEditorControl, inj\r\n" +
			"MssEditor.dll, Agilent.Analytical.GC7890.MSS.NewMSSMethodEditor, mss\r\n" +
			", Agilent.Analytical.GC7890.GCModel.ValvesEditor, vlv\r\n" +
			", Agilent.Analytical.GC7890.GCModel.InletEditor, inl\r\n" +
			", Agilent.Analytical.GC7890.GCModel.ColumnsEditor, col\r\n" +
			", Agilent.Analytical.GC7890.GCModel.OvenEditor, ovn\r\n" +
			", Agilent.Analytical.GC7890.GCModel.DetectorEditor, det\r\n" +
			", Agilent.Analytical.GC7890.GCModel.AuxHeaterEditor, axy\r\n" +
			", Agilent.Analytical.GC7890.GCModel.RTEMethodControl, rte\r\n" +
			", Agilent.Analytical.GC7890.GCModel.SignalEditorControl, sig\r\n" +
			", Agilent.Analytical.GC7890.GCModel.ConfigEditor, cfg\r\n" +
			", Agilent.Analytical.GC7890.GCModel.Backflush, opt\r\n" +
			", Agilent.Analytical.GC7890.GCModel.ReadinessEditor, rdy\r\n" +
			"Ag78xxCalculators.dll, Agilent.Analytical.GC7890.Calculators, cal";

		public override bool SupportsConsumables => true;

		public override bool SupportsExtendedColumnInfo => true;

		public override bool SupportsLinerDB => true;

		public override bool SupportsPretreat => true;

		public override bool SupportsSyringeDB => true;

		public override bool HasDetectorColumnComp => true;

		public override bool HasLockableColumns => true;

		public override double MinOvenTemp()
		{
			return WSMetadata.Extensions.Oven.MinTemp;
		}

		public override int MaxValves
		{
			get
			{
				// 12 valves when BaxterPresent reports a configured Baxter, otherwise 8.
				if (!BaxterPresent)
				{
					return 8;
				}
				return 12;
			}
		}

		public override int NumberOfSupportedChannels()
		{
			// Uses the shared static count, 3 or 2 depending on the data system's consumables
			// support.
			return Identity.NumberOfAnalyticalResultsChannels;
		}

		public override bool SupportsConstantFuelFlow()
		{
			return true;
		}

		public override bool SupportsRecoverableAlsErrors()
		{
			return true;
		}

		public override bool SupportsDualInjection()
		{
			// Decided by the data system, not by the instrument configuration.
			return Utility.DataSystemSupportsDualInjection();
		}

		public override bool SupportsEMF()
		{
			return true;
		}

		public override bool SupportsGetHS()
		{
			// SupportsGetHS and SupportsSetHS pass the same feature name and threshold, so they
			// always give the same answer.
			return Utility.IsWSDLFeatureSupported("HeadspaceConfiguration", "2013-03-29", WsdlVersionDate);
		}

		public override bool SupportsNewGCxGC()
		{
			return false;
		}

		public override bool SupportsSetHS()
		{
			return Utility.IsWSDLFeatureSupported("HeadspaceConfiguration", "2013-03-29", WsdlVersionDate);
		}

		public override bool SupportsGetMSD()
		{
			return true;
		}

		public override bool SupportsSetMSD()
		{
			return true;
		}

		public override bool SupportsMSVent()
		{
			return true;
		}

		public override bool SupportsNpdH2OnOffEvent()
		{
			return true;
		}

		public override bool SupportsOrderedSandwichLayers()
		{
			// Like the headspace checks, depends on the WSDL version the connection reports.
			return Utility.IsWSDLFeatureSupported("OrderedSanwichLayers", "2016-10-24", WsdlVersionDate);
		}

		public override bool SupportsSignalEventsGC()
		{
			return true;
		}

		public override bool SupportsSleepWake()
		{
			return true;
		}

		public override bool SupportsSlowOvenOption()
		{
			return true;
		}

		public override bool SupportsSysCommInfo()
		{
			return true;
		}

		public override bool SupportsHeliumConservationModule()
		{
			return false;
		}

		public override bool SupportsMMIPostRunTotalFlow()
		{
			return true;
		}

		public override bool SupportsInletSleepMode()
		{
			return true;
		}

		/// <summary>
		/// Fixed at 251 instead of being derived from the firmware version by GetEmfLogChunkSize.
		/// </summary>
		public override int EmfLogChunkSize => 251;
	}
}
