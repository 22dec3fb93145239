// Stand-in for the control-program runtime: the remaining types the module names, and one type
// in each namespace that the module's files only name in a using directive.
using System;
using System.Net;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    [AttributeUsage(AttributeTargets.Class)]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int size, bool isRoot, bool isArray) { }
    }

    /// <summary>A module's non-volatile storage; the stand-in keeps it in memory.</summary>
    public class SplusStructureBase
    {
        public SplusStructureBase(SplusObject owner) { }

        public void PopulateCustomAttributeList(bool fromRoot) { }
    }

    public class SocketInfo
    {
        public SocketInfo(int id, SplusObject owner) { }

        public string ResolveHostName(string hostName) { return Dns.GetHostAddresses(hostName)[0].ToString(); }
    }

    public static class InitialParametersClass
    {
        public static Func<string, string> ResolveHostName;
    }
}

namespace Crestron.SimplSharp
{
    public class SimplSharpString
    {
        readonly string _value;

        public SimplSharpString(string value) { _value = value ?? ""; }

        public static implicit operator SimplSharpString(string value) { return new SimplSharpString(value); }

        public override string ToString() { return _value; }
    }

    /// <summary>
    /// Unlike the SIMPL# CCriticalSection, which offers Enter and Leave, this stub declares no
    /// members and locks nothing.
    /// </summary>
    public class CCriticalSection { }

    public class CEvent
    {
        readonly AutoResetEvent _event = new AutoResetEvent(false);

        public void Close() { _event.Close(); }
        public bool Reset() { return _event.Reset(); }
        public bool Set() { return _event.Set(); }
        public bool Wait(int timeOutInMs) { return _event.WaitOne(timeOutInMs); }
    }

    public class CMutex
    {
        readonly Mutex _mutex = new Mutex();

        public void Close() { _mutex.Close(); }
        public void ReleaseMutex() { _mutex.ReleaseMutex(); }
        public bool WaitForMutex() { return _mutex.WaitOne(); }
    }
}

namespace Crestron.Logos.SplusLibrary { public static class NamespaceOnly { } }
namespace Crestron.SimplSharp.Reflection { public static class NamespaceOnly { } }
namespace Crestron.SimplSharp.CrestronIO { public static class NamespaceOnly { } }
namespace Crestron.SimplSharp.CrestronData { public static class NamespaceOnly { } }
namespace Crestron.SimplSharp.Net.Http { public static class NamespaceOnly { } }
namespace Crestron.SimplSharp.Net.Https { public static class NamespaceOnly { } }
namespace Crestron.SimplSharp.Ssh { public static class NamespaceOnly { } }
namespace Crestron.SimplSharp.CrestronAuthentication { public static class NamespaceOnly { } }
namespace Crestron.SimplSharp.CrestronLogger { public static class NamespaceOnly { } }
namespace Crestron.SimplSharpPro.DM { public static class NamespaceOnly { } }
namespace Crestron.SimplSharpPro.Diagnostics { public static class NamespaceOnly { } }
namespace Crestron.SimplSharpPro.Keypads { public static class NamespaceOnly { } }
namespace Crestron.SimplSharpPro.UI { public static class NamespaceOnly { } }
namespace Crestron.SimplSharpProInternal { public static class NamespaceOnly { } }
namespace Amib.Threading { public static class NamespaceOnly { } }
