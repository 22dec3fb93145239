/*
 * Reports an incoming connection attempt with the sender's address and an IPID.
 */
using System;

namespace Crestron.DeviceDrivers.SDK.Transports.Cip.ActiveCNX
{
	public interface IActiveCNXIncomingConnectEventArgs
	{
		string AddressFrom { get; }
	}
	public delegate void ActiveCNXIncomingConnectEventHandler(object sender, ActiveCNXIncomingConnectEventArgs e);

	public class ActiveCNXIncomingConnectEventArgs : EventArgs, IActiveCNXIncomingConnectEventArgs
	{
		private readonly System.Net.IPAddress m_AddressFrom;
		private readonly int m_iIPID;

		public ActiveCNXIncomingConnectEventArgs(System.Net.IPAddress addressFrom, int iIPID)
		{
			m_AddressFrom = addressFrom;
			m_iIPID = iIPID;
		}

		/// <summary>
		/// The address is kept as an IPAddress and formatted with ToString on every read, so a null
		/// address makes this getter throw.
		/// </summary>
		public string AddressFrom { get { return m_AddressFrom.ToString(); } }
		public int IPID { get { return m_iIPID; } }
	}
}
