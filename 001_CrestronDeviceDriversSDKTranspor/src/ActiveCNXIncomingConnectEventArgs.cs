namespace Crestron.DeviceDrivers.SDK.Transports.Cip.ActiveCNX
{
	/// <summary>
	/// This carries the address of a peer that initiated a connection.
	/// </summary>
	public interface IActiveCNXIncomingConnectEventArgs
	{
		string AddressFrom { get; }
	}
	public delegate void ActiveCNXIncomingConnectEventHandler(object sender, ActiveCNXIncomingConnectEventArgs e);
}
