/*
 * Sets up the module: the constructor hands instance name, reference ID and string encoding to the
 * SplusObject base, LogosSimplSharpInitialize creates the cable box component and system manager
 * wrapper, and nested event and mutex wrappers report their bool results as 1 or 0 integers.
 */
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Crestron.SimplSharpPro;
using Crestron.SimplSharpProInternal;
using Crestron.Logos.SplusLibrary;
using Crestron.RAD.Common.BasicDriver;
using Crestron.RAD.Common.Interfaces;
using Crestron.RAD.DeviceTypes.CableBox;
using Crestron.RAD.DeviceTypes.CableHeadEnd;
using Crestron.RAD.Common.Transports;
using Crestron.RAD.Common.Enums;
using Crestron.RAD.SystemManager;
using Crestron.SimplSharp.Reflection;
namespace IxneVel
{
    public partial class CrestronModuleClass_ZALVOVIO : SplusObject
    {
        /// <summary>
        /// Static, so one critical section is shared by every instance of this class.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        public override void LogosSimplSharpInitialize()
        {
            
            // Each call replaces both component fields with new objects.
            SIMPLSHARPCOMPONENT  = new Crestron.RAD.DeviceTypes.CableBox.SimplCableBox();
            SYSTEMMODULE  = new Crestron.RAD.SystemManager.SMWrapper();
            
            
        }
        
        public CrestronModuleClass_ZALVOVIO ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName , ReferenceID , nEncodingType ) {}
        
        public int IsNull( object obj )
        { 
            // Reports null as an integer flag, so IsNull(null) gives 1 and any object gives 0.
            return (obj == null) ? 1 : 0;
            
        }
        
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
        }
        
        public class __CEvent__ : CEvent
        {
            public __CEvent__() {}
            /// <summary>
            /// These members hide rather than override the base ones, so calls made through a
            /// CEvent-typed reference reach the base methods and get bool results.
            /// </summary>
            public new void Close() { base.Close(); }
            public new int Reset() { return base.Reset() ? 1 : 0; }
            public new int Set() { return base.Set() ? 1 : 0; }
            public new int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        
        public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public new void Close() { base.Close(); }
            public new void ReleaseMutex() { base.ReleaseMutex(); }
            /// <summary>
            /// Maps a true result to 1 and false to 0.
            /// </summary>
            public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
        
    }
}
