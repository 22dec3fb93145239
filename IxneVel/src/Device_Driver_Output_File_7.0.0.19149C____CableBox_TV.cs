/*
 * Connects a cable-box driver component to this module's output signals. FunctionMain resets local
 * state and waits for initialization. It then calls REGISTERDELEGATES to attach callbacks to
 * SIMPLSHARPCOMPONENT and SYSTEMMODULE, starts asynchronous gathering on RX, and only then sets
 * _INITILIZATIONCOMPLETE. From that point the component drives the module: the capability
 * callbacks write their arguments, plus the component's arrow, color and letter arrays, onto
 * output signals. CUSTOMCOMMANDCALLBACK rebuilds ten custom-command slots, and DRIVERCLOUDSTATUS
 * publishes registration state. Each output keeps whatever the most recent callback wrote, so a
 * later call with different flags overwrites an earlier one.
 */
namespace IxneVel
{
    #region Namespaces
    
    using System;
    using Crestron.Logos.SplusObjects;
    using Crestron.Logos.SplusLibrary;
    using Crestron.SimplSharp;
    using Crestron.SimplSharp.CrestronIO;
    using Crestron.SimplSharp.CrestronData;
    using Crestron.SimplSharp.Net;
    using Crestron.SimplSharp.Net.Http;
    using Crestron.SimplSharp.Net.Https;
    using Crestron.SimplSharp.Ssh;
    using Crestron.SimplSharp.CrestronAuthentication;
    using Crestron.SimplSharpPro;
    using Crestron.SimplSharpPro.DM;
    using Crestron.SimplSharpPro.Diagnostics;
    using Crestron.SimplSharpPro.Keypads;
    using Crestron.SimplSharpPro.UI;
    using Crestron.RAD.Common.Interfaces;
    using Crestron.RAD.ProTransports;
    using Crestron.RAD.DeviceTypes;
    using Crestron.RAD.DeviceTypes.CableBox;
    using Crestron.RAD.SystemManager;
    
    #endregion
    
    
    /// <summary>
    /// User Module Class definition
    /// </summary>
    public partial class CrestronModuleClass_ZALVOVIO : SplusObject
    {
        /// <summary>
        /// Every *SUPPORTSCALLBACK copies its driver flags one-to-one onto the matching output
        /// signals.
        /// </summary>
        public void NAVIGATIONSUPPORTSCALLBACK ( ushort ARROWKEYSS , ushort KEYPADNUMBERS , ushort KEYPADPOUNDS , ushort KEYPADASTERISKS , ushort KEYPADBACKSPACES , ushort DASHS , ushort PERIODS , ushort SELECTS , ushort CLEARS , ushort EXITS , ushort HOMES , ushort MENUS ) 
            { 
            // Each callback runs its body in try/finally, so ObjectFinallyHandler runs even if an
            // assignment throws. There is no catch here, so the exception still leaves the method
            // after the handler runs.
            try 
                { 
                // The callback enters from the component's thread, so it needs this execution
                // context before it touches any signal.
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 1504;
                SUPPORTSARROWKEYS  .Value = ARROWKEYSS ; 
                __context__.SourceCodeLine = 1505;
                SUPPORTSKEYPADNUMBER  .Value = KEYPADNUMBERS ; 
                __context__.SourceCodeLine = 1506;
                SUPPORTSKEYPADPOUND  .Value = KEYPADPOUNDS ; 
                __context__.SourceCodeLine = 1507;
                SUPPORTSKEYPADASTERISK  .Value = KEYPADASTERISKS ; 
                __context__.SourceCodeLine = 1508;
                SUPPORTSKEYPADBACKSPACE  .Value = KEYPADBACKSPACES ; 
                __context__.SourceCodeLine = 1509;
                SUPPORTSDASH  .Value = DASHS ; 
                __context__.SourceCodeLine = 1510;
                SUPPORTSPERIOD  .Value = PERIODS ; 
                __context__.SourceCodeLine = 1512;
                SUPPORTSSELECT  .Value = SELECTS ; 
                __context__.SourceCodeLine = 1513;
                SUPPORTSCLEAR  .Value = CLEARS ; 
                __context__.SourceCodeLine = 1514;
                SUPPORTSEXIT  .Value = EXITS ; 
                __context__.SourceCodeLine = 1515;
                SUPPORTSHOME  .Value = HOMES ; 
                __context__.SourceCodeLine = 1516;
                SUPPORTSMENU  .Value = MENUS ; 
                __context__.SourceCodeLine = 1518;
                // The four arrow directions are read from the component's array, not from the
                // parameters, at indexes 0 to 3 in the order up, down, left, right. An index past
                // the array's end throws, so later outputs are skipped but the finally handler
                // still runs.
                SUPPORTSARROWUP  .Value = (ushort) (SIMPLSHARPCOMPONENT.SimplArrowDirectionsSupported[0]) ; 
                __context__.SourceCodeLine = 1519;
                SUPPORTSARROWDOWN  .Value = (ushort) (SIMPLSHARPCOMPONENT.SimplArrowDirectionsSupported[1]) ; 
                __context__.SourceCodeLine = 1520;
                SUPPORTSARROWLEFT  .Value = (ushort) (SIMPLSHARPCOMPONENT.SimplArrowDirectionsSupported[2]) ; 
                __context__.SourceCodeLine = 1521;
                SUPPORTSARROWRIGHT  .Value = (ushort) (SIMPLSHARPCOMPONENT.SimplArrowDirectionsSupported[3]) ; 
                __context__.SourceCodeLine = 1523;
                // The color keys use the same scheme: indexes 0 to 3 of SimplColorKeysSupported
                // map to red, green, blue and yellow, each cast to ushort.
                SUPPORTSRED  .Value = (ushort) (SIMPLSHARPCOMPONENT.SimplColorKeysSupported[0]) ; 
                __context__.SourceCodeLine = 1524;
                SUPPORTSGREEN  .Value = (ushort) (SIMPLSHARPCOMPONENT.SimplColorKeysSupported[1]) ; 
                __context__.SourceCodeLine = 1525;
                SUPPORTSBLUE  .Value = (ushort) (SIMPLSHARPCOMPONENT.SimplColorKeysSupported[2]) ; 
                __context__.SourceCodeLine = 1526;
                SUPPORTSYELLOW  .Value = (ushort) (SIMPLSHARPCOMPONENT.SimplColorKeysSupported[3]) ; 
                
                
                }
                
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Copies the four DVR capability flags onto their outputs, unchanged and in parameter
        /// order.
        /// </summary>
        public void DVRSUPPORTSCALLBACK ( ushort DVRCOMMANDS , ushort LIVES , ushort RECORDS , ushort SPEEDSLOWS ) 
            { 
            try 
                { 
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 1531;
                SUPPORTSDVR  .Value = DVRCOMMANDS ; 
                __context__.SourceCodeLine = 1532;
                SUPPORTSLIVE  .Value = LIVES ; 
                __context__.SourceCodeLine = 1533;
                SUPPORTSRECORD  .Value = RECORDS ; 
                __context__.SourceCodeLine = 1534;
                SUPPORTSSPEEDSLOW  .Value = SPEEDSLOWS ; 
                
                
                }
                
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Copies ten transport flags by position onto their outputs, so a reordered parameter list
        /// would silently swap capabilities. For example, the sixth argument always lands on
        /// SUPPORTSFORWARDSKIP.
        /// </summary>
        public void MEDIATRANSPORTCALLBACK ( ushort FORWARDSCANS , ushort REVERSESCANS , ushort PLAYS , ushort PAUSES , ushort STOPS , ushort FORWARKSKIPS , ushort REVERSESKIPS , ushort REPEATS , ushort RETURNCOMMANDS , ushort BACKS ) 
            { 
            try 
                { 
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 1539;
                SUPPORTSFORWARDSCAN  .Value = FORWARDSCANS ; 
                __context__.SourceCodeLine = 1540;
                SUPPORTSREVERSESCAN  .Value = REVERSESCANS ; 
                __context__.SourceCodeLine = 1541;
                SUPPORTSPLAY  .Value = PLAYS ; 
                __context__.SourceCodeLine = 1542;
                SUPPORTSPAUSE  .Value = PAUSES ; 
                __context__.SourceCodeLine = 1543;
                SUPPORTSSTOP  .Value = STOPS ; 
                __context__.SourceCodeLine = 1544;
                SUPPORTSFORWARDSKIP  .Value = FORWARKSKIPS ; 
                __context__.SourceCodeLine = 1545;
                SUPPORTSREVERSESKIP  .Value = REVERSESKIPS ; 
                __context__.SourceCodeLine = 1546;
                SUPPORTSREPEAT  .Value = REPEATS ; 
                __context__.SourceCodeLine = 1547;
                SUPPORTSRETURNCOMMAND  .Value = RETURNCOMMANDS ; 
                __context__.SourceCodeLine = 1548;
                SUPPORTSBACK  .Value = BACKS ; 
                
                
                }
                
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Publishes the six channel-related capability flags exactly as the component passes them.
        /// </summary>
        public void CHANNELSUPPORTSCALLBACK ( ushort CHANNELFEEDBACKS , ushort CHANGECHANNELS , ushort SETCHANNELS , ushort GUIDES , ushort PAGECHANGES , ushort ENTERS ) 
            { 
            try 
                { 
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 1553;
                SUPPORTSCHANNELFEEDBACK  .Value = CHANNELFEEDBACKS ; 
                __context__.SourceCodeLine = 1554;
                SUPPORTSCHANGECHANNEL  .Value = CHANGECHANNELS ; 
                __context__.SourceCodeLine = 1555;
                SUPPORTSSETCHANNEL  .Value = SETCHANNELS ; 
                __context__.SourceCodeLine = 1556;
                SUPPORTSGUIDE  .Value = GUIDES ; 
                __context__.SourceCodeLine = 1557;
                SUPPORTSPAGECHANGE  .Value = PAGECHANGES ; 
                __context__.SourceCodeLine = 1558;
                SUPPORTSENTER  .Value = ENTERS ; 
                
                
                }
                
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Sets the six cable-box flags from the parameters. It then sets letter keys A to D from
        /// indexes 0 to 3 of the component's SimplLetterKeysSupported, read at the time of this
        /// call.
        /// </summary>
        public void CABLEBOXSUPPORTSCALLBACK ( ushort FAVORITES , ushort INFOS , ushort LASTS , ushort REPLAYS , ushort THUMBSUPS , ushort THUMBSDOWNS ) 
            { 
            try 
                { 
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 1563;
                SUPPORTSFAVORITE  .Value = FAVORITES ; 
                __context__.SourceCodeLine = 1564;
                SUPPORTSINFO  .Value = INFOS ; 
                __context__.SourceCodeLine = 1565;
                SUPPORTSLAST  .Value = LASTS ; 
                __context__.SourceCodeLine = 1566;
                SUPPORTSREPLAY  .Value = REPLAYS ; 
                __context__.SourceCodeLine = 1567;
                SUPPORTSTHUMBSUP  .Value = THUMBSUPS ; 
                __context__.SourceCodeLine = 1568;
                SUPPORTSTHUMBSDOWN  .Value = THUMBSDOWNS ; 
                __context__.SourceCodeLine = 1570;
                SUPPORTSA  .Value = (ushort) (SIMPLSHARPCOMPONENT.SimplLetterKeysSupported[0]) ; 
                __context__.SourceCodeLine = 1571;
                SUPPORTSB  .Value = (ushort) (SIMPLSHARPCOMPONENT.SimplLetterKeysSupported[1]) ; 
                __context__.SourceCodeLine = 1572;
                SUPPORTSC  .Value = (ushort) (SIMPLSHARPCOMPONENT.SimplLetterKeysSupported[2]) ; 
                __context__.SourceCodeLine = 1573;
                SUPPORTSD  .Value = (ushort) (SIMPLSHARPCOMPONENT.SimplLetterKeysSupported[3]) ; 
                
                
                }
                
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// A single-flag update kept separate from MEDIATRANSPORTCALLBACK, so play/pause support
        /// can change without resending the other transport flags.
        /// </summary>
        public void MEDIATRANSPORT2CALLBACK ( ushort PLAYPAUSES ) 
            { 
            try 
                { 
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 1578;
                SUPPORTSPLAYPAUSE  .Value = PLAYPAUSES ; 
                
                
                }
                
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Like MEDIATRANSPORT2CALLBACK, this updates only the options flag and leaves every other
        /// transport output as it was.
        /// </summary>
        public void MEDIATRANSPORT3CALLBACK ( ushort OPTIONSS ) 
            { 
            try 
                { 
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 1583;
                SUPPORTSOPTIONS  .Value = OPTIONSS ; 
                
                
                }
                
            finally { ObjectFinallyHandler(); }
            }
            
        public void ENERGYSTARSUPPORTSCALLBACK ( ushort DISCRETEENERGYSTAR , ushort TOGGLEENERGYSTAR , ushort ENERGYSTARFEEDBACK ) 
            { 
            try 
                { 
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                
                }
                
            finally { ObjectFinallyHandler(); }
            }
            
        public void CUSTOMCOMMANDCALLBACK ( ) 
            { 
            // Zero-based loop index into CMDNAMEIN and the component's name list. Output arrays
            // are addressed as I+1.
            ushort I = 0;
            
            try 
                { 
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 1595;
                // Resets every COMMANDEXISTS entry to 0 first, so a slot that fails the validity
                // test below stays 0. Without this reset, a command removed since the last call
                // would still read as existing.
                Functions.SetArray ( COMMANDEXISTS , 0) ; 
                __context__.SourceCodeLine = 1597;
                // The count and the two page values are copied as the component reports them. They
                // do not bound the loop below, which always visits the same ten slots.
                NUMCUSTOMCOMMANDS  .Value = (ushort) (SIMPLSHARPCOMPONENT.SimplNumCustomCommands) ; 
                __context__.SourceCodeLine = 1598;
                NUMPAGES  .Value = (ushort) (SIMPLSHARPCOMPONENT.SimplNumPages) ; 
                __context__.SourceCodeLine = 1599;
                CUSTOMCOMMANDPAGENUM  .Value = (ushort) (SIMPLSHARPCOMPONENT.SimplCurrentPage) ; 
                __context__.SourceCodeLine = 1601;
                ushort __FN_FOREND_VAL__1 = (ushort)(9);
                ushort __FN_FORSTART_VAL__1 = (ushort) (0);
                for ( I  = __FN_FORSTART_VAL__1; (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ; I  += (ushort)1 ) 
                    { 
                    __context__.SourceCodeLine = 1603;
                    // The name source depends on the transport string. Only the exact value "IR"
                    // takes names from the module's own COMMANDNAME inputs, and every other
                    // transport takes them from the component.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TRANSPORT  ==  "IR" ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1605;
                        CMDNAMEIN [ I]  = (CrestronString) ( COMMANDNAME [ (I + 1) ] .ToString() ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1609;
                        CMDNAMEIN [ I]  = (CrestronString) ( SIMPLSHARPCOMPONENT.SimplCustomCommandNames[ I ] .ToString() ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 1612;
                    // A name counts as valid only if it is non-empty and differs from both "-" and
                    // "0d". For example, "Guide2" sets COMMANDEXISTS[1] = 1 and COMMANDNAMEOUT[1]
                    // = "Guide2" when I = 0, while "-" leaves COMMANDEXISTS[1] at 0 and blanks
                    // COMMANDNAMEOUT[1].
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.TestForTrue ( Functions.TestForTrue ( Functions.TestForTrue  ( (Functions.Length( CMDNAMEIN[ I ] ) > 0) ) && Functions.TestForTrue ( Functions.BoolToInt ( CMDNAMEIN[ I ]  !=  "-" ) ) ) ) && Functions.TestForTrue ( Functions.BoolToInt ( CMDNAMEIN[ I ]  !=  "0d" ) ) ) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1614;
                        COMMANDEXISTS [ (I + 1) ]  .Value = 1 ; 
                        __context__.SourceCodeLine = 1615;
                        COMMANDNAMEOUT [ (I + 1) ]  .UpdateValue ( CMDNAMEIN [ I ]  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1619;
                        // An invalid name is written as an empty string instead of being left
                        // alone, so no stale name from an earlier call stays visible.
                        COMMANDNAMEOUT [ (I + 1) ]  .UpdateValue ( ""  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 1601;
                    } 
                
                
                }
                
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Publishes the driver's cloud registration state. The flag goes out unchanged, and the
        /// message text depends on whether the flag equals 1.
        /// </summary>
        public void DRIVERCLOUDSTATUS ( ushort BOOLISREGISTERED , SimplSharpString STRINGREGISTRATIONMESSAGE ) 
            { 
            try 
                { 
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 1626;
                // The raw value is forwarded even when it is neither 0 nor 1, so this output can
                // differ from the branch taken below.
                CLOUDISREGISTERED  .Value = BOOLISREGISTERED ; 
                __context__.SourceCodeLine = 1628;
                // Only exactly 1 produces the fixed text "Registered". A value of 0, or for
                // example 2, shows the driver-supplied message instead, which may itself be empty.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( BOOLISREGISTERED == 1 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 1630;
                    CLOUDREGISTRATIONMESSAGE  .UpdateValue ( "Registered" ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1634;
                    CLOUDREGISTRATIONMESSAGE  .UpdateValue ( STRINGREGISTRATIONMESSAGE .ToString() ) ; 
                    }
                
                
                }
                
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Forwards the on-demand capability flag, which arrives through its own callback apart
        /// from CABLEBOXSUPPORTSCALLBACK.
        /// </summary>
        public void CABLEBOX2SUPPORTSCALLBACK ( ushort ONDMD ) 
            { 
            try 
                { 
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 1640;
                SUPPORTSONDEMAND  .Value = ONDMD ; 
                
                
                }
                
            finally { ObjectFinallyHandler(); }
            }
            
    /// <summary>
    /// Attaches the module's handlers to the component's callback properties, and one handler to
    /// SYSTEMMODULE. It must run before the component raises any update, because an update raised
    /// while a property is unset never reaches the matching handler.
    /// </summary>
    private void REGISTERDELEGATES ( SplusExecutionContext __context__ )
        { 
        __context__.SourceCodeLine = 1648;
        // Each line assigns with "=", so any handler previously set on that property is replaced
        // rather than joined. Calling this method twice leaves one handler per property, not two.
        SIMPLSHARPCOMPONENT . BasicInformationUpdated = new BasicInformationDelegate( BASICINFORMATIONCALLBACK ) ; 
        __context__.SourceCodeLine = 1649;
        SIMPLSHARPCOMPONENT . TxUpdated = new TxUpdatedDelegate( TXCALLBACK ) ; 
        __context__.SourceCodeLine = 1650;
        SIMPLSHARPCOMPONENT . PacketTxUpdated = new PacketTxUpdatedDelegate( PACKETTXCALLBACK ) ; 
        __context__.SourceCodeLine = 1651;
        SIMPLSHARPCOMPONENT . LogOut = new LogDelegate( LOGOUTCALLBACK ) ; 
        __context__.SourceCodeLine = 1652;
        SIMPLSHARPCOMPONENT . RxOut = new RxOutDelegate( RXOUTUPDATECALLBACK ) ; 
        __context__.SourceCodeLine = 1653;
        SIMPLSHARPCOMPONENT . BasicConnectionSupportsUpdated = new BasicConnectionSupportsDelegate( BASICCONNECTIONSUPPORTSCALLBACK ) ; 
        __context__.SourceCodeLine = 1654;
        SIMPLSHARPCOMPONENT . CustomIrCommandSupportsUpdatead = new CustomIrCommandSupportsDelegate( CUSTOMIRCOMMANDSUPPORTSCALLBACK ) ; 
        __context__.SourceCodeLine = 1655;
        SIMPLSHARPCOMPONENT . DriverLoadedCallback = new DriverLoadedDelegate( DRIVERLOADEDCB ) ; 
        __context__.SourceCodeLine = 1656;
        SIMPLSHARPCOMPONENT . DriverAuthenticationSupportsCallback = new DriverAuthenticationSupportsDelegate( DRIVERAUTHSUPPORTSCALLBACK ) ; 
        __context__.SourceCodeLine = 1657;
        SIMPLSHARPCOMPONENT . DriverAuthenticationUpdateCallback = new DriverAuthenticationUpdateDelegate( DRIVERAUTHUPDATECALLBACK ) ; 
        __context__.SourceCodeLine = 1658;
        // The manifest handler is the only one attached to SYSTEMMODULE. Every other handler here
        // goes onto SIMPLSHARPCOMPONENT.
        SYSTEMMODULE . ManifestUpdated = new SMWrapper.ManifestUpdate( MANIFESTUPDATEDCALLBACK ) ; 
        __context__.SourceCodeLine = 1659;
        // Routes custom-command updates to CUSTOMCOMMANDCALLBACK. Each update redoes the whole
        // ten-slot rebuild, not a partial change.
        SIMPLSHARPCOMPONENT . DriverCustomCommandCallback = new DriverCustomCommandDelegate( CUSTOMCOMMANDCALLBACK ) ; 
        __context__.SourceCodeLine = 1662;
        SIMPLSHARPCOMPONENT . PowerSupportsUpdated = new PowerSupportsDelegate( POWERSUPPORTSCALLBACK ) ; 
        __context__.SourceCodeLine = 1663;
        SIMPLSHARPCOMPONENT . VolumeSupportsUpdated = new VolumeSupportsDelegate( VOLUMESUPPORTSCALLBACK ) ; 
        __context__.SourceCodeLine = 1664;
        SIMPLSHARPCOMPONENT . NavigationSupportsUpdated = new NavigationSupportsDelegate( NAVIGATIONSUPPORTSCALLBACK ) ; 
        __context__.SourceCodeLine = 1665;
        SIMPLSHARPCOMPONENT . DvrSupportsUpdated = new DvrSupportsDelegate( DVRSUPPORTSCALLBACK ) ; 
        __context__.SourceCodeLine = 1666;
        SIMPLSHARPCOMPONENT . MediaTransportSupportsUpdated = new MediaTransportSupportsDelegate( MEDIATRANSPORTCALLBACK ) ; 
        __context__.SourceCodeLine = 1667;
        SIMPLSHARPCOMPONENT . ChannelSupportsUpdated = new ChannelSupportsDelegate( CHANNELSUPPORTSCALLBACK ) ; 
        __context__.SourceCodeLine = 1668;
        SIMPLSHARPCOMPONENT . CableBoxSupportsUpdated = new CableBoxSupportsDelegate( CABLEBOXSUPPORTSCALLBACK ) ; 
        __context__.SourceCodeLine = 1669;
        SIMPLSHARPCOMPONENT . CableBoxStatusUpdated = new CableBoxStatusDelegate( CABLEBOXSTATUSCALLBACK ) ; 
        __context__.SourceCodeLine = 1670;
        SIMPLSHARPCOMPONENT . MediaTransport2SupportsUpdated = new MediaTransport2SupportsDelegate( MEDIATRANSPORT2CALLBACK ) ; 
        __context__.SourceCodeLine = 1671;
        SIMPLSHARPCOMPONENT . EnergyStarSupportsUpdated = new EnergyStarSupportsDelegate( ENERGYSTARSUPPORTSCALLBACK ) ; 
        __context__.SourceCodeLine = 1672;
        SIMPLSHARPCOMPONENT . MediaTransport3SupportsUpdated = new MediaTransport3SupportsDelegate( MEDIATRANSPORT3CALLBACK ) ; 
        __context__.SourceCodeLine = 1673;
        SIMPLSHARPCOMPONENT . DriverCloudStatusCallback = new DriverCloudStatusDelegate( DRIVERCLOUDSTATUS ) ; 
        __context__.SourceCodeLine = 1674;
        SIMPLSHARPCOMPONENT . CableBox2SupportsUpdated = new CableBox2SupportsDelegate( CABLEBOX2SUPPORTSCALLBACK ) ; 
        __context__.SourceCodeLine = 1675;
        SIMPLSHARPCOMPONENT . VoiceControlFeedbackUpdated = new VoiceControlFeedbackDelegate( VOICECONTROLFEEDBACKCALLBACK ) ; 
        
        }
        
    /// <summary>
    /// Entry point. It resets state, waits for initialization, attaches handlers, starts RX
    /// gathering and finally marks initialization complete. Any exception goes to
    /// ObjectCatchHandler, so in that case _INITILIZATIONCOMPLETE is not set to 1.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
            {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            __context__.SourceCodeLine = 1680;
            // Cleared first, so anything that checks the flag sees 0 until every later step has
            // finished.
            _INITILIZATIONCOMPLETE = (ushort) (0) ; 
            __context__.SourceCodeLine = 1681;
            _DRIVERFILENAME  .UpdateValue ( ""  ) ; 
            
            __context__.SourceCodeLine = 1683;
            // Warm-up and cool-down minimums both start at 0. Nothing here sets them to other
            // values.
            _MINWARMUPTIME = (ushort) (0) ; 
            __context__.SourceCodeLine = 1684;
            _MINCOOLDOWNTIME = (ushort) (0) ; 
            __context__.SourceCodeLine = 1685;
            // Blocks until initialization is complete, so handlers are attached and RX gathering
            // starts only afterwards.
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 1687;
            REGISTERDELEGATES ( __context__ ) ; 
            __context__.SourceCodeLine = 1688;
            // Starts asynchronous gathering on RX with HANDLERXCHANGE as the handler. It runs
            // after REGISTERDELEGATES, so the component's handlers are already attached by the
            // time received data is handed on.
            Functions.GatherAsync ( 1, RX , HANDLERXCHANGE ) ; 
            __context__.SourceCodeLine = 1689;
            // Set last, so a value of 1 means delegates are attached and gathering is running.
            _INITILIZATIONCOMPLETE = (ushort) (1) ; 
            
            
            }
            
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        // Returns the argument unchanged, whether or not the body threw.
        return __obj__;
        }
        
}

}
