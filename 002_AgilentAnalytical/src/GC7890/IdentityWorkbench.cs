/*
 * Identity whose model type is MODEL_WORKBENCH; every capability query falls back to the base
 * identity.
 */
using WS = Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890
{
	public class IdentityWorkbench : Identity
	{
		private IdentityWorkbench() { }
		internal IdentityWorkbench(WS.GCConnectionConfiguration configuration) : base(configuration) { ThisGCType = GCType.MODEL_WORKBENCH; }
	}
}
