// Driver-framework replacement: the system module. It resolves the driver path and the device
// address and port, and raises ManifestUpdated when the host pushes an update.
using System.Collections.Generic;
using System.IO;
using Crestron.SimplSharp;

namespace Crestron.RAD.SystemManager
{
    public class SMWrapper
    {
        public delegate void ManifestUpdate(SimplSharpString filePath, SimplSharpString ipAddress, ushort port);

        static readonly Dictionary<string, SMWrapper> Modules = new Dictionary<string, SMWrapper>();

        public ManifestUpdate ManifestUpdated;
        public string DriverPath { get; private set; }
        public string DeviceHostname { get; private set; }
        public uint DevicePort { get; private set; }

        public void Initialize(string uniqueId, string driverFile, short deviceType, string ipAddress, uint port, string transport)
        {
            DriverPath = driverFile.Length == 0 ? "" : Path.GetFullPath(driverFile);
            DeviceHostname = ipAddress;
            DevicePort = port;
            lock (Modules) Modules[uniqueId] = this;
        }

        /// <summary>
        /// The host's update of a module's manifest: a new driver file, address and port.
        /// </summary>
        public static bool PushManifest(string uniqueId, string driverFile, string ipAddress, ushort port)
        {
            SMWrapper module;
            lock (Modules)
                if (!Modules.TryGetValue(uniqueId, out module)) return false;
            module.DriverPath = Path.GetFullPath(driverFile);
            module.DeviceHostname = ipAddress;
            module.DevicePort = port;
            var updated = module.ManifestUpdated;
            if (updated != null) updated(module.DriverPath, ipAddress, port);
            return true;
        }
    }
}
