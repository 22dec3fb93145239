namespace Crestron.DeviceDrivers.SDK.Transports.Cip.ActiveCNX
{
	/// <summary>
	/// This is a signal update on a join. Only the value field that matches the signal type is
	/// meaningful.
	/// </summary>
	public interface IActiveCNXEventArgs
	{
		int Slot { get; }
		string Slots { get; }
		int Join { get; }
		string SerialValue { get; }
		int AnalogValue { get; }
		bool DigitalValue { get; }
	}
    public delegate void ActiveCNXEventHandler(object sender, ActiveCNXEventArgs e);
}
