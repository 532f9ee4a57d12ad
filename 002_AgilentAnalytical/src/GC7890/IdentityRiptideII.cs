using WS = Agilent.Analytical.WS7890.Client;
using u18N = Agilent.Analytical.GC7890.Internationalization.strings;

namespace Agilent.Analytical.GC7890
{
	/// <summary>
	/// Capabilities of the Riptide II model, which differs from Riptide in allowing two columns.
	/// </summary>
	public class IdentityRiptideII : Identity
	{
		private IdentityRiptideII() { }
		internal IdentityRiptideII(WS.GCConnectionConfiguration configuration) : base(configuration) { ThisGCType = GCType.MODEL_RIPTIDEII; }

		/// <summary>Return a text which name a physical pneumatic line.</summary>
		/// <param name="connection">Physical pneumatic connection.</param>
		public override string ConnectionName(WS.PneumaticConnectionEnum connection)
		{
			switch (connection)
			{
				case WS.PneumaticConnectionEnum.AUXPRESSURE1: return u18N.INLET;
				default: return base.ConnectionName(connection);
			}
		}

		public override int MaxColumns { get { return 2; } }

		/// <summary>Return variable id of the line trap module.</summary>
		public override WS.ThermalZoneID GetLTMType() { return WS.ThermalZoneID.LINETRAP; }

		/// <summary>
		/// RIPTIDE, RIPTIDE II and RIPTIDE SD are allowed to be used with Secure Line/Trap Conditioner
		/// </summary>
		/// <returns>Always return true.</returns>
		public override bool IsModelRiptide() { return true; }
	}
}
