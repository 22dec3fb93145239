/*
 * Declares the handler signature for trace messages, which carry only text.
 */
namespace Crestron.DeviceDrivers.SDK.Transports.Cip.ActiveCNX
{
	public delegate void ActiveCNXTraceHandler(object sender,string strTraceMessage);
}
