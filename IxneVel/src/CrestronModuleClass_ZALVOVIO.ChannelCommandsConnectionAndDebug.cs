/*
 * Translates signal events from the Crestron S+ runtime (pushes, releases and value changes) into
 * calls on SIMPLSHARPCOMPONENT, for transport keys, channel entry, paging, custom commands,
 * connection control, logging and debug switches, and letter keys. Every handler follows the same
 * frame: it casts the event info, starts an execution context with SplusThreadStartCode, makes one
 * or two component calls, hands any exception to ObjectCatchHandler and always ends in
 * ObjectFinallyHandler. Channel up/down and page up/down share one hold-then-delayed-release
 * scheme built on CancelAllWait, CreateWait and a callback that sends the matching Release. On/off
 * features map push to enable and release to disable, so the component follows the level of the
 * digital input.
 */
#pragma warning disable CS0105,CS1701
using System;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using Crestron.RAD.Common.Enums;
using Crestron.RAD.Common.Interfaces;
using Crestron.RAD.DeviceTypes.CableBox;
namespace IxneVel
{
    public partial class CrestronModuleClass_ZALVOVIO : SplusObject
    {
        
        /// <summary>
        /// Each transport release handler (STOP here, then FORWARDSKIP through OPTIONS) ends its
        /// key with the same argument-less SimplRelease, so the component is not told which key was
        /// let go; only the handler that runs differs.
        /// </summary>
        private object STOP_OnRelease_92 ( object __EventInfo__ )
        
            { 
            // The cast sits before the try, so an argument that is not SignalEventArgs throws out
            // of the handler instead of reaching ObjectCatchHandler; the finally block also needs
            // this variable to pass to ObjectFinallyHandler.
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                // The execution context must exist before any other step, because every later step
                // first records its SourceCodeLine marker on it.
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 771;
                // The component call is the only work here; if it throws, ObjectCatchHandler
                // receives the exception and the finally block still runs.
                SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // The handler signature returns object; each handler in this class returns the module
            // instance itself.
            return this;
            
        }
        
    /// <summary>
    /// Same frame as the STOP release: FORWARDSKIP release sends the shared SimplRelease.
    /// </summary>
    private object FORWARDSKIP_OnRelease_93 ( object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 775;
            SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// REVERSESKIP release also sends the shared SimplRelease; the press side that started the key is
/// handled elsewhere in the class.
/// </summary>
private object REVERSESKIP_OnRelease_94 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 779;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// REPEAT release ends the key with the shared SimplRelease.
/// </summary>
private object REPEAT_OnRelease_95 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 783;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// RETURNCOMMAND release ends the key with the shared SimplRelease.
/// </summary>
private object RETURNCOMMAND_OnRelease_96 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 787;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// BACK release ends the key with the shared SimplRelease.
/// </summary>
private object BACK_OnRelease_97 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 791;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// PLAYPAUSE release ends the key with the shared SimplRelease.
/// </summary>
private object PLAYPAUSE_OnRelease_98 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 796;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// OPTIONS release ends the key with the shared SimplRelease.
/// </summary>
private object OPTIONS_OnRelease_99 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 801;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Runs on every change of the SETCHANNEL input and passes its ToString form straight to
/// SimplSetChannel. This handler does no validation, so whatever text arrives, including an empty
/// one, goes to the component as is.
/// </summary>
private object SETCHANNEL_OnChange_100 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 809;
        // The input is boxed to object and converted with ToString because SimplSetChannel takes a
        // string.
        SIMPLSHARPCOMPONENT . SimplSetChannel ( ((object)(SETCHANNEL) ) . ToString ( )  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// CHANNELUP drives a hold with a delayed stop. Trace: the input goes to 1, so pending waits are
/// cancelled and ChannelUpHold runs. It goes to 0, so CHANNELUP_STOP is scheduled. If it goes back
/// to 1 before the wait fires, CancelAllWait drops that stop and a new ChannelUpHold is sent
/// without a release in between. Otherwise the callback runs and sends ChannelUpRelease.
/// </summary>
private object CHANNELUP_OnChange_101 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 814;
        // CancelAllWait clears every pending wait in the module, not only this key's. A change on
        // channel up therefore also drops a stop still queued by channel down, page up or page
        // down.
        CancelAllWait (  ) ; 
        __context__.SourceCodeLine = 816;
        // Only a value of exactly 1 counts as a press; any other value takes the release path.
        if ( Functions.TestForTrue ( Functions.BoolToInt (CHANNELUP  .Value == 1) )) 
            { 
            __context__.SourceCodeLine = 818;
            // The hold call goes out at once, with no delay on the press side.
            SIMPLSHARPCOMPONENT . ChannelUpHold ( ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 822;
            // The release is deferred by 10 wait units, which in S+ are hundredths of a second, so
            // about 0.1 s. The name CHANNELUP_STOP identifies this wait, and
            // CHANNELUP_STOP_Callback runs CHANNELUP_STOP_CallbackFn when it fires.
            CreateWait ( "CHANNELUP_STOP" , 10 , CHANNELUP_STOP_Callback ) ;
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Runs when the CHANNELUP_STOP wait expires. stateInfo is the Wait object itself, and it is used
/// to start the context.
/// </summary>
public void CHANNELUP_STOP_CallbackFn( object stateInfo )
{
    try
    {
        Wait __LocalWait__ = (Wait)stateInfo;
        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
        // The fired wait takes itself off the module's wait list before the release is sent, so a
        // later CancelAllWait no longer sees it.
        __LocalWait__.RemoveFromList();
        __context__.SourceCodeLine = 824;
        // The matching release for the earlier ChannelUpHold; this is the only place in the class
        // that sends it.
        SIMPLSHARPCOMPONENT . ChannelUpRelease ( ) ; 
        
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    
}
/// <summary>
/// Mirror of CHANNELUP. A value of 1 cancels all waits and sends ChannelDownHold. Any other value
/// cancels all waits and schedules CHANNELDOWN_STOP, whose callback sends ChannelDownRelease about
/// 0.1 s later unless another change on one of these four keys cancels it first.
/// </summary>
private object CHANNELDOWN_OnChange_102 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 831;
        CancelAllWait (  ) ; 
        __context__.SourceCodeLine = 833;
        if ( Functions.TestForTrue ( Functions.BoolToInt (CHANNELDOWN  .Value == 1) )) 
            { 
            __context__.SourceCodeLine = 835;
            SIMPLSHARPCOMPONENT . ChannelDownHold ( ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 839;
            // The wait is named CHANNELDOWN_STOP and fires CHANNELDOWN_STOP_Callback after 10
            // hundredths of a second.
            CreateWait ( "CHANNELDOWN_STOP" , 10 , CHANNELDOWN_STOP_Callback ) ;
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Expiry of CHANNELDOWN_STOP: the wait unlists itself, then ChannelDownRelease ends the hold.
/// </summary>
public void CHANNELDOWN_STOP_CallbackFn( object stateInfo )
{
    try
    {
        Wait __LocalWait__ = (Wait)stateInfo;
        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
        __LocalWait__.RemoveFromList();
        __context__.SourceCodeLine = 841;
        // ObjectFinallyHandler is called without event args here, because a wait, not a signal,
        // started this context.
        SIMPLSHARPCOMPONENT . ChannelDownRelease ( ) ; 
        
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    
}
/// <summary>
/// GUIDE sends SimplGuide on push; its release handler later in the class sends the shared
/// SimplRelease.
/// </summary>
private object GUIDE_OnPush_103 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 848;
        SIMPLSHARPCOMPONENT . SimplGuide ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Same scheme as CHANNELUP. Value 1 sends PageUpHold, and any other value schedules PAGEUP_STOP
/// about 0.1 s out. CancelAllWait runs first in both branches, so a quick re-press removes the
/// pending PageUpRelease.
/// </summary>
private object PAGEUP_OnChange_104 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 853;
        CancelAllWait (  ) ; 
        __context__.SourceCodeLine = 855;
        if ( Functions.TestForTrue ( Functions.BoolToInt (PAGEUP  .Value == 1) )) 
            { 
            __context__.SourceCodeLine = 857;
            SIMPLSHARPCOMPONENT . PageUpHold ( ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 861;
            // Deferred stop for page up. CancelAllWait from any of the channel or page handlers
            // can still remove it before it fires.
            CreateWait ( "PAGEUP_STOP" , 10 , PAGEUP_STOP_Callback ) ;
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Fired by PAGEUP_STOP: the wait unlists itself, then PageUpRelease ends the hold that PageUpHold
/// started.
/// </summary>
public void PAGEUP_STOP_CallbackFn( object stateInfo )
{
    try
    {
        Wait __LocalWait__ = (Wait)stateInfo;
        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
        __LocalWait__.RemoveFromList();
        __context__.SourceCodeLine = 863;
        SIMPLSHARPCOMPONENT . PageUpRelease ( ) ; 
        
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    
}
/// <summary>
/// Page down follows the same order: cancel all waits, then either PageDownHold at once on value 1
/// or schedule PAGEDOWN_STOP for the release.
/// </summary>
private object PAGEDOWN_OnChange_105 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 870;
        CancelAllWait (  ) ; 
        __context__.SourceCodeLine = 872;
        if ( Functions.TestForTrue ( Functions.BoolToInt (PAGEDOWN  .Value == 1) )) 
            { 
            __context__.SourceCodeLine = 874;
            SIMPLSHARPCOMPONENT . PageDownHold ( ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 878;
            // Ten hundredths of a second before PAGEDOWN_STOP_Callback fires, unless a later
            // change cancels it.
            CreateWait ( "PAGEDOWN_STOP" , 10 , PAGEDOWN_STOP_Callback ) ;
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Fired by PAGEDOWN_STOP: the wait unlists itself, then PageDownRelease ends the hold.
/// </summary>
public void PAGEDOWN_STOP_CallbackFn( object stateInfo )
{
    try
    {
        Wait __LocalWait__ = (Wait)stateInfo;
        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
        __LocalWait__.RemoveFromList();
        __context__.SourceCodeLine = 880;
        SIMPLSHARPCOMPONENT . PageDownRelease ( ) ; 
        
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    
}
/// <summary>
/// GUIDE release sends the same argument-less SimplRelease as the transport keys, which pairs with
/// SimplGuide from the push handler.
/// </summary>
private object GUIDE_OnRelease_106 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 887;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Push and release together make this a level flag. Push passes 1 and release passes 0 to
/// SimplSetChannelSendAfterSequence, so the component's setting follows whether the digital input
/// is high.
/// </summary>
private object SETCHANNEL_SENDENTERAFTERSEQUENCE_OnPush_107 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 892;
        SIMPLSHARPCOMPONENT . SimplSetChannelSendAfterSequence ( (ushort)( 1 ) ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Release clears the send-after-sequence flag by passing 0.
/// </summary>
private object SETCHANNEL_SENDENTERAFTERSEQUENCE_OnRelease_108 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 897;
        SIMPLSHARPCOMPONENT . SimplSetChannelSendAfterSequence ( (ushort)( 0 ) ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forwards the analog value on each change. The cast keeps it a ushort, so the range is 0 to 65535
/// ms, and 0 is passed through without a check here.
/// </summary>
private object SETCHANNEL_TIMEBETWEENSEQUENCESINMS_OnChange_109 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 902;
        SIMPLSHARPCOMPONENT . SimplSetChannelMsBetweenSequences ( (ushort)( SETCHANNEL_TIMEBETWEENSEQUENCESINMS  .UshortValue ) ) ;
            
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sets the delay between commands from the analog input, 0 to 65535 ms, on every change.
/// </summary>
private object SETCHANNEL_TIMEBETWEENCOMMANDSINMS_OnChange_110 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 907;
        SIMPLSHARPCOMPONENT . SimplSetChannelMsBetweenCommands ( (ushort)( SETCHANNEL_TIMEBETWEENCOMMANDSINMS  .UshortValue ) ) 
            ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sets the IR command duration from the analog input on every change. No lower bound is applied,
/// so 0 reaches the component unchanged.
/// </summary>
private object SETCHANNEL_IRCOMMANDDURATIONINMS_OnChange_111 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 912;
        SIMPLSHARPCOMPONENT . SimplSetChannelIrCommandDuration ( (ushort)( SETCHANNEL_IRCOMMANDDURATIONINMS  .UshortValue ) ) 
            ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Push enables RX output with SimplEnableRxOut; the paired release handler disables it.
/// </summary>
private object ENABLERXOUT_OnPush_112 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 918;
        SIMPLSHARPCOMPONENT . SimplEnableRxOut ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Release calls SimplDisableRxOut, so RX output stays on only while the input is high.
/// </summary>
private object ENABLERXOUT_OnRelease_113 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 923;
        SIMPLSHARPCOMPONENT . SimplDisableRxOut ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends the CUSTOM_COMMAND text as is, via ToString, on every change. Unlike the by-name handler,
/// there is no existence check before sending.
/// </summary>
private object CUSTOM_COMMAND_OnChange_114 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 930;
        SIMPLSHARPCOMPONENT . SimplSendCustomCommand ( ((object)(CUSTOM_COMMAND) ) . ToString ( )  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends a named custom command only if the component reports it exists. Trace: the name arrives,
/// SimplCustomCommandExists returns 1, and SimplSendCustomCommandByName sends it. Any other return
/// value skips the send, and this handler signals nothing back.
/// </summary>
private object CUSTOM_COMMAND_BY_NAME_OnChange_115 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 935;
        // The existence test compares against exactly 1; the same name is read twice, once for the
        // check and once for the send.
        if ( Functions.TestForTrue ( Functions.BoolToInt ( SIMPLSHARPCOMPONENT . SimplCustomCommandExists ( ((object)(
        CUSTOM_COMMAND_BY_NAME) ) . ToString ( )  ) == 1) ))  
            { 
            __context__.SourceCodeLine = 937;
            SIMPLSHARPCOMPONENT . SimplSendCustomCommandByName ( ((object)(CUSTOM_COMMAND_BY_NAME) ) . ToString ( )
                 ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Passes the text to SimplSendCustomCommandByValue with no prior check, in contrast to the by-name
/// path.
/// </summary>
private object CUSTOM_COMMAND_BY_VALUE_OnChange_116 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 943;
        SIMPLSHARPCOMPONENT . SimplSendCustomCommandByValue ( ((object)(CUSTOM_COMMAND_BY_VALUE) ) . ToString ( )
             ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// RECONNECT push calls SimplReconnect; this handler has no release counterpart.
/// </summary>
private object RECONNECT_OnPush_117 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 949;
        SIMPLSHARPCOMPONENT . SimplReconnect ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// DISCONNECT push calls SimplDisconnect. The push handlers for RECONNECT, DISCONNECT and CONNECT
/// each issue a single call and keep no state of their own here.
/// </summary>
private object DISCONNECT_OnPush_118 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 954;
        SIMPLSHARPCOMPONENT . SimplDisconnect ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// CONNECT push calls SimplConnect.
/// </summary>
private object CONNECT_OnPush_119 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 959;
        SIMPLSHARPCOMPONENT . SimplConnect ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Logging follows the input level: push calls SimplEnableLogging and release calls
/// SimplDisableLogging.
/// </summary>
private object ENABLELOGGING_OnPush_120 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 965;
        SIMPLSHARPCOMPONENT . SimplEnableLogging ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Release turns logging off again.
/// </summary>
private object ENABLELOGGING_OnRelease_121 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 969;
        SIMPLSHARPCOMPONENT . SimplDisableLogging ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// TX debug is on while the input is held: push enables it and release disables it.
/// </summary>
private object ENABLETXDEBUG_OnPush_122 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 973;
        SIMPLSHARPCOMPONENT . SimplEnableTxDebug ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Release calls SimplDisableTxDebug.
/// </summary>
private object ENABLETXDEBUG_OnRelease_123 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 977;
        SIMPLSHARPCOMPONENT . SimplDisableTxDebug ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// RX debug uses the same push-enable, release-disable pairing.
/// </summary>
private object ENABLERXDEBUG_OnPush_124 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 981;
        SIMPLSHARPCOMPONENT . SimplEnableRxDebug ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Release calls SimplDisableRxDebug.
/// </summary>
private object ENABLERXDEBUG_OnRelease_125 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 985;
        SIMPLSHARPCOMPONENT . SimplDisableRxDebug ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Same component call as ENABLERXOUT_OnPush_112: push calls SimplEnableRxOut.
/// </summary>
private object ENABLERXOUT_OnPush_126 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 989;
        SIMPLSHARPCOMPONENT . SimplEnableRxOut ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Same component call as ENABLERXOUT_OnRelease_113: release calls SimplDisableRxOut.
/// </summary>
private object ENABLERXOUT_OnRelease_127 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 993;
        SIMPLSHARPCOMPONENT . SimplDisableRxOut ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Each letter key passes its own single-letter string to SimplLetterButton on push.
/// </summary>
private object A_OnPush_128 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 999;
        // Letter keys send on push; their release handlers send the generic release.
        SIMPLSHARPCOMPONENT . SimplLetterButton ( "A") ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Push sends "B" through SimplLetterButton.
/// </summary>
private object B_OnPush_129 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1003;
        SIMPLSHARPCOMPONENT . SimplLetterButton ( "B") ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Push sends "C" through SimplLetterButton.
/// </summary>
private object C_OnPush_130 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1007;
        SIMPLSHARPCOMPONENT . SimplLetterButton ( "C") ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}


}
}
