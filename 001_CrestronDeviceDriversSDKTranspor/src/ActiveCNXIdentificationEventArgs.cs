namespace Crestron.DeviceDrivers.SDK.Transports.Cip.ActiveCNX
{
	/// <summary>
	/// This carries the identity reported by the connected device.
	/// </summary>
	public interface IActiveCNXIdentificationEventArgs
	{
		long IPID { get; }
		string MACAddress { get; }
		string DeviceHostName { get; }
		string Slots { get; }
	}
	public delegate void ActiveCNXIdentificationEventHandler(object sender, ActiveCNXIdentificationEventArgs e);
}
