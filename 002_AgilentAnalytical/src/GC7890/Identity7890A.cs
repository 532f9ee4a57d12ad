/*
 * Identity7890A describes the MODEL_7890 instrument: it sets ThisGCType after the base constructor
 * and turns on capabilities the base leaves off, such as detector column compensation, pretreat
 * and 8 valves.
 */
using Agilent.Analytical.WS7890.Client;
using System.Xml.Serialization;
namespace Agilent.Analytical.GC7890
{
	public class Identity7890A : Identity
	{
		private Identity7890A()
		{
		}

		internal Identity7890A(GCConnectionConfiguration configuration)
			: base(configuration)
		{
			ThisGCType = GCType.MODEL_7890;
		}

		public override double MinOvenTemp()
		{
			// Minimum oven temperature comes from WSMetadata.Extensions instead of the current
			// supplier the base uses.
			return WSMetadata.Extensions.Oven.MinTemp;
		}

		public override bool HasDetectorColumnComp => true;

		public override int MaxValves => 8;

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
			return Utility.DataSystemSupportsDualInjection();
		}

		public override bool SupportsPretreat => true;

		public override bool SupportsSignalEventsGC()
		{
			return true;
		}

		public override bool SupportsSlowOvenOption()
		{
			return true;
		}

		public override bool SupportsMMIPostRunTotalFlow()
		{
			// Gated on the connection's reported WSDL version through
			// Utility.IsWSDLFeatureSupported against a fixed threshold.
			return Utility.IsWSDLFeatureSupported("MMIPRFlow", "2011-05-16", WsdlVersionDate);
		}
	}
}
