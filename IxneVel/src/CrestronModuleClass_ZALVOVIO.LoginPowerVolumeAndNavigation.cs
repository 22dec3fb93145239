/*
 * Turns this module's login, power, timing, volume, mute, voice, arrow, select and keypad signals
 * into calls on SIMPLSHARPCOMPONENT. Each event handler follows the same steps. It casts the event
 * info to SignalEventArgs, starts an S+ execution context, makes one or two component calls, sends
 * any exception to ObjectCatchHandler, and always runs ObjectFinallyHandler. Most push handlers
 * send a specific command, and the matching release handler sends the shared SimplRelease. Volume
 * and arrow signals are handled on change instead: a high level starts the action, and a low level
 * schedules a short Wait whose callback sends the matching stop. VOICECONTROLFEEDBACKCALLBACK runs
 * the other way, writing a readiness flag from the component back to an output.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace IxneVel
{
    public partial class CrestronModuleClass_ZALVOVIO : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Runs on every change of the USERNAME string input and forwards the whole current text to
        /// the component. Because the full value is sent each time, repeated edits simply replace
        /// the earlier value.
        /// </summary>
        private object USERNAME_OnChange_0(object __EventInfo__)
        {
            // The framework hands the event over as a plain object, so it is cast back to
            // SignalEventArgs here. That same instance is passed to ObjectFinallyHandler, which
            // ties the start and end of this event together.
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                // Starts the S+ execution context for this event, and every later step runs inside
                // it. The handler below repeats this same start, call and finish pattern.
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 298;
                        // ToString turns the string input's current contents into a .NET string,
                        // which is what the component's method takes.
                        SIMPLSHARPCOMPONENT . SimplOverrideUsername ( USERNAME.ToString ( ) ) ; 
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // Each signal handler returns the module instance, whether the call in the try block
            // succeeded or the catch block dealt with an error.
            return this;
            
        }
        
    /// <summary>
    /// Works like the USERNAME handler, but forwards the PASSWORD input's current text.
    /// </summary>
    private object PASSWORD_OnChange_1(object __EventInfo__)
    {
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 303;
                    // Sends the full current password string on each change. Any earlier value
                    // held by the component is replaced by this call.
                    SIMPLSHARPCOMPONENT . SimplOverridePassword ( PASSWORD.ToString ( ) ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Runs only on the rising edge of POWERTOGGLE. The falling edge goes to POWERTOGGLE_OnRelease_5,
/// so one press and release produces two separate component calls.
/// </summary>
private object POWERTOGGLE_OnPush_2(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 310;
        // Sends one toggle per press. This handler does not repeat the command while the button is
        // held.
        SIMPLSHARPCOMPONENT.SimplPowerToggle();
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The POWERON and POWEROFF push handlers below repeat the toggle pattern, each with its own
/// specific command.
/// </summary>
private object POWERON_OnPush_3(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 314;
        SIMPLSHARPCOMPONENT.SimplPowerOn();
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object POWEROFF_OnPush_4(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 318;
        SIMPLSHARPCOMPONENT.SimplPowerOff();
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// All three power release handlers, and the mute release handlers further down, make the same
/// call. The component therefore receives a release that does not say which button was let go.
/// </summary>
private object POWERTOGGLE_OnRelease_5(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 322;
        // This shared release call is the second half of every push and release pair that uses it.
        SIMPLSHARPCOMPONENT.SimplRelease();
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object POWERON_OnRelease_6(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 326;
        SIMPLSHARPCOMPONENT.SimplRelease();
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object POWEROFF_OnRelease_7(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 330;
        SIMPLSHARPCOMPONENT.SimplRelease();
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forwards the WARMUPTIME analog value whenever it changes. The cast keeps the value within the 0
/// to 65535 range of a ushort.
/// </summary>
private object WARMUPTIME_OnChange_8(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 334;
        // UshortValue is already a ushort, so the explicit cast does not change the number. For
        // example, an input of 30 arrives at the component as 30.
        SIMPLSHARPCOMPONENT.SimplWarmUpTime((ushort) ( WARMUPTIME .UshortValue )) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Uses the same pattern as WARMUPTIME, but for COOLDOWNTIME.
/// </summary>
private object COOLDOWNTIME_OnChange_9(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 339;
        SIMPLSHARPCOMPONENT.SimplCoolDownTime((ushort) ( COOLDOWNTIME .UshortValue )) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Handles both edges of VOLUMEUP in one on-change handler. A high level starts a hold at once,
/// while a low level delays the matching release through a Wait.
/// </summary>
private object VOLUMEUP_OnChange_10(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 345;
        // Cancels every Wait this module has pending, including pending stops for volume down and
        // the arrows, and not only the volume-up stop. So if any of these signals changes before a
        // pending delay runs out, that earlier stop callback never runs.
        CancelAllWait ( ) ; 
        __context__ . SourceCodeLine = 347;
        // TestForTrue checks whether the digital input is now high. Nonzero means pressed, and
        // zero means released.
        if ( Functions.TestForTrue  ( ( VOLUMEUP  .Value)  ) ) 
            { 
            __context__ . SourceCodeLine = 349;
            // Starts the volume-up hold. The component is not called again until the release side
            // runs.
            SIMPLSHARPCOMPONENT . VolUpHold ( ) ; 
            } 
        
        else 
            { 
            __context__ . SourceCodeLine = 353;
            // Creates a Wait named VOLUMEUP_STOP with a time of 10, which is 0.1 second in S+
            // hundredths. If VOLUMEUP rises again before then, the CancelAllWait above removes
            // this Wait and the hold simply continues.
            CreateWait ( "VOLUMEUP_STOP" , 10 , VOLUMEUP_STOP_Callback ) ;
            } 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Runs when the VOLUMEUP_STOP Wait finishes, as long as no CancelAllWait removed it first.
/// </summary>
public void VOLUMEUP_STOP_CallbackFn( object stateInfo )
{
    
        try
        {
            // The expired Wait is passed in as stateInfo. It is used both to start the context and
            // to take itself off the module's list of Waits.
            Crestron.Logos.SplusObjects.Wait __LocalWait__ = (Crestron.Logos.SplusObjects.Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            // Takes this Wait off the module's list before doing its work, so it is no longer
            // pending once it has fired.
            __LocalWait__.RemoveFromList();
            
            
            __context__.SourceCodeLine = 355;
            // Ends the hold that VolUpHold started. For example, a rise, then a fall, then 0.1
            // second with no change leads to exactly one VolUpHold followed by one VolUpRelease.
            SIMPLSHARPCOMPONENT.VolUpRelease();
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        
            }

/// <summary>
/// Mirrors VOLUMEUP_OnChange_10 for volume down, using VolDownHold and a VOLUMEDOWN_STOP Wait of
/// the same length.
/// </summary>
private object VOLUMEDOWN_OnChange_11(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 362;
        // As on the volume-up side, this clears pending stops for every signal, not only volume
        // down.
        CancelAllWait ( ) ; 
        __context__ . SourceCodeLine = 364;
        if ( Functions.TestForTrue  ( ( VOLUMEDOWN  .Value)  ) ) 
            { 
            __context__ . SourceCodeLine = 366;
            SIMPLSHARPCOMPONENT . VolDownHold ( ) ; 
            } 
        
        else 
            { 
            __context__ . SourceCodeLine = 370;
            // If VOLUMEDOWN rises again within the delay, this Wait is cancelled before it fires,
            // and no release call is made.
            CreateWait ( "VOLUMEDOWN_STOP" , 10 , VOLUMEDOWN_STOP_Callback ) ;
            } 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Runs after VOLUMEDOWN has stayed low for the full delay, and ends the hold that VolDownHold
/// started.
/// </summary>
public void VOLUMEDOWN_STOP_CallbackFn( object stateInfo )
{
    
        try
        {
            Crestron.Logos.SplusObjects.Wait __LocalWait__ = (Crestron.Logos.SplusObjects.Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            // The Wait is removed from the list first, in the same order the volume-up callback
            // uses.
            __LocalWait__.RemoveFromList();
            
            
            __context__.SourceCodeLine = 372;
            SIMPLSHARPCOMPONENT.VolDownRelease();
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        
            }

/// <summary>
/// Mute uses press and release handlers like power does, not the hold and timed-stop pattern used
/// for volume.
/// </summary>
private object MUTETOGGLE_OnPush_12(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 379;
        SIMPLSHARPCOMPONENT.SimplMute();
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// MUTEON and MUTEOFF below follow the same pattern, each with its own command.
/// </summary>
private object MUTEON_OnPush_13(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 383;
        SIMPLSHARPCOMPONENT.SimplMuteOn();
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object MUTEOFF_OnPush_14(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 387;
        SIMPLSHARPCOMPONENT.SimplMuteOff();
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Each mute release sends the shared SimplRelease, the same call the power releases make.
/// </summary>
private object MUTETOGGLE_OnRelease_15(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 391;
        SIMPLSHARPCOMPONENT.SimplRelease();
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object MUTEON_OnRelease_16(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 395;
        SIMPLSHARPCOMPONENT.SimplRelease();
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object MUTEOFF_OnRelease_17(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 399;
        SIMPLSHARPCOMPONENT.SimplRelease();
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forwards SETVOLUME whenever it changes, so every step of a ramp reaches the component as its own
/// call.
/// </summary>
private object SETVOLUME_OnChange_18(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 403;
        // UintValue gives the analog value as a uint. For example, an input at its maximum of
        // 65535 arrives as 65535.
        SIMPLSHARPCOMPONENT.SimplSetVolume( SETVOLUME .UintValue ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Opens a voice session on the rising edge of VOICE_DOSENDVOICE. Voice data arrives separately
/// through VOICE_SENDVOICE while the signal is held.
/// </summary>
private object VOICE_DOSENDVOICE_OnPush_19(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 409;
        SIMPLSHARPCOMPONENT.SimplBeginVoiceSession();
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Closes the voice session on the falling edge of VOICE_DOSENDVOICE.
/// </summary>
private object VOICE_DOSENDVOICE_OnRelease_20(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 413;
        // The session is ended first, and only then is the generic release sent. This gives two
        // calls per release, where the other buttons make one.
        SIMPLSHARPCOMPONENT.SimplEndVoiceSession();
        __context__.SourceCodeLine = 414;
        // This is the same shared release call that the power and mute release handlers make.
        SIMPLSHARPCOMPONENT.SimplRelease();
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forwards each change of the VOICE_SENDVOICE string input as one chunk of voice data.
/// </summary>
private object VOICE_SENDVOICE_OnChange_21(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 418;
        // Each change is sent on its own, so the component receives the data in the order these
        // change events run.
        SIMPLSHARPCOMPONENT.SimplSendVoiceData( VOICE_SENDVOICE.ToString() ); 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Called from the component side, not by a signal event, to report whether voice data can be sent.
/// It mirrors the given value onto the VOICEREADY_F output.
/// </summary>
public void VOICECONTROLFEEDBACKCALLBACK ( ushort READYFORTRANSMIT ) { 
 
    try
    {
        // Uses the context start meant for calls that come from SIMPL# code. No signal or Wait is
        // available here to pass in.
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        __context__.SourceCodeLine = 422;
        // The value is copied straight to the output without checking it. This method has no catch
        // block, so an exception here goes back to the caller after ObjectFinallyHandler runs.
        VOICEREADY_F.Value = READYFORTRANSMIT ; 
    }
    finally { ObjectFinallyHandler(); }

    } 
  
/// <summary>
/// Handles the up arrow the same way as volume: a high level sends the key at once, and a low level
/// schedules a delayed, arrow-specific release.
/// </summary>
private object UPARROW_OnChange_22(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 429;
        // Cancels every pending Wait, so pressing any arrow or volume signal within 0.1 second of
        // releasing another stops that earlier release from being sent.
        CancelAllWait ( ) ; 
        __context__ . SourceCodeLine = 431;
        if ( Functions.TestForTrue  ( ( UPARROW  .Value)  ) ) 
            { 
            __context__ . SourceCodeLine = 433;
            // Passes the key name as a string. Down, Left and Right use the same method, each with
            // its own name.
            SIMPLSHARPCOMPONENT . SimplArrowKey ( "Up" ) ; 
            } 
        
        else 
            { 
            __context__ . SourceCodeLine = 437;
            // If UPARROW stays low for the full 10 hundredths of a second, UP_STOP_CallbackFn
            // sends the up-arrow release.
            CreateWait ( "UP_STOP" , 10 , UP_STOP_Callback ) ;
            } 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Runs when the UP_STOP Wait finishes without being cancelled. It sends the release meant only for
/// the up arrow, not the shared SimplRelease.
/// </summary>
public void UP_STOP_CallbackFn( object stateInfo )
{
    
        try
        {
            Crestron.Logos.SplusObjects.Wait __LocalWait__ = (Crestron.Logos.SplusObjects.Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            // The Wait is taken off the list before the release call, in the same order as the
            // other stop callbacks.
            __LocalWait__.RemoveFromList();
            
            
            __context__.SourceCodeLine = 439;
            SIMPLSHARPCOMPONENT.SimplReleaseUpArrow();
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        
            }

/// <summary>
/// Mirrors UPARROW_OnChange_22 for the down arrow, using the key name Down and a DOWN_STOP Wait.
/// </summary>
private object DOWNARROW_OnChange_23(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 446;
        CancelAllWait ( ) ; 
        __context__ . SourceCodeLine = 448;
        if ( Functions.TestForTrue  ( ( DOWNARROW  .Value)  ) ) 
            { 
            __context__ . SourceCodeLine = 450;
            SIMPLSHARPCOMPONENT . SimplArrowKey ( "Down" ) ; 
            } 
        
        else 
            { 
            __context__ . SourceCodeLine = 454;
            // This Wait is lost if any CancelAllWait runs before it finishes, for example when
            // another arrow changes within 0.1 second.
            CreateWait ( "DOWN_STOP" , 10 , DOWN_STOP_Callback ) ;
            } 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends the down-arrow release once DOWNARROW has stayed low for the full delay.
/// </summary>
public void DOWN_STOP_CallbackFn( object stateInfo )
{
    
        try
        {
            Crestron.Logos.SplusObjects.Wait __LocalWait__ = (Crestron.Logos.SplusObjects.Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            __LocalWait__.RemoveFromList();
            
            
            __context__.SourceCodeLine = 456;
            SIMPLSHARPCOMPONENT.SimplReleaseDownArrow();
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        
            }

/// <summary>
/// Mirrors UPARROW_OnChange_22 for the left arrow, using the key name Left and a LEFT_STOP Wait.
/// </summary>
private object LEFTARROW_OnChange_24(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 463;
        CancelAllWait ( ) ; 
        __context__ . SourceCodeLine = 465;
        if ( Functions.TestForTrue  ( ( LEFTARROW  .Value)  ) ) 
            { 
            __context__ . SourceCodeLine = 467;
            SIMPLSHARPCOMPONENT . SimplArrowKey ( "Left" ) ; 
            } 
        
        else 
            { 
            __context__ . SourceCodeLine = 471;
            CreateWait ( "LEFT_STOP" , 10 , LEFT_STOP_Callback ) ;
            } 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends the left-arrow release after an uncancelled LEFT_STOP Wait.
/// </summary>
public void LEFT_STOP_CallbackFn( object stateInfo )
{
    
        try
        {
            Crestron.Logos.SplusObjects.Wait __LocalWait__ = (Crestron.Logos.SplusObjects.Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            __LocalWait__.RemoveFromList();
            
            
            __context__.SourceCodeLine = 473;
            SIMPLSHARPCOMPONENT.SimplReleaseLeftArrow();
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        
            }

/// <summary>
/// Mirrors UPARROW_OnChange_22 for the right arrow, using the key name Right and a RIGHT_STOP Wait.
/// </summary>
private object RIGHTARROW_OnChange_25(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 480;
        CancelAllWait ( ) ; 
        __context__ . SourceCodeLine = 482;
        if ( Functions.TestForTrue  ( ( RIGHTARROW  .Value)  ) ) 
            { 
            __context__ . SourceCodeLine = 484;
            SIMPLSHARPCOMPONENT . SimplArrowKey ( "Right" ) ; 
            } 
        
        else 
            { 
            __context__ . SourceCodeLine = 488;
            CreateWait ( "RIGHT_STOP" , 10 , RIGHT_STOP_Callback ) ;
            } 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends the right-arrow release after an uncancelled RIGHT_STOP Wait.
/// </summary>
public void RIGHT_STOP_CallbackFn( object stateInfo )
{
    
        try
        {
            Crestron.Logos.SplusObjects.Wait __LocalWait__ = (Crestron.Logos.SplusObjects.Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            __LocalWait__.RemoveFromList();
            
            
            __context__.SourceCodeLine = 490;
            SIMPLSHARPCOMPONENT.SimplReleaseRightArrow();
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        
            }

/// <summary>
/// Select sends on push; its release handler sends the generic release.
/// </summary>
private object SELECT_OnPush_26(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 498;
        // Select has no hold and no delayed stop, so each press sends one SimplSelect call.
        SIMPLSHARPCOMPONENT.SimplSelect();
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Each keypad digit has its own push handler that passes its digit (0 to 9) as a ushort. Each
/// release sends the generic release.
/// </summary>
private object _0_OnPush_27(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 502;
        // The digit is passed as a number, not a character. For example, key 0 sends (ushort)0.
        SIMPLSHARPCOMPONENT.SimplKeypadNumber((ushort)0);
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object _1_OnPush_28(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 506;
        SIMPLSHARPCOMPONENT.SimplKeypadNumber((ushort)1);
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object _2_OnPush_29(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 510;
        SIMPLSHARPCOMPONENT.SimplKeypadNumber((ushort)2);
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object _3_OnPush_30(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 514;
        SIMPLSHARPCOMPONENT.SimplKeypadNumber((ushort)3);
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object _4_OnPush_31(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 518;
        SIMPLSHARPCOMPONENT.SimplKeypadNumber((ushort)4);
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object _5_OnPush_32(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 522;
        SIMPLSHARPCOMPONENT.SimplKeypadNumber((ushort)5);
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object _6_OnPush_33(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 526;
        SIMPLSHARPCOMPONENT.SimplKeypadNumber((ushort)6);
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object _7_OnPush_34(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 530;
        SIMPLSHARPCOMPONENT.SimplKeypadNumber((ushort)7);
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object _8_OnPush_35(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 534;
        SIMPLSHARPCOMPONENT.SimplKeypadNumber((ushort)8);
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object _9_OnPush_36(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 538;
        SIMPLSHARPCOMPONENT.SimplKeypadNumber((ushort)9);
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The pound, asterisk and backspace keys each call their own keypad method, not SimplKeypadNumber.
/// </summary>
private object KEYPADPOUND_OnPush_37(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 542;
        SIMPLSHARPCOMPONENT.SimplKeypadPound();
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Like pound, the asterisk key sends one call per press.
/// </summary>
private object KEYPADASTERISK_OnPush_38(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 546;
        SIMPLSHARPCOMPONENT.SimplKeypadAsterisk();
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Each backspace press sends a single SimplKeypadBackSpace call. Holding the key does not repeat
/// it.
/// </summary>
private object KEYPADBACKSPACE_OnPush_39(object __EventInfo__)
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 550;
        // This is the last push handler here, and it uses the same try, catch and finally pattern
        // as the rest.
        SIMPLSHARPCOMPONENT.SimplKeypadBackSpace();
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

}

}
