/*
 * Identity whose model type is MODEL_NONE; every capability query falls back to the base identity.
 */
using WS = Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890
{
	public class IdentityUnknown : Identity
	{
		private IdentityUnknown() { }
		internal IdentityUnknown(WS.GCConnectionConfiguration configuration) : base(configuration) { ThisGCType = GCType.MODEL_NONE; }
	}
}
