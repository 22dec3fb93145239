/*
 * Carries a connection change to handlers of onConnect and onDisconnect, which share this type, so
 * a handler tells them apart by Connected. The interface exposes only the message; Connected and
 * ReasonCode are reachable only through the class.
 */
using System;

namespace Crestron.DeviceDrivers.SDK.Transports.Cip.ActiveCNX
{
	public interface IActiveCNXConnectionEventArgs
	{
		string DisconnectReasonMessage { get; }
	}
	public delegate void ActiveCNXConnectionEventHandler(object sender, ActiveCNXConnectionEventArgs e);

	public class ActiveCNXConnectionEventArgs : EventArgs, IActiveCNXConnectionEventArgs
	{
		private readonly bool m_boolConnected;
		private readonly int m_iReasonCode;
		private readonly string m_strMessage;

		public ActiveCNXConnectionEventArgs(bool boolConnected, int iReasonCode, string strMessage)
		{
			m_boolConnected = boolConnected;
			m_iReasonCode = iReasonCode;
			m_strMessage = strMessage;
		}

		public bool Connected { get { return m_boolConnected; } }
		public int ReasonCode { get { return m_iReasonCode; } }
		public string DisconnectReasonMessage { get { return m_strMessage; } }
	}
}
