// Driver-framework replacement: the callbacks through which the cable-box driver reports to the
// module.
using Crestron.SimplSharp;

namespace Crestron.RAD.DeviceTypes.CableBox
{
    /// <summary>
    /// Callback signatures through which the cable-box class reports driver information,
    /// capabilities, status, log text and sent or received data. Each supports flag is a ushort
    /// that SimplCableBox sets to 1 or 0. The empty classes below only declare namespaces.
    /// </summary>
    public delegate void BasicInformationDelegate(SimplSharpString sdkVersion, SimplSharpString manufacturer, SimplSharpString baseModel,
        SimplSharpString supportedModels, SimplSharpString supportedSeries, SimplSharpString description, SimplSharpString driverVersion,
        SimplSharpString driverVersionDate, SimplSharpString guid, ushort supportsFeedback);
    public delegate void TxUpdatedDelegate(SimplSharpString message);
    public delegate void PacketTxUpdatedDelegate(SimplSharpString message);
    public delegate void LogDelegate(SimplSharpString message);
    public delegate void RxOutDelegate(SimplSharpString message);
    public delegate void BasicConnectionSupportsDelegate(ushort disconnect, ushort reconnect);
    public delegate void CustomIrCommandSupportsDelegate();
    public delegate void DriverLoadedDelegate(ushort loaded, ushort currentPort, ushort rebootRequired);
    public delegate void DriverAuthenticationSupportsDelegate(ushort username, ushort password, ushort required);
    public delegate void DriverAuthenticationUpdateDelegate(ushort status);
    public delegate void DriverCustomCommandDelegate();
    public delegate void PowerSupportsDelegate(ushort discrete, ushort toggle, ushort feedback, ushort warmUp, ushort coolDown,
        ushort warmUpTime, ushort coolDownTime);
    public delegate void VolumeSupportsDelegate(ushort volumeFeedback, ushort muteFeedback, ushort discreteMute, ushort mute,
        ushort setVolume, ushort changeVolume);
    public delegate void NavigationSupportsDelegate(ushort arrowKeys, ushort keypadNumber, ushort keypadPound, ushort keypadAsterisk,
        ushort keypadBackSpace, ushort dash, ushort period, ushort select, ushort clear, ushort exit, ushort home, ushort menu);
    public delegate void DvrSupportsDelegate(ushort dvr, ushort live, ushort record, ushort speedSlow);
    public delegate void MediaTransportSupportsDelegate(ushort forwardScan, ushort reverseScan, ushort play, ushort pause, ushort stop,
        ushort forwardSkip, ushort reverseSkip, ushort repeat, ushort returnCommand, ushort back);
    public delegate void ChannelSupportsDelegate(ushort channelFeedback, ushort changeChannel, ushort setChannel, ushort guide,
        ushort pageChange, ushort enter);
    public delegate void CableBoxSupportsDelegate(ushort favorite, ushort info, ushort last, ushort replay, ushort thumbsUp, ushort thumbsDown);
    public delegate void CableBoxStatusDelegate(ushort power, ushort warmingUp, ushort coolingDown, ushort muted, ushort volume,
        SimplSharpString channel, ushort connected);
    public delegate void MediaTransport2SupportsDelegate(ushort playPause);
    public delegate void MediaTransport3SupportsDelegate(ushort options);
    public delegate void EnergyStarSupportsDelegate(ushort discrete, ushort toggle, ushort feedback);
    public delegate void DriverCloudStatusDelegate(ushort registered, SimplSharpString message);
    public delegate void CableBox2SupportsDelegate(ushort onDemand);
    public delegate void VoiceControlFeedbackDelegate(ushort readyForTransmit);
}

namespace Crestron.RAD.Common.BasicDriver { public static class NamespaceOnly { } }
namespace Crestron.RAD.Common.Interfaces { public static class NamespaceOnly { } }
namespace Crestron.RAD.Common.Transports { public static class NamespaceOnly { } }
namespace Crestron.RAD.Common.Enums { public static class NamespaceOnly { } }
namespace Crestron.RAD.ProTransports { public static class NamespaceOnly { } }
namespace Crestron.RAD.DeviceTypes.CableHeadEnd { public static class NamespaceOnly { } }
