using System;
using WS = Agilent.Analytical.WS7890.Client;
using System.Configuration;
using Utility = Agilent.Analytical.GC7890.Utility;




namespace Agilent.Analytical.GC7890
{
	/// <summary>
	/// Capabilities of the 7820 model. It keeps the base feature set, with fixed limits for
	/// columns, ramps and valves.
	/// </summary>
	public class Identity7820: Identity
	{
		private Identity7820() { }
		internal Identity7820(WS.GCConnectionConfiguration configuration) : base(configuration) { ThisGCType = GCType.MODEL_7820; }

		public override bool Is7820() { return true; }

		public override bool GCDoesEZSP { get { return false; } }

		public override bool SupportsSampleOverlap() { return false; }

		/// <summary>
		/// Return max oven temperature depending which voltage is used.
		/// 208 V  --> 350°C
		/// else	 --> 425°C
		/// </summary>
		public override double MaxOvenTempForOvenVoltage()
		{
			// Any failure while reading the voltage, such as a missing configuration, falls back
			// to the base limit.
			try
			{ return (Configuration.GCConfiguration.Variable.Oven.Voltage == WS.ACVoltageID.ACVoltage_208V) ? 350 : 425; }
			catch (Exception) {}

			return base.MaxOvenTempForOvenVoltage();
		}

		/// <summary>
		/// Return max oven temperature rate depending which voltage is used.
		/// 208 V  --> 50°C/min
		/// else	 --> 75°C/min
		/// </summary>
		public override double MaxOvenTempRateForOvenVoltage()
		{
			// As with the temperature limit, any exception falls back to the base rate.
			try
			{ return (Configuration.GCConfiguration.Variable.Oven.Voltage == WS.ACVoltageID.ACVoltage_208V) ? 50 : 75; }
			catch (Exception)	{}

			return base.MaxOvenTempRateForOvenVoltage();
		}

		public override int MaxColumns { get { return 4; } }
		public override int MaxOvenRamps { get { return 5; } }
		public override int MaxValves { get { return 2; } }
	}
}
