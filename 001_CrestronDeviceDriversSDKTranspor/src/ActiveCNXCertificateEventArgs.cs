namespace Crestron.DeviceDrivers.SDK.Transports.Cip.ActiveCNX
{
	/// <summary>
	/// This carries the device certificate and the outcome of its verification.
	/// </summary>
	public interface IActiveCNXCertificateEventArgs
	{
		string Certificate { get; }
		string VerificationResults { get; }
	}
	public delegate void ActiveCNXCertificateEventHandler(object sender, ActiveCNXCertificateEventArgs e);
}
