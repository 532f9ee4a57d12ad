using System;
using WS = Agilent.Analytical.WS7890.Client;
using u18N = Agilent.Analytical.GC7890.Internationalization.strings;

namespace Agilent.Analytical.GC7890
{
	/// <summary>
	/// Capabilities of the Riptide model, which has a single column and uses the line trap thermal
	/// zone.
	/// </summary>
	public class IdentityRiptide : Identity
	{
		private IdentityRiptide() { }
		internal IdentityRiptide(WS.GCConnectionConfiguration configuration) : base(configuration) { ThisGCType = GCType.MODEL_RIPTIDE; }

		/// <summary>Return a text which names a physical pneumatic line.</summary>
		/// <param name="connection">Physical pneumatic connection.</param>
		public override string ConnectionName(WS.PneumaticConnectionEnum connection)
		{
			switch (connection)
			{
				case WS.PneumaticConnectionEnum.AUXPRESSURE1: return u18N.INLET;
				default: return base.ConnectionName(connection);
			}
		}

		public override int MaxColumns { get { return 1; } }

		/// <summary>Return variable id of the line trap module.</summary>
		public override WS.ThermalZoneID GetLTMType() { return WS.ThermalZoneID.LINETRAP; }

		/// <summary>
		/// RIPTIDE, RIPTIDE II and RIPTIDE SD are allowed to be used with Secure Line/Trap Conditioner
		/// </summary>
		/// <returns>Always return true.</returns>
		public override bool IsModelRiptide() { return true; }

		/// <summary>Return true, if the GC has only one inlet (front or back) and no option to switch the inlet in a sequence.</summary>
		public override bool SupportsOnlyOneInlet() { return true; }
		/// <summary>
		/// Extended column information is turned off for this model.
		/// </summary>
		public override bool SupportsExtendedColumnInfo { get { return false; } }
	}
}
