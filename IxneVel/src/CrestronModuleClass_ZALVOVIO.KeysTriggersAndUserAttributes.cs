/*
 * Connects the module's key, trigger and user-attribute inputs to the driver object
 * SIMPLSHARPCOMPONENT. A key's push handler calls that key's own driver member, and every release
 * handler calls the shared SimplRelease, so a key with both handlers makes two calls: its member,
 * then SimplRelease. The trigger inputs send a custom command by the name held for their slot, and
 * two inputs step the driver's custom-command page. The user-attribute handlers show ten rows at a
 * time, reading the driver's arrays at an index built from the page number in
 * USERATTRIBUTESCURRENTPAGENUM, the one piece of state they share. USERATTRIBUTEPAGE reads that
 * number, and USERATTRIBUTESHOWPAGE writes it after refilling the rows.
 */
#pragma warning disable CS0105,CS1701
using System;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
namespace IxneVel
{
    public partial class CrestronModuleClass_ZALVOVIO : SplusObject
    {
        
/// <summary>
/// Every handler has the same shape: it takes the event as object, does one piece of work inside
/// try, and returns this. PERIOD's push calls SimplPeriod with no argument, so which driver member
/// is called is the only thing that tells the driver which key was pressed.
/// </summary>
private object PERIOD_OnPush_40 ( object __EventInfo__ )

    { 
    // The cast sits before the try, so an event that is not a SignalEventArgs throws
    // InvalidCastException out of the handler without reaching ObjectCatchHandler or
    // ObjectFinallyHandler.
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    // An exception from the driver call is caught and passed to ObjectCatchHandler, so it does not
    // leave the handler. The finally block then runs whether or not the call threw.
    try
    {
        // The execution context comes from SplusThreadStartCode for this same event, and it has to
        // exist before SourceCodeLine can be set on it.
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        // SourceCodeLine is written before the driver call, so the value is already set if that
        // call throws.
        __context__.SourceCodeLine = 554;
        // The call is synchronous: the finally block and the return run only after SimplPeriod
        // returns or throws.
        SIMPLSHARPCOMPONENT . SimplPeriod ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    // The return value is the module itself in every case, including after a caught exception, so
    // a caller learns nothing about success from it.
    return this;
    
}

/// <summary>
/// DASH, like PERIOD, has its own driver member on push. Its release is DASH_OnRelease_62, which
/// calls SimplRelease.
/// </summary>
private object DASH_OnPush_41 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 558;
        SIMPLSHARPCOMPONENT . SimplDash ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// ENTER's push calls SimplEnter. Its release, ENTER_OnRelease_63, makes the same SimplRelease call
/// as every other release here.
/// </summary>
private object ENTER_OnPush_42 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 562;
        SIMPLSHARPCOMPONENT . SimplEnter ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Nothing in these handlers repeats while an input is held. The only calls are the one on push and
/// the one on release.
/// </summary>
private object CLEAR_OnPush_43 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 566;
        SIMPLSHARPCOMPONENT . SimplClear ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// EXIT calls SimplExit with no argument, so the key is identified only by which member is called.
/// </summary>
private object EXIT_OnPush_44 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 570;
        SIMPLSHARPCOMPONENT . SimplExit ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// HOME follows the same push pattern, calling SimplHome.
/// </summary>
private object HOME_OnPush_45 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 574;
        SIMPLSHARPCOMPONENT . SimplHome ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// MENU is the last navigation push before the release handlers. From SELECT_OnRelease_47 through
/// MENU_OnRelease_67, every handler calls SimplRelease.
/// </summary>
private object MENU_OnPush_46 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 578;
        SIMPLSHARPCOMPONENT . SimplMenu ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Select, the keypad keys and the other navigation keys end with the generic release, as the
/// power, mute and transport keys do.
/// </summary>
private object SELECT_OnRelease_47 ( object __EventInfo__ )

    { 
    // The body is the same as in every release handler: context, SourceCodeLine, SimplRelease.
    // Because SimplRelease takes no argument, the driver gets the same call whichever of these
    // keys was let go.
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 582;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Digit 0's release calls the shared SimplRelease, not a digit-specific member.
/// </summary>
private object _0_OnRelease_48 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 586;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Digits 1 to 9 repeat this body exactly; only the handler name and the SourceCodeLine value
/// differ. A change to digit release behaviour therefore has to be made in each handler alike.
/// </summary>
private object _1_OnRelease_49 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 590;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object _2_OnRelease_50 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 594;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object _3_OnRelease_51 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 598;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The digit releases hold no state, so they can arrive in any order or without a matching push,
/// and each one still makes exactly one SimplRelease call.
/// </summary>
private object _4_OnRelease_52 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 602;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object _5_OnRelease_53 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 606;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object _6_OnRelease_54 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 610;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object _7_OnRelease_55 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 614;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object _8_OnRelease_56 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 618;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Digit 9's release is the last of the ten digit releases.
/// </summary>
private object _9_OnRelease_57 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 622;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The pound, asterisk and backspace keys release through SimplRelease, just as the digits do.
/// </summary>
private object KEYPADPOUND_OnRelease_58 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 626;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object KEYPADASTERISK_OnRelease_59 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 630;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object KEYPADBACKSPACE_OnRelease_60 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 634;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// This pairs with PERIOD_OnPush_40: SimplPeriod is called on push and SimplRelease here.
/// </summary>
private object PERIOD_OnRelease_61 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 638;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// DASH_OnRelease_62 pairs with DASH_OnPush_41 in the same way.
/// </summary>
private object DASH_OnRelease_62 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 642;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object ENTER_OnRelease_63 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 646;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// CLEAR's push and release reach different members, SimplClear and SimplRelease, and share no data
/// between them.
/// </summary>
private object CLEAR_OnRelease_64 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 650;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object EXIT_OnRelease_65 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 654;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object HOME_OnRelease_66 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 658;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// This is the last of the navigation releases. SELECT, each digit, pound, asterisk, backspace,
/// PERIOD, DASH, ENTER, CLEAR, EXIT, HOME and MENU each have one release handler in this run.
/// </summary>
private object MENU_OnRelease_67 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 662;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The DVR and transport keys send their own command on push; their releases share SimplRelease.
/// </summary>
private object DVR_OnPush_68 ( object __EventInfo__ )

    { 
    // DVR's push and release share no state. An exception from SimplDvr is caught here, and
    // DVR_OnRelease_72 still calls SimplRelease when its own event comes.
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 666;
        SIMPLSHARPCOMPONENT . SimplDvr ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// LIVE calls SimplLive on push; its release is LIVE_OnRelease_73.
/// </summary>
private object LIVE_OnPush_69 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 670;
        SIMPLSHARPCOMPONENT . SimplLive ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// RECORD calls SimplRecord directly on push. Nothing here checks any state or asks for
/// confirmation first.
/// </summary>
private object RECORD_OnPush_70 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 674;
        SIMPLSHARPCOMPONENT . SimplRecord ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// SPEEDSLOW calls SimplSpeedSlow on push; its release is SPEEDSLOW_OnRelease_75.
/// </summary>
private object SPEEDSLOW_OnPush_71 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 678;
        SIMPLSHARPCOMPONENT . SimplSpeedSlow ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The releases for DVR, LIVE, RECORD and SPEEDSLOW follow in the same order as their pushes, and
/// each calls SimplRelease.
/// </summary>
private object DVR_OnRelease_72 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 682;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object LIVE_OnRelease_73 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 686;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object RECORD_OnRelease_74 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 690;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object SPEEDSLOW_OnRelease_75 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 694;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Each scan and skip key has its own member. FORWARDSCAN and REVERSESCAN call SimplForwardScan and
/// SimplReverseScan; FORWARDSKIP and REVERSESKIP call SimplForwardSkip and SimplReverseSkip.
/// </summary>
private object FORWARDSCAN_OnPush_76 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 698;
        SIMPLSHARPCOMPONENT . SimplForwardScan ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object REVERSESCAN_OnPush_77 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 702;
        SIMPLSHARPCOMPONENT . SimplReverseScan ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// PLAY calls SimplPlay on push; its release is PLAY_OnRelease_90.
/// </summary>
private object PLAY_OnPush_78 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 706;
        SIMPLSHARPCOMPONENT . SimplPlay ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// PAUSE calls SimplPause on push; its release is PAUSE_OnRelease_91.
/// </summary>
private object PAUSE_OnPush_79 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 710;
        SIMPLSHARPCOMPONENT . SimplPause ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// STOP calls SimplStop and, like the others, passes no argument.
/// </summary>
private object STOP_OnPush_80 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 714;
        SIMPLSHARPCOMPONENT . SimplStop ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// FORWARDSKIP and REVERSESKIP are each a single call on push.
/// </summary>
private object FORWARDSKIP_OnPush_81 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 718;
        SIMPLSHARPCOMPONENT . SimplForwardSkip ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object REVERSESKIP_OnPush_82 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 722;
        SIMPLSHARPCOMPONENT . SimplReverseSkip ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// REPEAT calls SimplRepeat once per push. Nothing here tracks whether repeat is on or off.
/// </summary>
private object REPEAT_OnPush_83 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 726;
        SIMPLSHARPCOMPONENT . SimplRepeat ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The handler is named RETURNCOMMAND while the driver member is SimplReturn. Searching for either
/// name alone will not find both.
/// </summary>
private object RETURNCOMMAND_OnPush_84 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 730;
        SIMPLSHARPCOMPONENT . SimplReturn ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// BACK calls SimplBack, a separate member from EXIT's SimplExit and RETURNCOMMAND's SimplReturn.
/// </summary>
private object BACK_OnPush_85 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 734;
        SIMPLSHARPCOMPONENT . SimplBack ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// PLAYPAUSE has its own member, SimplPlayPause, separate from SimplPlay and SimplPause, so the
/// toggle is not built here out of those two calls.
/// </summary>
private object PLAYPAUSE_OnPush_86 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 738;
        SIMPLSHARPCOMPONENT . SimplPlayPause ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// OPTIONS calls SimplOptions on push.
/// </summary>
private object OPTIONS_OnPush_87 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 742;
        SIMPLSHARPCOMPONENT . SimplOptions ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// A release after a scan push calls SimplRelease, the same call that follows a PLAY or PAUSE push.
/// </summary>
private object FORWARDSCAN_OnRelease_88 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 746;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object REVERSESCAN_OnRelease_89 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 750;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object PLAY_OnRelease_90 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 754;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// PAUSE's release ends this run of transport releases.
/// </summary>
private object PAUSE_OnRelease_91 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 758;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The colour keys go through one driver member that takes the colour's name, as the letters do.
/// </summary>
private object D_OnPush_131 ( object __EventInfo__ )

    { 
    // The string "D" passed to SimplLetterButton is the only thing that tells the driver which
    // letter was pressed.
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1011;
        SIMPLSHARPCOMPONENT . SimplLetterButton ( "D") ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// SimplColorButton receives the colour's name with an initial capital, "Red". Nothing here maps or
/// checks the string, so its spelling and case go to the driver unchanged.
/// </summary>
private object RED_OnPush_132 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1015;
        SIMPLSHARPCOMPONENT . SimplColorButton ( "Red") ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// GREEN passes "Green" to the same member as RED.
/// </summary>
private object GREEN_OnPush_133 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1019;
        SIMPLSHARPCOMPONENT . SimplColorButton ( "Green") ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// BLUE passes "Blue".
/// </summary>
private object BLUE_OnPush_134 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1023;
        SIMPLSHARPCOMPONENT . SimplColorButton ( "Blue") ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// YELLOW passes "Yellow", the last of the four colour strings.
/// </summary>
private object YELLOW_OnPush_135 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1027;
        SIMPLSHARPCOMPONENT . SimplColorButton ( "Yellow") ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The release of all four colour keys; it takes no colour, as SimplRelease stops whichever key is held.
/// </summary>
private object RED_OnRelease_136 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1031;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// FAVORITE calls SimplFavorite on push; its release is FAVORITE_OnRelease_149.
/// </summary>
private object FAVORITE_OnPush_137 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1035;
        SIMPLSHARPCOMPONENT . SimplFavorite ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// INFO calls SimplInfo on push; its release is INFO_OnRelease_150.
/// </summary>
private object INFO_OnPush_138 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1039;
        SIMPLSHARPCOMPONENT . SimplInfo ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// LAST calls SimplLast on push; its release is LAST_OnRelease_151.
/// </summary>
private object LAST_OnPush_139 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1043;
        SIMPLSHARPCOMPONENT . SimplLast ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// REPLAY calls SimplReplay on push; its release is REPLAY_OnRelease_152.
/// </summary>
private object REPLAY_OnPush_140 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1047;
        SIMPLSHARPCOMPONENT . SimplReplay ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// THUMBSUP and THUMBSDOWN have separate members, SimplThumbsUp and SimplThumbsDown, and separate
/// releases.
/// </summary>
private object THUMBSUP_OnPush_141 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1051;
        SIMPLSHARPCOMPONENT . SimplThumbsUp ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object THUMBSDOWN_OnPush_142 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1055;
        SIMPLSHARPCOMPONENT . SimplThumbsDown ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// ONDEMAND's push calls SimplOnDemand, and its release follows directly after it.
/// </summary>
private object ONDEMAND_OnPush_143 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1059;
        SIMPLSHARPCOMPONENT . SimplOnDemand ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// ONDEMAND's release calls SimplRelease.
/// </summary>
private object ONDEMAND_OnRelease_144 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1063;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The letters release through SimplRelease. A letter's push carries its letter string to
/// SimplLetterButton, while its release carries nothing.
/// </summary>
private object A_OnRelease_145 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1067;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object B_OnRelease_146 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1071;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object C_OnRelease_147 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1075;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// D's release pairs with D_OnPush_131.
/// </summary>
private object D_OnRelease_148 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1079;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The releases from FAVORITE to THUMBSDOWN follow the same order as their pushes above.
/// </summary>
private object FAVORITE_OnRelease_149 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1083;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object INFO_OnRelease_150 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1087;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object LAST_OnRelease_151 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1091;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object REPLAY_OnRelease_152 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1095;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

private object THUMBSUP_OnRelease_153 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1099;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// THUMBSDOWN's release is the last of the key releases before the trigger handlers.
/// </summary>
private object THUMBSDOWN_OnRelease_154 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1103;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// All ten trigger inputs share this handler. The array index of the input that fired names the
/// slot, and the command sent is the name CUSTOMCOMMANDCALLBACK put in CMDNAMEIN for that slot.
/// </summary>
private object TRIGGERCOMMAND_OnPush_155 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    ushort I = 0;
    
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1111;
        // GetLastModifiedArrayIndex gives the index of the TRIGGERCOMMAND input that raised this
        // event, so this one handler serves every slot.
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 1112;
        SIMPLSHARPCOMPONENT . SimplSendCustomCommandByName ( CMDNAMEIN [ (I - 1) ] .ToString ( ) ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Every trigger release calls SimplRelease without the slot. Only the push reads I.
/// </summary>
private object TRIGGERCOMMAND_OnRelease_156 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1116;
        SIMPLSHARPCOMPONENT . SimplRelease ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Steps the driver's custom-command page; the driver reports the new page back through
/// DriverCustomCommandCallback.
/// </summary>
private object CMDGROUPUP_OnPush_157 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1121;
        // No page number is kept or checked in this handler. Any bounds on the custom-command page
        // are not enforced here, and the new page is not returned through this handler.
        SIMPLSHARPCOMPONENT . SimplCustomCommandPageUp ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// This mirrors CMDGROUPUP_OnPush_157, calling SimplCustomCommandPageDown instead.
/// </summary>
private object CMDGROUPDOWN_OnPush_158 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1125;
        SIMPLSHARPCOMPONENT . SimplCustomCommandPageDown ( ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Hands row n's value to the driver for the attribute shown in that row on the current page. The
/// row's data type picks its string, analog or digital input.
/// </summary>
private object USERATTRIBUTE_SENDITIN_OnPush_159 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    ushort I = 0;
    
    ushort INDEX = 0;
    
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1131;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 1132;
        // INDEX turns page and row into a position in the driver's flat attribute arrays, ten per
        // page. On page 2, row 3 gives ((2 - 1) * 10 + 3) - 1 = 12, and page 1, row 1 gives 0.
        // USERATTRIBUTEPAGE returns at least 1, so the page term never goes below zero.
        // USERATTRIBUTESHOWPAGE uses the same formula, which is what sends a row's value to the
        // attribute that row displays.
        INDEX = (ushort) ( (((USERATTRIBUTEPAGE( ) - 1) * 10) + I) - 1 ) ; 
        __context__.SourceCodeLine = 1133;
        // The row's data type comes from USERATTRIBUTE_DATATYPE[I], which USERATTRIBUTESHOWPAGE
        // writes from the same INDEX, so the branch chosen matches the attribute the value is sent
        // to.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (USERATTRIBUTE_DATATYPE[ I ] .Value == USERATTRIBUTE_DATATYPE_ANALOG))  ) ) 
            { 
            __context__.SourceCodeLine = 1135;
            // The analog value is passed as an unsigned 16-bit number, so the driver receives a
            // value from 0 to 65535.
            SIMPLSHARPCOMPONENT . SimplSetUserAttributeNumber ( INDEX , (ushort)( USERATTRIBUTE_ANALOGVALUE[ I ] .UshortValue ) ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 1137;
            // Digital is tested second. A data type that is neither 1 nor 2, including 0, falls
            // through to the string branch.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (USERATTRIBUTE_DATATYPE[ I ] .Value == USERATTRIBUTE_DATATYPE_DIGITAL))  ) ) 
                { 
                __context__.SourceCodeLine = 1139;
                // The digital input's Value is passed as a ushort to the Boolean setter, so the
                // driver receives a number rather than a bool.
                SIMPLSHARPCOMPONENT . SimplSetUserAttributeBoolean ( INDEX , (ushort)( USERATTRIBUTE_DIGITALVALUE[ I ] .Value ) ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 1143;
                // The string value is read with ToString and sent as it stands. An empty input is
                // sent as an empty string rather than skipped.
                SIMPLSHARPCOMPONENT . SimplSetUserAttributeString ( INDEX , USERATTRIBUTE_STRINGVALUE[ I ] .ToString ( ) ) ; 
                } 
            
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Moves to the next user-attribute page, up to USERATTRIBUTENUMPAGES, and refills the ten rows.
/// </summary>
private object USERATTRIBUTENEXTPAGE_OnPush_160 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1152;
        // The page moves forward only while the current page is below USERATTRIBUTENUMPAGES. With
        // 3 pages, a push on page 3 does nothing, and if the count is 0 or 1, no push ever
        // advances the page.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (USERATTRIBUTEPAGE( ) < USERATTRIBUTENUMPAGES.Value))  ) ) 
            { 
            __context__.SourceCodeLine = 1154;
            // USERATTRIBUTESHOWPAGE receives page + 1 and stores it, so the next push compares
            // against the new page. Because the current page is at least 1, the page passed here
            // is at least 2.
            USERATTRIBUTESHOWPAGE ( __context__ , (ushort)( USERATTRIBUTEPAGE( ) + 1 ) ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Moves to the previous user-attribute page, down to page 1, and refills the ten rows.
/// </summary>
private object USERATTRIBUTEPREVPAGE_OnPush_161 ( object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1162;
        // The lower bound is page 1. A stored 0, which reads as page 1, also fails this test, so
        // nothing happens.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (USERATTRIBUTEPAGE( ) > 1))  ) ) 
            { 
            __context__.SourceCodeLine = 1164;
            // The page passed here is at least 1, so USERATTRIBUTESHOWPAGE never receives 0, which
            // would push its index formula below zero.
            USERATTRIBUTESHOWPAGE ( __context__ , (ushort)( USERATTRIBUTEPAGE( ) - 1 ) ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The data types of USERATTRIBUTE_DATATYPE that take the analog or the digital value; any other
/// type takes the string value.
/// </summary>
const ushort USERATTRIBUTE_DATATYPE_ANALOG = 1;
const ushort USERATTRIBUTE_DATATYPE_DIGITAL = 2;

/// <summary>
/// The page shown. BASICINFORMATIONCALLBACK shows page 1 without setting the page number, so 0
/// counts as page 1.
/// </summary>
private ushort USERATTRIBUTEPAGE ( )
    {
    // A stored 0 and a stored 1 both read as page 1. Any other stored value is returned unchanged,
    // even one above USERATTRIBUTENUMPAGES.
    return (ushort) ( (USERATTRIBUTESCURRENTPAGENUM.Value == 0) ? 1 : USERATTRIBUTESCURRENTPAGENUM.Value ) ;
    }

/// <summary>
/// Fills the ten rows from the driver's arrays at the given page, as BASICINFORMATIONCALLBACK
/// fills page 1, and reports the page.
/// </summary>
private void USERATTRIBUTESHOWPAGE ( SplusExecutionContext __context__ , ushort PAGE )
    { 
    ushort I = 0;
    
    ushort INDEX = 0;
    
    __context__.SourceCodeLine = 1172;
    for ( I  = (ushort) ( 1 ) ; I  <= 10 ; I  += (ushort) ( 1 ) ) 
        { 
        __context__.SourceCodeLine = 1174;
        // On page 3, the loop covers driver indices 20 to 29: row 1 gives ((3 - 1) * 10 + 1) - 1 =
        // 20, and row 10 gives 29. Each driver array read below therefore needs at least PAGE * 10
        // entries for the page to be filled.
        INDEX = (ushort) ( (((PAGE - 1) * 10) + I) - 1 ) ; 
        __context__.SourceCodeLine = 1175;
        // Each row reads the same INDEX from all seven driver arrays, so its availability, label,
        // description, types and flags all describe one attribute.
        USERATTRIBUTE_ISAVAILABLE [ I] . Value = (ushort) ( SIMPLSHARPCOMPONENT.UserAttributeIsAvailable[ INDEX ] ) ; 
        __context__.SourceCodeLine = 1176;
        // Labels and descriptions are strings set with UpdateValue, while the numeric fields are
        // set through Value with a ushort cast.
        USERATTRIBUTE_LABEL [ I]  .UpdateValue ( SIMPLSHARPCOMPONENT . UserAttributeLabels[ INDEX ]  ) ; 
        __context__.SourceCodeLine = 1177;
        USERATTRIBUTE_DESCRIPTION [ I]  .UpdateValue ( SIMPLSHARPCOMPONENT . UserAttributeDescriptions[ INDEX ]  ) ; 
        __context__.SourceCodeLine = 1178;
        // USERATTRIBUTE_TYPE and USERATTRIBUTE_DATATYPE are separate fields. The send handler
        // branches only on the data type.
        USERATTRIBUTE_TYPE [ I] . Value = (ushort) ( SIMPLSHARPCOMPONENT.UserAttributeTypes[ INDEX ] ) ; 
        __context__.SourceCodeLine = 1179;
        USERATTRIBUTE_DATATYPE [ I] . Value = (ushort) ( SIMPLSHARPCOMPONENT.UserAttributeDataTypes[ INDEX ] ) ; 
        __context__.SourceCodeLine = 1180;
        USERATTRIBUTE_ISPERSISTENT [ I] . Value = (ushort) ( SIMPLSHARPCOMPONENT.UserAttributeIsPersistent[ INDEX ] ) ; 
        __context__.SourceCodeLine = 1181;
        USERATTRIBUTE_REQUIREDFORCONNECTION [ I] . Value = (ushort) ( SIMPLSHARPCOMPONENT.UserAttributeRequiredForConnection[ INDEX ] ) ; 
        __context__.SourceCodeLine = 1172;
        } 
    
    __context__.SourceCodeLine = 1183;
    // The page number is stored only after all ten rows are written, so USERATTRIBUTEPAGE still
    // returns the old page while the loop runs. If a driver array read throws partway through, the
    // stored page stays unchanged even though some rows already show the new page's attributes.
    USERATTRIBUTESCURRENTPAGENUM.Value = PAGE ; 
    
    }


}
}
