namespace Agilent.Analytical.Drivers.LanteNor {
	// The events and their On… raisers come from LanteNorConnectionEvents.
	public partial class EventReceiver : LanteNorConnectionEvents, System.IDisposable {
	}
}
