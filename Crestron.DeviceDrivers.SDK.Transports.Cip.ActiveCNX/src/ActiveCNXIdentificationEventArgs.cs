/*
 * Carries a device's identity for an identification event: its IPID, MAC address, host name, slot
 * path and a program instance id. All five values are set once in the constructor and exposed
 * read-only.
 */
using System;

namespace Crestron.DeviceDrivers.SDK.Transports.Cip.ActiveCNX
{
	public interface IActiveCNXIdentificationEventArgs
	{
		long IPID { get; }
		string MACAddress { get; }
		string DeviceHostName { get; }
		string Slots { get; }
	}
	public delegate void ActiveCNXIdentificationEventHandler(object sender, ActiveCNXIdentificationEventArgs e);

	/// <summary>
	/// ProgramInstanceId is not on the interface, so handlers typed against the interface see only
	/// the other four values.
	/// </summary>
	public class ActiveCNXIdentificationEventArgs : EventArgs, IActiveCNXIdentificationEventArgs
	{
		private readonly string m_strMACAddress;
		private readonly long m_lIPID;
		private readonly string m_strDeviceHostName;
		private readonly string m_strSlots;
		private readonly string m_strProgramInstanceId;

		public ActiveCNXIdentificationEventArgs(string strMACAddress, long lIPID, string strDeviceHostName,
			string strSlots, string strProgramInstanceId)
		{
			m_strMACAddress = strMACAddress;
			m_lIPID = lIPID;
			m_strDeviceHostName = strDeviceHostName;
			m_strSlots = strSlots;
			m_strProgramInstanceId = strProgramInstanceId;
		}

		public long IPID { get { return m_lIPID; } }
		public string MACAddress { get { return m_strMACAddress; } }
		public string DeviceHostName { get { return m_strDeviceHostName; } }
		public string Slots { get { return m_strSlots; } }
		public string ProgramInstanceId { get { return m_strProgramInstanceId; } }
	}
}
