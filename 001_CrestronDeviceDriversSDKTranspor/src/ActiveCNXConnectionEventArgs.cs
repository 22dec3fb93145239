namespace Crestron.DeviceDrivers.SDK.Transports.Cip.ActiveCNX
{
	/// <summary>
	/// This carries the reason text when the connection drops.
	/// </summary>
	public interface IActiveCNXConnectionEventArgs
	{
		string DisconnectReasonMessage { get; }
	}
	public delegate void ActiveCNXConnectionEventHandler(object sender, ActiveCNXConnectionEventArgs e);
}
