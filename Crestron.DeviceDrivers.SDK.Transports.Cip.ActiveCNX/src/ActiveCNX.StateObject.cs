/*
 * Gives each asynchronous receive its own BUFFER_SIZE byte array, passed as state to
 * OnDataReceive.
 */
namespace Crestron.DeviceDrivers.SDK.Transports.Cip.ActiveCNX
{
    partial class ActiveCNX
    {
        private class StateObject
        {
            public byte[] buffer = new byte[BUFFER_SIZE];
        }
    }
}
