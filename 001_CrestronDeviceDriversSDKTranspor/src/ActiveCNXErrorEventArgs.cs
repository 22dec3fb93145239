namespace Crestron.DeviceDrivers.SDK.Transports.Cip.ActiveCNX
{
	/// <summary>
	/// This carries error text reported by the connection.
	/// </summary>
	public interface IActiveCNXErrorEventArgs
	{
		string ErrorMessage { get; }
	}
	public delegate void ActiveCNXErrorEventHandler(object sender, ActiveCNXErrorEventArgs e);
}
