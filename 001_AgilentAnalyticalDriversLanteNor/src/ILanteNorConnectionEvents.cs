namespace Agilent.Analytical.Drivers.LanteNor {
	/// <summary>
	/// The connection's events: the instrument's notices of Ag7697WSConnectionEvents plus the
	/// connection's own Connected and Disconnected.
	/// </summary>
	public interface ILanteNorConnectionEvents : Ag7697WSConnectionEvents {
		event System.EventHandler<LanteNorConnectionEventArgs<System.EventArgs>> ConnectedEvent;
		event System.EventHandler<LanteNorConnectionEventArgs<System.EventArgs>> DisconnectedEvent;
	}
}
