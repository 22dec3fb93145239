/*
 * Defines a client contract for connecting, sending digital, analog and serial join values with or
 * without a slot, and reading connection state; a second interface lists the events such a client
 * raises.
 */
namespace Crestron.DeviceDrivers.SDK.Transports.Cip.ActiveCNX
{
	public interface IActiveCNX
	{
		void Connect();
		void Connect(string strConnectTo, long lIPID);
		void Connect(string strConnectTo, long lIPID, bool boolSSL);
		void Connect(string strConnectTo, long lIPID, string strUserName, string strPassword, int iPort, bool boolSSL, int iHeartBeatInterval, int iHeartBeatTimeOut);
		void Disconnect();
		void UpdateRequest();
		bool SendDigital(int iJoin, bool boolValue);
		bool SendDigital(int iSlot, int iJoin, bool boolValue);
		bool StartRepeatingDigital(int iJoin);
		bool StartRepeatingDigital(int iSlot, int iJoin);
		bool StopRepeatingDigital(int iJoin);
		bool StopRepeatingDigital(int iSlot, int iJoin);
		bool SendAnalog(int iJoin, int iValue);
		bool SendAnalog(int iSlot, int iJoin, int iValue);
		bool SendSerial(int iJoin, string strValue);
		bool SendSerial(int iSlot, int iJoin, string strValue);
		bool isConnected { get; }
		string IPAddress { get; }
		long IPID { get; }
		long IPPort { get; }
	}

	public interface IActiveCNXEventSink
	{
		event ActiveCNXCertificateEventHandler onCertVerification;
		/// <summary>
		/// Digital, analog and serial events share one args type, and connect and disconnect share
		/// another, so a handler attached to several events can't use the args type to tell them
		/// apart.
		/// </summary>
		event ActiveCNXEventHandler onDigital;
		event ActiveCNXEventHandler onAnalog;
		event ActiveCNXEventHandler onSerial;
		event ActiveCNXErrorEventHandler onError;
		event ActiveCNXConnectionEventHandler onConnect;
		event ActiveCNXConnectionEventHandler onDisconnect;
	}

}
