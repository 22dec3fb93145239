/*
 * Bridges a driver component to the control program's signals: it feeds received serial text into
 * the component, starts the driver from the initialize signal, and copies each callback's values
 * onto outputs. The flow starts when FILE sets the driver name and INITIALIZE pushes. The handler
 * then waits for _INITILIZATIONCOMPLETE and sets up SYSTEMMODULE. It passes the resolved path,
 * host and port to SIMPLSHARPCOMPONENT. From then on the component reports status through the
 * public callback methods. Incoming data arrives asynchronously through HANDLERXCHANGE, which
 * re-arms its own gather on RX after each delivery. INITIALIZE_OnPush and POWERSUPPORTSCALLBACK
 * share the _MINWARMUPTIME and _MINCOOLDOWNTIME fields.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace IxneVel
{
    public partial class CrestronModuleClass_ZALVOVIO : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Completion handler for the asynchronous gather on RX. It forwards what was gathered,
        /// plus anything left in RX, to SIMPLSHARPCOMPONENT.ReceiveData, then re-arms the gather so
        /// the next chunk also arrives here.
        /// </summary>
        object HANDLERXCHANGE(object __EventInfo__)
        {
            Crestron.Logos.SplusObjects.GatherEventArgs __SPlusTempArg__0 = (Crestron.Logos.SplusObjects.GatherEventArgs)__EventInfo__;
            Crestron.Logos.SplusObjects.CrestronString RXSTR;
            // Working copy capped at 1000 characters; text beyond that capacity does not fit in
            // the value handed to the component.
            RXSTR  = new Crestron.Logos.SplusObjects.CrestronString( InheritedStringEncoding, 1000, this );
            
            
            short __GatherResult = 0;
            
            short __GatherOutcome = 0;
            
            ushort LCOUNT = 0;
            
            
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 1253;
                // Data is forwarded only when the gather reports a Results of 0; on any other
                // result nothing is passed on, but the re-arm below still runs.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__SPlusTempArg__0.Results == 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1255;
                    RXSTR  .UpdateValue ( __SPlusTempArg__0 . RxString .ToString ( )  ) ; 
                    __context__.SourceCodeLine = 1256;
                    // Skipped when RX is empty, so an empty buffer adds nothing to the gathered
                    // text.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( RX ) > 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1258;
                        // Remove with the buffer's full length takes every character currently in
                        // RX out of it and appends them. For example, gathered "AB" with "CD" left
                        // in RX sends "ABCD" and leaves RX empty.
                        RXSTR  .UpdateValue ( RXSTR + Functions.Remove ( Functions.Length( RX ), RX )  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 1260;
                    // The component receives one string per gather completion, so it must cope
                    // with several messages or a partial message arriving together.
                    SIMPLSHARPCOMPONENT . ReceiveData ( RXSTR .ToString ( ) ) ; 
                    } 
                
                __context__.SourceCodeLine = 1263;
                // Counts re-arm attempts; this runs after the receive block, whether or not data
                // was forwarded.
                LCOUNT = (ushort) (0) ; 
                __context__.SourceCodeLine = 1264;
                // Retries RearmGatherAsync until it returns zero or more, or until ten attempts
                // have been made. For example, three negative results followed by 0 stop the loop
                // with LCOUNT at 4.
                do 
                    { 
                    __context__.SourceCodeLine = 1266;
                    __GatherOutcome = (short) ( Functions.RearmGatherAsync( __SPlusTempArg__0.Input ) ) ; 
                    __context__.SourceCodeLine = 1267;
                    LCOUNT = (ushort) ( (LCOUNT + 1) ) ; 
                    }
                while ( !( Functions.TestForTrue ( Functions.BoolToInt( ( __GatherOutcome >= 0 ) ) ) || Functions.TestForTrue ( Functions.BoolToInt( ( LCOUNT >= 10 ) ) ) ) ) ; 
                
                __context__.SourceCodeLine = 1271;
                // Reaching ten attempts is taken to mean that re-arming failed, so a user error is
                // logged and a fresh gather is registered instead.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LCOUNT >= 10))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1273;
                    GenerateUserError ( "({0}) Failed to RearmGatherAsync, Attempting to create new GatherAsync" , GetSymbolInstanceName ( )  ) ; 
                    __context__.SourceCodeLine = 1274;
                    // Registers a new asynchronous gather on RX that calls this same handler,
                    // keeping the receive chain alive; its result code is only logged.
                    __GatherResult = (short) ( Functions.GatherAsync( (short)1, RX , HANDLERXCHANGE) ) ; 
                    __context__.SourceCodeLine = 1275;
                    GenerateUserError ( "({0}) Creating new GatherAsync, result = {1:d}" , GetSymbolInstanceName ( ) , __GatherResult) ; 
                    } 
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler();
            }
            // Runs after the try/finally, so the gather input may spawn events again even when an
            // exception was caught above.
            __SPlusTempArg__0.Input.SetCanSpawnEvent();
            return this;
            
        }
        
    /// <summary>
    /// Copies FILE into _DRIVERFILENAME, which INITIALIZE_OnPush later passes to
    /// SYSTEMMODULE.Initialize. A change made after initialization has no effect until INITIALIZE
    /// is pushed again.
    /// </summary>
    object FILE_OnChange_162 ( object __EventInfo__ )
    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SPlusTempArg__0 = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusTempArg__0);
        __context__.SourceCodeLine = 1282;
        _DRIVERFILENAME  .UpdateValue ( FILE  ) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SPlusTempArg__0 );}
    return this; 
    
    }
    
/// <summary>
/// Starts the driver. It waits for module setup, initializes SYSTEMMODULE, picks the host and port
/// for the chosen transport, and initializes SIMPLSHARPCOMPONENT with the module's parameters.
/// </summary>
object INITIALIZE_OnPush_163 ( object __EventInfo__ )
{ 
    Crestron.Logos.SplusObjects.SignalEventArgs __SPlusTempArg__0 = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusTempArg__0);
        Crestron.Logos.SplusObjects.CrestronString IPPATH;
        IPPATH  = new Crestron.Logos.SplusObjects.CrestronString( InheritedStringEncoding, 200, this );
        
        Crestron.Logos.SplusObjects.CrestronString HOSTNAME;
        HOSTNAME  = new Crestron.Logos.SplusObjects.CrestronString( InheritedStringEncoding, 50, this );
        
        ushort LPORT = 0;
        
        
        __context__.SourceCodeLine = 1291;
        IPPATH  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 1292;
        HOSTNAME  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 1293;
        LPORT = (ushort) (0) ; 
        __context__.SourceCodeLine = 1295;
        // Polls every 10 hundredths of a second, about 0.1 s, until _INITILIZATIONCOMPLETE becomes
        // nonzero, so no driver calls are made before the rest of the module is ready; if the flag
        // never changes, this handler never proceeds.
        while ( Functions.TestForTrue  ( ( Functions.BoolToInt (_INITILIZATIONCOMPLETE == 0))  ) ) 
            { 
            __context__.SourceCodeLine = 1297;
            Functions.Delay (  (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 1295;
            } 
        
        __context__.SourceCodeLine = 1300;
        // Cleared here so that POWERSUPPORTSCALLBACK stores the first nonzero warm-up and
        // cool-down times reported after this initialization.
        _MINWARMUPTIME = (ushort) (0) ; 
        __context__.SourceCodeLine = 1301;
        _MINCOOLDOWNTIME = (ushort) (0) ; 
        __context__.SourceCodeLine = 1303;
        // The IP address and port are passed here for every transport; DriverPath and the Ethernet
        // host and port are read from SYSTEMMODULE only after this call.
        SYSTEMMODULE . Initialize ( UNIQUEID . ToString ( ) , _DRIVERFILENAME . ToString ( ) , (short)( 2 ) , IPADDRESS . ToString ( ) , (uint)( PORT.UshortValue ) , TRANSPORT . ToString ( ) ) ; 
        __context__.SourceCodeLine = 1304;
        IPPATH  .UpdateValue ( SYSTEMMODULE . DriverPath  ) ; 
        __context__.SourceCodeLine = 1305;
        // The comparison is an exact string match, so any other transport value, including a
        // different spelling, takes the else branch and uses the raw IPADDRESS and PORT inputs.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TRANSPORT  == "Ethernet" ))  ) ) 
            { 
            __context__.SourceCodeLine = 1307;
            HOSTNAME  .UpdateValue ( SYSTEMMODULE . DeviceHostname  ) ; 
            __context__.SourceCodeLine = 1308;
            LPORT = (ushort) ( SYSTEMMODULE.DevicePort ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 1312;
            // Non-Ethernet transports keep the configured address and port unchanged.
            HOSTNAME  .UpdateValue ( IPADDRESS  ) ; 
            __context__.SourceCodeLine = 1313;
            LPORT = (ushort) ( PORT.UshortValue ) ; 
            } 
        
        __context__.SourceCodeLine = 1315;
        // USEDEFAULTDIRECTORY is passed only here; MANIFESTUPDATEDCALLBACK re-initializes through
        // Initialize2, which takes no such argument.
        SIMPLSHARPCOMPONENT . Initialize4 ( IPPATH . ToString ( ) , (int)( ID.IntValue ) , HOSTNAME . ToString ( ) , (int)LPORT , (int)( WARMUPTIME.IntValue ) , (int)( COOLDOWNTIME.IntValue ) , (uint)( ENABLELOGGING.Value ) , (int)( USEDEFAULTDIRECTORY.Value ) , (short)( 0 ) ) ; 
        __context__.SourceCodeLine = 1316;
        // The result is the port specification derived from the PORT input, published on PACKETTX;
        // later PACKETTXCALLBACK calls overwrite it.
        PACKETTX  .UpdateValue ( SIMPLSHARPCOMPONENT . SimplSetComportSpec( (ushort)( PORT.UshortValue ) )  ) ; 
        __context__.SourceCodeLine = 1317;
        // Cloud registration happens only when the flag is exactly 1 and uses the same UNIQUEID
        // given to SYSTEMMODULE.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ENABLEXIOCLOUDREPORTING.Value == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 1319;
            SIMPLSHARPCOMPONENT . SimplRegisterWithCloud ( UNIQUEID .ToSimplSharpString() ) ; 
            } 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SPlusTempArg__0 );}
    return this; 
    
}

/// <summary>
/// Publishes the driver's identity strings and builds the user-attribute outputs and paging counts.
/// Like the other callbacks here it has no catch block, so an exception reaches the calling
/// component after ObjectFinallyHandler runs.
/// </summary>
public void BASICINFORMATIONCALLBACK (  SimplSharpString SDKVERSIONS , SimplSharpString MANUFACTURERS , SimplSharpString BASEMODELS , SimplSharpString SUPPORTEDMODELSS , SimplSharpString SUPPORTEDSERIESS , SimplSharpString DESCRIPTIONS , SimplSharpString DRIVERVERSIONS , SimplSharpString DRIVERVERSIONDATES , SimplSharpString GUIDS , ushort SUPPORTSFEEDBACKS ) 
    { 
    ushort I = 0;
    
    ushort CURRINDEX = 0;
    
    ushort CURRINDEXCMD = 0;
    
    ushort NUMBEROFPAGES = 0;
    
    ushort REMAINDER = 0;
    
    
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 1335;
        SDKVERSION  .UpdateValue ( SDKVERSIONS  .ToString ( )  ) ; 
        __context__.SourceCodeLine = 1336;
        MANUFACTURER  .UpdateValue ( MANUFACTURERS  .ToString ( )  ) ; 
        __context__.SourceCodeLine = 1337;
        BASEMODEL  .UpdateValue ( BASEMODELS  .ToString ( )  ) ; 
        __context__.SourceCodeLine = 1338;
        SUPPORTEDMODELS  .UpdateValue ( SUPPORTEDMODELSS  .ToString ( )  ) ; 
        __context__.SourceCodeLine = 1339;
        SUPPORTEDSERIES  .UpdateValue ( SUPPORTEDSERIESS  .ToString ( )  ) ; 
        __context__.SourceCodeLine = 1340;
        DESCRIPTION  .UpdateValue ( DESCRIPTIONS  .ToString ( )  ) ; 
        __context__.SourceCodeLine = 1341;
        DRIVERVERSION  .UpdateValue ( DRIVERVERSIONS  .ToString ( )  ) ; 
        __context__.SourceCodeLine = 1342;
        DRIVERVERSIONDATE  .UpdateValue ( DRIVERVERSIONDATES  .ToString ( )  ) ; 
        __context__.SourceCodeLine = 1343;
        GUID  .UpdateValue ( GUIDS  .ToString ( )  ) ; 
        __context__.SourceCodeLine = 1344;
        SUPPORTSFEEDBACK.Value = SUPPORTSFEEDBACKS ; 
        __context__.SourceCodeLine = 1346;
        // CURRINDEX counts available attributes among the first 10, and CURRINDEXCMD counts them
        // among the first 50.
        CURRINDEX = (ushort) (0) ; 
        __context__.SourceCodeLine = 1347;
        CURRINDEXCMD = (ushort) (0) ; 
        __context__.SourceCodeLine = 1349;
        ushort __FN_FOREND_VAL__1 = (ushort)10; 
        int __FN_FORSTEP_VAL__1 = (int)1; 
        // Output arrays are used from index 1 to 10 while the component's arrays are zero-based,
        // hence the I - 1 offsets below.
        for ( I  = (ushort) ( 1 ) ;
         (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= 1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= 1) && (I  >= __FN_FOREND_VAL__1) ) ; 
          I  += (ushort) ( __FN_FORSTEP_VAL__1) ) 
            { 
            __context__.SourceCodeLine = 1351;
            USERATTRIBUTE_ISAVAILABLE [ I] . Value = (ushort) ( SIMPLSHARPCOMPONENT.UserAttributeIsAvailable[ I - 1 ] ) ; 
            __context__.SourceCodeLine = 1352;
            USERATTRIBUTE_LABEL [ I]  .UpdateValue ( SIMPLSHARPCOMPONENT . UserAttributeLabels[ I - 1 ]  ) ; 
            __context__.SourceCodeLine = 1353;
            USERATTRIBUTE_DESCRIPTION [ I]  .UpdateValue ( SIMPLSHARPCOMPONENT . UserAttributeDescriptions[ I - 1 ]  ) ; 
            __context__.SourceCodeLine = 1354;
            USERATTRIBUTE_TYPE [ I] . Value = (ushort) ( SIMPLSHARPCOMPONENT.UserAttributeTypes[ I - 1 ] ) ; 
            __context__.SourceCodeLine = 1355;
            USERATTRIBUTE_DATATYPE [ I] . Value = (ushort) ( SIMPLSHARPCOMPONENT.UserAttributeDataTypes[ I - 1 ] ) ; 
            __context__.SourceCodeLine = 1356;
            USERATTRIBUTE_ISPERSISTENT [ I] . Value = (ushort) ( SIMPLSHARPCOMPONENT.UserAttributeIsPersistent[ I - 1 ] ) ; 
            __context__.SourceCodeLine = 1357;
            USERATTRIBUTE_REQUIREDFORCONNECTION [ I] . Value = (ushort) ( SIMPLSHARPCOMPONENT.UserAttributeRequiredForConnection[ I - 1 ] ) ; 
            __context__.SourceCodeLine = 1359;
            // Tests the value just copied to the output, so it counts the same availability flags
            // that are published.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (USERATTRIBUTE_ISAVAILABLE[ I ] .Value == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 1361;
                CURRINDEX = (ushort) ( (CURRINDEX + 1) ) ; 
                } 
            
            __context__.SourceCodeLine = 1349;
            } 
        
        __context__.SourceCodeLine = 1365;
        ushort __FN_FOREND_VAL__2 = (ushort)50; 
        int __FN_FORSTEP_VAL__2 = (int)1; 
        // Reads component entries 0 to 49, so UserAttributeIsAvailable must hold at least 50
        // elements or indexing fails.
        for ( I  = (ushort) ( 1 ) ;
         (__FN_FORSTEP_VAL__2 > 0)  ? ( (I  >= 1) && (I  <= __FN_FOREND_VAL__2) ) : ( (I  <= 1) && (I  >= __FN_FOREND_VAL__2) ) ; 
          I  += (ushort) ( __FN_FORSTEP_VAL__2) ) 
            { 
            __context__.SourceCodeLine = 1367;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SIMPLSHARPCOMPONENT . UserAttributeIsAvailable[ I - 1 ] == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 1369;
                CURRINDEXCMD = (ushort) ( (CURRINDEXCMD + 1) ) ; 
                } 
            
            __context__.SourceCodeLine = 1365;
            } 
        
        __context__.SourceCodeLine = 1373;
        // Items per page is the count of available attributes in the first 10 slots, from 0 to 10.
        USERATTRIBUTENUMITEMSPERPAGE.Value = CURRINDEX ; 
        __context__.SourceCodeLine = 1376;
        // Pages are computed as ceiling(count / 10) with a minimum of 1. For example, 23 gives 2
        // remainder 3, so 3 pages; 20 gives exactly 2; 7 and 0 give 0 full pages and become 1.
        NUMBEROFPAGES = (ushort) ( (CURRINDEXCMD / 10) ) ; 
        __context__.SourceCodeLine = 1377;
        REMAINDER = (ushort) ( Mod( CURRINDEXCMD , 10 ) ) ; 
        __context__.SourceCodeLine = 1379;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt (NUMBEROFPAGES > 0))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt (REMAINDER > 0))  ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 1381;
            NUMBEROFPAGES = (ushort) ( (NUMBEROFPAGES + 1) ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 1383;
            // An exact multiple of ten keeps the quotient as the page count.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt (NUMBEROFPAGES > 0))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt (REMAINDER == 0))  ) ))  ) ) 
                { 
                __context__.SourceCodeLine = 1385;
                NUMBEROFPAGES = NUMBEROFPAGES ; 
                } 
            
            else 
                {
                // Reached only when there are no full pages, so fewer than 10 available
                // attributes, including none, still report one page.
                __context__.SourceCodeLine = 1389;
                NUMBEROFPAGES = (ushort) ( 1 ) ; 
                } 
            
            } 
        
        __context__.SourceCodeLine = 1391;
        USERATTRIBUTENUMPAGES.Value = NUMBEROFPAGES ; 
        
        
    }
    finally { ObjectFinallyHandler();
    }
    
}

/// <summary>
/// Publishes the component's outgoing message text on TX unchanged.
/// </summary>
public void TXCALLBACK (  SimplSharpString MESSAGES ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 1396;
        TX  .UpdateValue ( MESSAGES  .ToString ( )  ) ; 
        
        
    }
    finally { ObjectFinallyHandler();
    }
    
}

/// <summary>
/// Publishes outgoing packet text on PACKETTX, replacing the port specification set during
/// initialization.
/// </summary>
public void PACKETTXCALLBACK (  SimplSharpString MESSAGES ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 1401;
        PACKETTX  .UpdateValue ( MESSAGES  .ToString ( )  ) ; 
        
        
    }
    finally { ObjectFinallyHandler();
    }
    
}

/// <summary>
/// Publishes log text from the component on LOG.
/// </summary>
public void LOGOUTCALLBACK (  SimplSharpString MESSAGES ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 1406;
        LOG  .UpdateValue ( MESSAGES  .ToString ( )  ) ; 
        
        
    }
    finally { ObjectFinallyHandler();
    }
    
}

/// <summary>
/// Publishes processed receive text from the component on RXOUT.
/// </summary>
public void RXOUTUPDATECALLBACK (  SimplSharpString MESSAGES ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 1411;
        RXOUT  .UpdateValue ( MESSAGES  .ToString ( )  ) ; 
        
        
    }
    finally { ObjectFinallyHandler();
    }
    
}

/// <summary>
/// Publishes whether the driver supports disconnecting and reconnecting.
/// </summary>
public void BASICCONNECTIONSUPPORTSCALLBACK (  ushort SUPPORTSDISCONNECTS , ushort SUPPORTSRECONNECTS ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 1416;
        SUPPORTSDISCONNECT.Value = SUPPORTSDISCONNECTS ; 
        __context__.SourceCodeLine = 1417;
        SUPPORTSRECONNECT.Value = SUPPORTSRECONNECTS ; 
        
        
    }
    finally { ObjectFinallyHandler();
    }
    
}

/// <summary>
/// For each of the 10 COMMANDNAME inputs, asks the component whether a custom command of that name
/// exists and publishes the answer on the matching COMMANDEXISTS output.
/// </summary>
public void CUSTOMIRCOMMANDSUPPORTSCALLBACK () 
    { 
    ushort I = 0;
    
    
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 1424;
        ushort __FN_FOREND_VAL__1 = (ushort)10; 
        int __FN_FORSTEP_VAL__1 = (int)1; 
        for ( I  = (ushort) ( 1 ) ;
         (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= 1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= 1) && (I  >= __FN_FOREND_VAL__1) ) ; 
          I  += (ushort) ( __FN_FORSTEP_VAL__1) ) 
            { 
            __context__.SourceCodeLine = 1426;
            // The names are read when the callback runs, so COMMANDEXISTS reflects only the names
            // set at that moment.
            COMMANDEXISTS [ I] . Value = (ushort) ( SIMPLSHARPCOMPONENT.SimplCustomCommandExists( COMMANDNAME[ I] .ToString() ) ) ; 
            __context__.SourceCodeLine = 1424;
            } 
        
        
    }
    finally { ObjectFinallyHandler();
    }
    
}

/// <summary>
/// Re-initializes the component with a file path and address reported by the driver manifest.
/// </summary>
public void MANIFESTUPDATEDCALLBACK (  SimplSharpString FILEPATHS , SimplSharpString IPADDRESSS , ushort PORTS ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 1432;
        // For non-Ethernet transports the reported port is replaced by the PORT input, mirroring
        // the port choice in INITIALIZE_OnPush.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TRANSPORT  != "Ethernet" ))  ) ) 
            { 
            __context__.SourceCodeLine = 1434;
            PORTS = (ushort) ( PORT.UshortValue ) ; 
            } 
        
        __context__.SourceCodeLine = 1437;
        SIMPLSHARPCOMPONENT . Initialize2 ( FILEPATHS .ToString() , (int)( ID.IntValue ) , IPADDRESSS .ToString() , (int)PORTS , (int)( WARMUPTIME.IntValue ) , (int)( COOLDOWNTIME.IntValue ) , (uint)( ENABLELOGGING.Value ) ) ; 
        
        
    }
    finally { ObjectFinallyHandler();
    }
    
}

/// <summary>
/// Publishes the driver-loaded state, the current port and whether a reboot is required.
/// </summary>
public void DRIVERLOADEDCB (  ushort DRIVERLOADEDS , ushort CURRENTPORTS , ushort REBOOTREQUIREDS ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 1442;
        DRIVERLOADED.Value = DRIVERLOADEDS ; 
        __context__.SourceCodeLine = 1443;
        CURRENTPORT.Value = CURRENTPORTS ; 
        __context__.SourceCodeLine = 1444;
        REBOOTREQUIRED.Value = REBOOTREQUIREDS ; 
        
        
    }
    finally { ObjectFinallyHandler();
    }
    
}

/// <summary>
/// Publishes which authentication fields the driver supports and whether authentication is
/// required.
/// </summary>
public void DRIVERAUTHSUPPORTSCALLBACK (  ushort SUPPORTSUSERNM , ushort SUPPORTSPASSWRD , ushort SUPPORTSISREQUIRED ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 1449;
        SUPPORTSUSERNAME.Value = SUPPORTSUSERNM ; 
        __context__.SourceCodeLine = 1450;
        SUPPORTSPASSWORD.Value = SUPPORTSPASSWRD ; 
        __context__.SourceCodeLine = 1451;
        AUTHENTICATIONISREQUIRED.Value = SUPPORTSISREQUIRED ; 
        
        
    }
    finally { ObjectFinallyHandler();
    }
    
}

/// <summary>
/// Publishes the authentication status value from the component.
/// </summary>
public void DRIVERAUTHUPDATECALLBACK (  ushort AUTHSTATUS ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 1456;
        AUTHENTICATIONSTATUS.Value = AUTHSTATUS ; 
        
        
    }
    finally { ObjectFinallyHandler();
    }
    
}

/// <summary>
/// Publishes the device's power, warm-up, cool-down, mute, volume, channel and connection state as
/// reported.
/// </summary>
public void CABLEBOXSTATUSCALLBACK (  ushort POWERS , ushort WARMINGUPS , ushort COOLINGDOWNS , ushort MUTEDS , ushort VOLUMES , SimplSharpString CHANNELS , ushort CONNECTEDS ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 1462;
        POWER_F.Value = POWERS ; 
        __context__.SourceCodeLine = 1463;
        WARMINGUP.Value = WARMINGUPS ; 
        __context__.SourceCodeLine = 1464;
        COOLINGDOWN.Value = COOLINGDOWNS ; 
        __context__.SourceCodeLine = 1465;
        MUTE_F.Value = MUTEDS ; 
        __context__.SourceCodeLine = 1466;
        VOLUME_F.Value = VOLUMES ; 
        __context__.SourceCodeLine = 1467;
        CHANNEL_F  .UpdateValue ( CHANNELS  .ToString ( )  ) ; 
        __context__.SourceCodeLine = 1468;
        CONNECTION_F.Value = CONNECTEDS ; 
        
        
    }
    finally { ObjectFinallyHandler();
    }
    
}

/// <summary>
/// Publishes power capabilities and the current warm-up and cool-down times, and records minimum
/// times once per initialization.
/// </summary>
public void POWERSUPPORTSCALLBACK (  ushort SUPPORTSDISCRETEPOWERS , ushort SUPPORTSTOGGLEPOWERS , ushort SUPPORTSPOWERFEEDBACKS , ushort SUPPORTSWARMUPTIMES , ushort SUPPORTSCOOLDOWNTIMES , ushort WARMUPTIMEI , ushort COOLDOWNTIMEI ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 1473;
        SUPPORTSDISCRETEPOWER.Value = SUPPORTSDISCRETEPOWERS ; 
        __context__.SourceCodeLine = 1474;
        SUPPORTSTOGGLEPOWER.Value = SUPPORTSTOGGLEPOWERS ; 
        __context__.SourceCodeLine = 1475;
        SUPPORTSPOWER_F.Value = SUPPORTSPOWERFEEDBACKS ; 
        __context__.SourceCodeLine = 1476;
        SUPPORTSWARMUPTIME.Value = SUPPORTSWARMUPTIMES ; 
        __context__.SourceCodeLine = 1477;
        SUPPORTSCOOLDOWNTIME.Value = SUPPORTSCOOLDOWNTIMES ; 
        __context__.SourceCodeLine = 1478;
        WARMUPTIME_F.Value = WARMUPTIMEI ; 
        __context__.SourceCodeLine = 1479;
        COOLDOWNTIME_F.Value = COOLDOWNTIMEI ; 
        __context__.SourceCodeLine = 1481;
        // Captured only while still 0, so the first nonzero value after INITIALIZE_OnPush is kept;
        // a reported 0 leaves it open for the next report.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (_MINWARMUPTIME == 0))  ) ) 
            { 
            __context__.SourceCodeLine = 1483;
            _MINWARMUPTIME = WARMUPTIMEI ; 
            } 
        
        __context__.SourceCodeLine = 1486;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (_MINCOOLDOWNTIME == 0))  ) ) 
            { 
            __context__.SourceCodeLine = 1488;
            _MINCOOLDOWNTIME = COOLDOWNTIMEI ; 
            } 
        
        
    }
    finally { ObjectFinallyHandler();
    }
    
}

/// <summary>
/// Publishes which volume and mute features the driver supports.
/// </summary>
public void VOLUMESUPPORTSCALLBACK (  ushort SUPPORTSVOLUMEFEEDBACKS , ushort SUPPORTSMUTEFEEDBACKS , ushort SUPPORTSDISCRETEMUTES , ushort SUPPORTSMUTES , ushort SUPPORTSSETVOLUMES , ushort SUPPORTSCHANGEVOLUMES ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 1494;
        SUPPORTSVOLUME_F.Value = SUPPORTSVOLUMEFEEDBACKS ; 
        __context__.SourceCodeLine = 1495;
        SUPPORTSMUTE_F.Value = SUPPORTSMUTEFEEDBACKS ; 
        __context__.SourceCodeLine = 1496;
        SUPPORTSDISCRETEMUTE.Value = SUPPORTSDISCRETEMUTES ; 
        __context__.SourceCodeLine = 1497;
        SUPPORTSMUTE.Value = SUPPORTSMUTES ; 
        __context__.SourceCodeLine = 1498;
        SUPPORTSSETVOLUME.Value = SUPPORTSSETVOLUMES ; 
        __context__.SourceCodeLine = 1499;
        SUPPORTSCHANGEVOLUME.Value = SUPPORTSCHANGEVOLUMES ; 
        
        
    }
    finally { ObjectFinallyHandler();
    }
    
}

    }
}
