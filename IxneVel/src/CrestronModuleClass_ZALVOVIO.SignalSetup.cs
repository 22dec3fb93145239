/*
 * Builds the module's signal surface when the SplusObject framework calls LogosSplusInitialize. It
 * creates the digital, analog and string inputs and outputs, the receive buffer, four parameters
 * and a set of working strings. Each signal is bound to a join number and added to the base
 * class's matching list under that same number. Groups of ten joins become InOutArray objects
 * addressed 1 to 10 over ten consecutive numbers. Once every field exists, ten wait callbacks are
 * built, change handlers are attached to the inputs, and the NVRAM object created near the top is
 * populated and published last.
 */
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Crestron.SimplSharp.CrestronLogger;
using Amib.Threading;

namespace IxneVel
{
    public partial class CrestronModuleClass_ZALVOVIO : SplusObject
    {
        /// <summary>
        /// The body is strictly sequential. Every handler registration near the end reads a signal
        /// field that an earlier statement assigned. Moving a registration above the statement that
        /// creates its signal would dereference a null field and throw a NullReferenceException.
        /// New signals therefore go in the creation block, and their handlers go after it.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            // The socket info is built with the argument 1 and this module as owner. Only its
            // ResolveHostName member is used. The local is not stored in any field, so nothing
            // else in this method keeps a reference to it.
            SocketInfo __socketinfo__ = new SocketInfo( 1, this );
            // Hands that resolver to InitialParametersClass before any signal exists, so it is in
            // place by the time anything below runs.
            InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
            // The NVRAM wrapper is created here. It is not populated or assigned to NVRAM until
            // the last two statements, after every signal and handler has been set up.
            _SplusNVRAM = new SplusNVRAM( this );
            // This is a working string of up to 200 characters in the inherited string encoding.
            // It is not a join: it is never added to any signal list and no handler is attached to
            // it.
            _DRIVERFILENAME  = new Crestron.Logos.SplusObjects.CrestronString( InheritedStringEncoding, 200, this );
            // These are eleven working strings, indexed 0 through 10, each limited to 200
            // characters. This is a plain zero-based C# array, unlike the ten-element InOutArray
            // joins below that are addressed 1 to 10. The loop fills all eleven slots, so none is
            // left null.
            CMDNAMEIN  = new Crestron.Logos.SplusObjects.CrestronString[ 11 ];
            for( uint i = 0; i < 11; i++ )
                CMDNAMEIN [i] = new Crestron.Logos.SplusObjects.CrestronString( InheritedStringEncoding, 200, this );
            // Digital input joins 0 through 79 use literal numbers. Each signal goes into
            // m_DigitalInputList under the same number it was constructed with, and that pairing
            // holds for every signal in this method. For example, INITIALIZE is join 0 with key 0,
            // and ONDEMAND ends the literal run at 79. Inserting a join means renumbering every
            // later literal on both lines of each pair.
            INITIALIZE = new Crestron.Logos.SplusObjects.DigitalInput( 0, this );
            m_DigitalInputList.Add( 0, INITIALIZE );
            
            // No change handler is attached to CECINITIALIZE in this method. Unlike INITIALIZE at
            // join 0, it only exists as a join here.
            CECINITIALIZE = new Crestron.Logos.SplusObjects.DigitalInput( 1, this );
            m_DigitalInputList.Add( 1, CECINITIALIZE );
            
            // Joins 2 to 4 form the power group. Each of POWERON, POWEROFF and POWERTOGGLE later
            // gets its own push handler and its own release handler, so the rising and falling
            // edges are handled separately.
            POWERON = new Crestron.Logos.SplusObjects.DigitalInput( 2, this );
            m_DigitalInputList.Add( 2, POWERON );
            
            POWEROFF = new Crestron.Logos.SplusObjects.DigitalInput( 3, this );
            m_DigitalInputList.Add( 3, POWEROFF );
            
            POWERTOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( 4, this );
            m_DigitalInputList.Add( 4, POWERTOGGLE );
            
            // Joins 5 to 7 form the mute group. Like the power group, each input receives a
            // separate push handler and release handler further down.
            MUTEON = new Crestron.Logos.SplusObjects.DigitalInput( 5, this );
            m_DigitalInputList.Add( 5, MUTEON );
            
            MUTEOFF = new Crestron.Logos.SplusObjects.DigitalInput( 6, this );
            m_DigitalInputList.Add( 6, MUTEOFF );
            
            MUTETOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( 7, this );
            m_DigitalInputList.Add( 7, MUTETOGGLE );
            
            // VOLUMEUP (8) and VOLUMEDOWN (9) are wired differently from most buttons. Each gets
            // one OnDigitalChange handler, so both edges reach the same method. They also have
            // matching VOLUMEUP_STOP and VOLUMEDOWN_STOP wait callbacks built below.
            VOLUMEUP = new Crestron.Logos.SplusObjects.DigitalInput( 8, this );
            m_DigitalInputList.Add( 8, VOLUMEUP );
            
            VOLUMEDOWN = new Crestron.Logos.SplusObjects.DigitalInput( 9, this );
            m_DigitalInputList.Add( 9, VOLUMEDOWN );
            
            // Join 10 gets a push handler and a release handler. The serial input VOICE_SENDVOICE,
            // at string input 10, has its own change handler registered separately.
            VOICE_DOSENDVOICE = new Crestron.Logos.SplusObjects.DigitalInput( 10, this );
            m_DigitalInputList.Add( 10, VOICE_DOSENDVOICE );
            
            // The four arrows, joins 11 to 14, use OnDigitalChange handlers like the volume pair.
            // Each has a matching UP, DOWN, LEFT or RIGHT stop wait callback.
            UPARROW = new Crestron.Logos.SplusObjects.DigitalInput( 11, this );
            m_DigitalInputList.Add( 11, UPARROW );
            
            DOWNARROW = new Crestron.Logos.SplusObjects.DigitalInput( 12, this );
            m_DigitalInputList.Add( 12, DOWNARROW );
            
            LEFTARROW = new Crestron.Logos.SplusObjects.DigitalInput( 13, this );
            m_DigitalInputList.Add( 13, LEFTARROW );
            
            RIGHTARROW = new Crestron.Logos.SplusObjects.DigitalInput( 14, this );
            m_DigitalInputList.Add( 14, RIGHTARROW );
            
            // SELECT at 15 goes back to the push and release pattern used by most buttons.
            SELECT = new Crestron.Logos.SplusObjects.DigitalInput( 15, this );
            m_DigitalInputList.Add( 15, SELECT );
            
            // The digit keys occupy joins 16 to 25 in order, so digit n sits at 16 + n. For
            // example, _7 is join 23. Each digit later receives its own push handler and its own
            // release handler.
            _0 = new Crestron.Logos.SplusObjects.DigitalInput( 16, this );
            m_DigitalInputList.Add( 16, _0 );
            
            _1 = new Crestron.Logos.SplusObjects.DigitalInput( 17, this );
            m_DigitalInputList.Add( 17, _1 );
            
            _2 = new Crestron.Logos.SplusObjects.DigitalInput( 18, this );
            m_DigitalInputList.Add( 18, _2 );
            
            _3 = new Crestron.Logos.SplusObjects.DigitalInput( 19, this );
            m_DigitalInputList.Add( 19, _3 );
            
            _4 = new Crestron.Logos.SplusObjects.DigitalInput( 20, this );
            m_DigitalInputList.Add( 20, _4 );
            
            _5 = new Crestron.Logos.SplusObjects.DigitalInput( 21, this );
            m_DigitalInputList.Add( 21, _5 );
            
            _6 = new Crestron.Logos.SplusObjects.DigitalInput( 22, this );
            m_DigitalInputList.Add( 22, _6 );
            
            _7 = new Crestron.Logos.SplusObjects.DigitalInput( 23, this );
            m_DigitalInputList.Add( 23, _7 );
            
            _8 = new Crestron.Logos.SplusObjects.DigitalInput( 24, this );
            m_DigitalInputList.Add( 24, _8 );
            
            _9 = new Crestron.Logos.SplusObjects.DigitalInput( 25, this );
            m_DigitalInputList.Add( 25, _9 );
            
            // Joins 26 to 38 (pound, asterisk, backspace, period, dash, enter, clear, exit, home,
            // menu, DVR, live, record) each get separate push and release handlers in the
            // registration block below.
            KEYPADPOUND = new Crestron.Logos.SplusObjects.DigitalInput( 26, this );
            m_DigitalInputList.Add( 26, KEYPADPOUND );
            
            KEYPADASTERISK = new Crestron.Logos.SplusObjects.DigitalInput( 27, this );
            m_DigitalInputList.Add( 27, KEYPADASTERISK );
            
            KEYPADBACKSPACE = new Crestron.Logos.SplusObjects.DigitalInput( 28, this );
            m_DigitalInputList.Add( 28, KEYPADBACKSPACE );
            
            PERIOD = new Crestron.Logos.SplusObjects.DigitalInput( 29, this );
            m_DigitalInputList.Add( 29, PERIOD );
            
            DASH = new Crestron.Logos.SplusObjects.DigitalInput( 30, this );
            m_DigitalInputList.Add( 30, DASH );
            
            ENTER = new Crestron.Logos.SplusObjects.DigitalInput( 31, this );
            m_DigitalInputList.Add( 31, ENTER );
            
            CLEAR = new Crestron.Logos.SplusObjects.DigitalInput( 32, this );
            m_DigitalInputList.Add( 32, CLEAR );
            
            EXIT = new Crestron.Logos.SplusObjects.DigitalInput( 33, this );
            m_DigitalInputList.Add( 33, EXIT );
            
            HOME = new Crestron.Logos.SplusObjects.DigitalInput( 34, this );
            m_DigitalInputList.Add( 34, HOME );
            
            MENU = new Crestron.Logos.SplusObjects.DigitalInput( 35, this );
            m_DigitalInputList.Add( 35, MENU );
            
            DVR = new Crestron.Logos.SplusObjects.DigitalInput( 36, this );
            m_DigitalInputList.Add( 36, DVR );
            
            LIVE = new Crestron.Logos.SplusObjects.DigitalInput( 37, this );
            m_DigitalInputList.Add( 37, LIVE );
            
            RECORD = new Crestron.Logos.SplusObjects.DigitalInput( 38, this );
            m_DigitalInputList.Add( 38, RECORD );
            
            // Joins 39 to 51 cover the transport and navigation buttons from SPEEDSLOW through
            // OPTIONS. Each has a push handler and a release handler registered further down.
            SPEEDSLOW = new Crestron.Logos.SplusObjects.DigitalInput( 39, this );
            m_DigitalInputList.Add( 39, SPEEDSLOW );
            
            FORWARDSCAN = new Crestron.Logos.SplusObjects.DigitalInput( 40, this );
            m_DigitalInputList.Add( 40, FORWARDSCAN );
            
            REVERSESCAN = new Crestron.Logos.SplusObjects.DigitalInput( 41, this );
            m_DigitalInputList.Add( 41, REVERSESCAN );
            
            PLAY = new Crestron.Logos.SplusObjects.DigitalInput( 42, this );
            m_DigitalInputList.Add( 42, PLAY );
            
            PAUSE = new Crestron.Logos.SplusObjects.DigitalInput( 43, this );
            m_DigitalInputList.Add( 43, PAUSE );
            
            STOP = new Crestron.Logos.SplusObjects.DigitalInput( 44, this );
            m_DigitalInputList.Add( 44, STOP );
            
            FORWARDSKIP = new Crestron.Logos.SplusObjects.DigitalInput( 45, this );
            m_DigitalInputList.Add( 45, FORWARDSKIP );
            
            REVERSESKIP = new Crestron.Logos.SplusObjects.DigitalInput( 46, this );
            m_DigitalInputList.Add( 46, REVERSESKIP );
            
            REPEAT = new Crestron.Logos.SplusObjects.DigitalInput( 47, this );
            m_DigitalInputList.Add( 47, REPEAT );
            
            RETURNCOMMAND = new Crestron.Logos.SplusObjects.DigitalInput( 48, this );
            m_DigitalInputList.Add( 48, RETURNCOMMAND );
            
            BACK = new Crestron.Logos.SplusObjects.DigitalInput( 49, this );
            m_DigitalInputList.Add( 49, BACK );
            
            PLAYPAUSE = new Crestron.Logos.SplusObjects.DigitalInput( 50, this );
            m_DigitalInputList.Add( 50, PLAYPAUSE );
            
            OPTIONS = new Crestron.Logos.SplusObjects.DigitalInput( 51, this );
            m_DigitalInputList.Add( 51, OPTIONS );
            
            // CHANNELDOWN (52), CHANNELUP (53), PAGEDOWN (55) and PAGEUP (56) use OnDigitalChange
            // handlers and have stop wait callbacks. GUIDE (54), between them, uses the push and
            // release pattern instead.
            CHANNELDOWN = new Crestron.Logos.SplusObjects.DigitalInput( 52, this );
            m_DigitalInputList.Add( 52, CHANNELDOWN );
            
            CHANNELUP = new Crestron.Logos.SplusObjects.DigitalInput( 53, this );
            m_DigitalInputList.Add( 53, CHANNELUP );
            
            GUIDE = new Crestron.Logos.SplusObjects.DigitalInput( 54, this );
            m_DigitalInputList.Add( 54, GUIDE );
            
            PAGEDOWN = new Crestron.Logos.SplusObjects.DigitalInput( 55, this );
            m_DigitalInputList.Add( 55, PAGEDOWN );
            
            PAGEUP = new Crestron.Logos.SplusObjects.DigitalInput( 56, this );
            m_DigitalInputList.Add( 56, PAGEUP );
            
            // Join 57 has push and release handlers. It sits beside the analog inputs 12 to 14
            // that carry the set-channel timing values.
            SETCHANNEL_SENDENTERAFTERSEQUENCE = new Crestron.Logos.SplusObjects.DigitalInput( 57, this );
            m_DigitalInputList.Add( 57, SETCHANNEL_SENDENTERAFTERSEQUENCE );
            
            // Joins 58 to 64 hold ENABLERXOUT, the connection commands and the three logging
            // switches. CONNECT, DISCONNECT and RECONNECT receive push handlers only, while the
            // three logging switches also receive release handlers.
            ENABLERXOUT = new Crestron.Logos.SplusObjects.DigitalInput( 58, this );
            m_DigitalInputList.Add( 58, ENABLERXOUT );
            
            CONNECT = new Crestron.Logos.SplusObjects.DigitalInput( 59, this );
            m_DigitalInputList.Add( 59, CONNECT );
            
            DISCONNECT = new Crestron.Logos.SplusObjects.DigitalInput( 60, this );
            m_DigitalInputList.Add( 60, DISCONNECT );
            
            RECONNECT = new Crestron.Logos.SplusObjects.DigitalInput( 61, this );
            m_DigitalInputList.Add( 61, RECONNECT );
            
            ENABLELOGGING = new Crestron.Logos.SplusObjects.DigitalInput( 62, this );
            m_DigitalInputList.Add( 62, ENABLELOGGING );
            
            ENABLETXDEBUG = new Crestron.Logos.SplusObjects.DigitalInput( 63, this );
            m_DigitalInputList.Add( 63, ENABLETXDEBUG );
            
            ENABLERXDEBUG = new Crestron.Logos.SplusObjects.DigitalInput( 64, this );
            m_DigitalInputList.Add( 64, ENABLERXDEBUG );
            
            // Joins 65 to 79 are the lettered, coloured and extra function keys. Each of them gets
            // both a push handler and a release handler below.
            A = new Crestron.Logos.SplusObjects.DigitalInput( 65, this );
            m_DigitalInputList.Add( 65, A );
            
            B = new Crestron.Logos.SplusObjects.DigitalInput( 66, this );
            m_DigitalInputList.Add( 66, B );
            
            C = new Crestron.Logos.SplusObjects.DigitalInput( 67, this );
            m_DigitalInputList.Add( 67, C );
            
            D = new Crestron.Logos.SplusObjects.DigitalInput( 68, this );
            m_DigitalInputList.Add( 68, D );
            
            RED = new Crestron.Logos.SplusObjects.DigitalInput( 69, this );
            m_DigitalInputList.Add( 69, RED );
            
            GREEN = new Crestron.Logos.SplusObjects.DigitalInput( 70, this );
            m_DigitalInputList.Add( 70, GREEN );
            
            BLUE = new Crestron.Logos.SplusObjects.DigitalInput( 71, this );
            m_DigitalInputList.Add( 71, BLUE );
            
            YELLOW = new Crestron.Logos.SplusObjects.DigitalInput( 72, this );
            m_DigitalInputList.Add( 72, YELLOW );
            
            FAVORITE = new Crestron.Logos.SplusObjects.DigitalInput( 73, this );
            m_DigitalInputList.Add( 73, FAVORITE );
            
            INFO = new Crestron.Logos.SplusObjects.DigitalInput( 74, this );
            m_DigitalInputList.Add( 74, INFO );
            
            LAST = new Crestron.Logos.SplusObjects.DigitalInput( 75, this );
            m_DigitalInputList.Add( 75, LAST );
            
            REPLAY = new Crestron.Logos.SplusObjects.DigitalInput( 76, this );
            m_DigitalInputList.Add( 76, REPLAY );
            
            THUMBSUP = new Crestron.Logos.SplusObjects.DigitalInput( 77, this );
            m_DigitalInputList.Add( 77, THUMBSUP );
            
            THUMBSDOWN = new Crestron.Logos.SplusObjects.DigitalInput( 78, this );
            m_DigitalInputList.Add( 78, THUMBSDOWN );
            
            ONDEMAND = new Crestron.Logos.SplusObjects.DigitalInput( 79, this );
            m_DigitalInputList.Add( 79, ONDEMAND );
            
            // From here on, digital input numbers come from named constants rather than literals.
            // Each constant is used both as the join number and as the list key, so changing a
            // constant moves both together.
            CMDGROUPUP = new Crestron.Logos.SplusObjects.DigitalInput( CMDGROUPUP__DigitalInput__, this );
            m_DigitalInputList.Add( CMDGROUPUP__DigitalInput__, CMDGROUPUP );
            
            CMDGROUPDOWN = new Crestron.Logos.SplusObjects.DigitalInput( CMDGROUPDOWN__DigitalInput__, this );
            m_DigitalInputList.Add( CMDGROUPDOWN__DigitalInput__, CMDGROUPDOWN );
            
            USERATTRIBUTENEXTPAGE = new Crestron.Logos.SplusObjects.DigitalInput( USERATTRIBUTENEXTPAGE__DigitalInput__, this );
            m_DigitalInputList.Add( USERATTRIBUTENEXTPAGE__DigitalInput__, USERATTRIBUTENEXTPAGE );
            
            USERATTRIBUTEPREVPAGE = new Crestron.Logos.SplusObjects.DigitalInput( USERATTRIBUTEPREVPAGE__DigitalInput__, this );
            m_DigitalInputList.Add( USERATTRIBUTEPREVPAGE__DigitalInput__, USERATTRIBUTEPREVPAGE );
            
            // TRIGGERCOMMAND holds ten digital inputs at consecutive joins starting from
            // TRIGGERCOMMAND__DigitalInput__. Loop index i runs from 0 to 9 and puts join base + i
            // into element i + 1. So TRIGGERCOMMAND[1] is base + 0 and TRIGGERCOMMAND[10] is base
            // + 9. The middle constructor argument passes the array's base join to every element.
            // Index 0 of the InOutArray is never written.
            TRIGGERCOMMAND = new InOutArray<DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                TRIGGERCOMMAND[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( TRIGGERCOMMAND__DigitalInput__ + i, TRIGGERCOMMAND__DigitalInput__, this );
                m_DigitalInputList.Add( TRIGGERCOMMAND__DigitalInput__ + i, TRIGGERCOMMAND[i+1] );
            }
            
            // USERATTRIBUTE_SENDITIN is laid out the same way: ten joins from its own base
            // constant, addressed 1 to 10. Only push handlers are attached to it later.
            USERATTRIBUTE_SENDITIN = new InOutArray<DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                USERATTRIBUTE_SENDITIN[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( USERATTRIBUTE_SENDITIN__DigitalInput__ + i, USERATTRIBUTE_SENDITIN__DigitalInput__, this );
                m_DigitalInputList.Add( USERATTRIBUTE_SENDITIN__DigitalInput__ + i, USERATTRIBUTE_SENDITIN[i+1] );
            }
            
            // No change handler is attached to any of these ten inputs in this method. They are
            // created and registered, and nothing else happens to them here.
            USERATTRIBUTE_DIGITALVALUE = new InOutArray<DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                USERATTRIBUTE_DIGITALVALUE[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( USERATTRIBUTE_DIGITALVALUE__DigitalInput__ + i, USERATTRIBUTE_DIGITALVALUE__DigitalInput__, this );
                m_DigitalInputList.Add( USERATTRIBUTE_DIGITALVALUE__DigitalInput__ + i, USERATTRIBUTE_DIGITALVALUE[i+1] );
            }
            
            // Digital outputs 0 to 78 use literal numbers, each paired with the same key in
            // m_DigitalOutputList. Output numbering is independent of input numbering, so output 0
            // (DRIVERLOADED) and input 0 (INITIALIZE) do not clash.
            DRIVERLOADED = new Crestron.Logos.SplusObjects.DigitalOutput( 0, this );
            m_DigitalOutputList.Add( 0, DRIVERLOADED );
            
            REBOOTREQUIRED = new Crestron.Logos.SplusObjects.DigitalOutput( 1, this );
            m_DigitalOutputList.Add( 1, REBOOTREQUIRED );
            
            SUPPORTSFEEDBACK = new Crestron.Logos.SplusObjects.DigitalOutput( 2, this );
            m_DigitalOutputList.Add( 2, SUPPORTSFEEDBACK );
            
            SUPPORTSUSERNAME = new Crestron.Logos.SplusObjects.DigitalOutput( 3, this );
            m_DigitalOutputList.Add( 3, SUPPORTSUSERNAME );
            
            SUPPORTSPASSWORD = new Crestron.Logos.SplusObjects.DigitalOutput( 4, this );
            m_DigitalOutputList.Add( 4, SUPPORTSPASSWORD );
            
            AUTHENTICATIONISREQUIRED = new Crestron.Logos.SplusObjects.DigitalOutput( 5, this );
            m_DigitalOutputList.Add( 5, AUTHENTICATIONISREQUIRED );
            
            // Outputs 6 to 13 form the power group: support flags, the POWER_F state and the
            // WARMINGUP and COOLINGDOWN flags. They sit next to the warmup and cooldown time
            // inputs.
            SUPPORTSPOWER_F = new Crestron.Logos.SplusObjects.DigitalOutput( 6, this );
            m_DigitalOutputList.Add( 6, SUPPORTSPOWER_F );
            
            POWER_F = new Crestron.Logos.SplusObjects.DigitalOutput( 7, this );
            m_DigitalOutputList.Add( 7, POWER_F );
            
            SUPPORTSDISCRETEPOWER = new Crestron.Logos.SplusObjects.DigitalOutput( 8, this );
            m_DigitalOutputList.Add( 8, SUPPORTSDISCRETEPOWER );
            
            SUPPORTSTOGGLEPOWER = new Crestron.Logos.SplusObjects.DigitalOutput( 9, this );
            m_DigitalOutputList.Add( 9, SUPPORTSTOGGLEPOWER );
            
            SUPPORTSWARMUPTIME = new Crestron.Logos.SplusObjects.DigitalOutput( 10, this );
            m_DigitalOutputList.Add( 10, SUPPORTSWARMUPTIME );
            
            SUPPORTSCOOLDOWNTIME = new Crestron.Logos.SplusObjects.DigitalOutput( 11, this );
            m_DigitalOutputList.Add( 11, SUPPORTSCOOLDOWNTIME );
            
            WARMINGUP = new Crestron.Logos.SplusObjects.DigitalOutput( 12, this );
            m_DigitalOutputList.Add( 12, WARMINGUP );
            
            COOLINGDOWN = new Crestron.Logos.SplusObjects.DigitalOutput( 13, this );
            m_DigitalOutputList.Add( 13, COOLINGDOWN );
            
            // Outputs 14 to 20 are the volume and mute flags, including the MUTE_F state. Output
            // 21 is VOICEREADY_F.
            SUPPORTSVOLUME_F = new Crestron.Logos.SplusObjects.DigitalOutput( 14, this );
            m_DigitalOutputList.Add( 14, SUPPORTSVOLUME_F );
            
            SUPPORTSMUTE_F = new Crestron.Logos.SplusObjects.DigitalOutput( 15, this );
            m_DigitalOutputList.Add( 15, SUPPORTSMUTE_F );
            
            MUTE_F = new Crestron.Logos.SplusObjects.DigitalOutput( 16, this );
            m_DigitalOutputList.Add( 16, MUTE_F );
            
            SUPPORTSDISCRETEMUTE = new Crestron.Logos.SplusObjects.DigitalOutput( 17, this );
            m_DigitalOutputList.Add( 17, SUPPORTSDISCRETEMUTE );
            
            SUPPORTSMUTE = new Crestron.Logos.SplusObjects.DigitalOutput( 18, this );
            m_DigitalOutputList.Add( 18, SUPPORTSMUTE );
            
            SUPPORTSSETVOLUME = new Crestron.Logos.SplusObjects.DigitalOutput( 19, this );
            m_DigitalOutputList.Add( 19, SUPPORTSSETVOLUME );
            
            SUPPORTSCHANGEVOLUME = new Crestron.Logos.SplusObjects.DigitalOutput( 20, this );
            m_DigitalOutputList.Add( 20, SUPPORTSCHANGEVOLUME );
            
            VOICEREADY_F = new Crestron.Logos.SplusObjects.DigitalOutput( 21, this );
            m_DigitalOutputList.Add( 21, VOICEREADY_F );
            
            // Outputs 22 to 54 are one-per-command SUPPORTS flags, listed in roughly the same
            // order as the matching inputs. They are offset, though: for example SUPPORTSPLAY is
            // output 45 while PLAY is input 42.
            SUPPORTSARROWKEYS = new Crestron.Logos.SplusObjects.DigitalOutput( 22, this );
            m_DigitalOutputList.Add( 22, SUPPORTSARROWKEYS );
            
            SUPPORTSARROWUP = new Crestron.Logos.SplusObjects.DigitalOutput( 23, this );
            m_DigitalOutputList.Add( 23, SUPPORTSARROWUP );
            
            SUPPORTSARROWDOWN = new Crestron.Logos.SplusObjects.DigitalOutput( 24, this );
            m_DigitalOutputList.Add( 24, SUPPORTSARROWDOWN );
            
            SUPPORTSARROWLEFT = new Crestron.Logos.SplusObjects.DigitalOutput( 25, this );
            m_DigitalOutputList.Add( 25, SUPPORTSARROWLEFT );
            
            SUPPORTSARROWRIGHT = new Crestron.Logos.SplusObjects.DigitalOutput( 26, this );
            m_DigitalOutputList.Add( 26, SUPPORTSARROWRIGHT );
            
            SUPPORTSSELECT = new Crestron.Logos.SplusObjects.DigitalOutput( 27, this );
            m_DigitalOutputList.Add( 27, SUPPORTSSELECT );
            
            SUPPORTSKEYPADNUMBER = new Crestron.Logos.SplusObjects.DigitalOutput( 28, this );
            m_DigitalOutputList.Add( 28, SUPPORTSKEYPADNUMBER );
            
            SUPPORTSKEYPADPOUND = new Crestron.Logos.SplusObjects.DigitalOutput( 29, this );
            m_DigitalOutputList.Add( 29, SUPPORTSKEYPADPOUND );
            
            SUPPORTSKEYPADASTERISK = new Crestron.Logos.SplusObjects.DigitalOutput( 30, this );
            m_DigitalOutputList.Add( 30, SUPPORTSKEYPADASTERISK );
            
            SUPPORTSKEYPADBACKSPACE = new Crestron.Logos.SplusObjects.DigitalOutput( 31, this );
            m_DigitalOutputList.Add( 31, SUPPORTSKEYPADBACKSPACE );
            
            SUPPORTSPERIOD = new Crestron.Logos.SplusObjects.DigitalOutput( 32, this );
            m_DigitalOutputList.Add( 32, SUPPORTSPERIOD );
            
            SUPPORTSDASH = new Crestron.Logos.SplusObjects.DigitalOutput( 33, this );
            m_DigitalOutputList.Add( 33, SUPPORTSDASH );
            
            SUPPORTSENTER = new Crestron.Logos.SplusObjects.DigitalOutput( 34, this );
            m_DigitalOutputList.Add( 34, SUPPORTSENTER );
            
            SUPPORTSCLEAR = new Crestron.Logos.SplusObjects.DigitalOutput( 35, this );
            m_DigitalOutputList.Add( 35, SUPPORTSCLEAR );
            
            SUPPORTSEXIT = new Crestron.Logos.SplusObjects.DigitalOutput( 36, this );
            m_DigitalOutputList.Add( 36, SUPPORTSEXIT );
            
            SUPPORTSHOME = new Crestron.Logos.SplusObjects.DigitalOutput( 37, this );
            m_DigitalOutputList.Add( 37, SUPPORTSHOME );
            
            SUPPORTSMENU = new Crestron.Logos.SplusObjects.DigitalOutput( 38, this );
            m_DigitalOutputList.Add( 38, SUPPORTSMENU );
            
            SUPPORTSDVR = new Crestron.Logos.SplusObjects.DigitalOutput( 39, this );
            m_DigitalOutputList.Add( 39, SUPPORTSDVR );
            
            SUPPORTSLIVE = new Crestron.Logos.SplusObjects.DigitalOutput( 40, this );
            m_DigitalOutputList.Add( 40, SUPPORTSLIVE );
            
            SUPPORTSRECORD = new Crestron.Logos.SplusObjects.DigitalOutput( 41, this );
            m_DigitalOutputList.Add( 41, SUPPORTSRECORD );
            
            SUPPORTSSPEEDSLOW = new Crestron.Logos.SplusObjects.DigitalOutput( 42, this );
            m_DigitalOutputList.Add( 42, SUPPORTSSPEEDSLOW );
            
            SUPPORTSFORWARDSCAN = new Crestron.Logos.SplusObjects.DigitalOutput( 43, this );
            m_DigitalOutputList.Add( 43, SUPPORTSFORWARDSCAN );
            
            SUPPORTSREVERSESCAN = new Crestron.Logos.SplusObjects.DigitalOutput( 44, this );
            m_DigitalOutputList.Add( 44, SUPPORTSREVERSESCAN );
            
            SUPPORTSPLAY = new Crestron.Logos.SplusObjects.DigitalOutput( 45, this );
            m_DigitalOutputList.Add( 45, SUPPORTSPLAY );
            
            SUPPORTSPAUSE = new Crestron.Logos.SplusObjects.DigitalOutput( 46, this );
            m_DigitalOutputList.Add( 46, SUPPORTSPAUSE );
            
            SUPPORTSSTOP = new Crestron.Logos.SplusObjects.DigitalOutput( 47, this );
            m_DigitalOutputList.Add( 47, SUPPORTSSTOP );
            
            SUPPORTSFORWARDSKIP = new Crestron.Logos.SplusObjects.DigitalOutput( 48, this );
            m_DigitalOutputList.Add( 48, SUPPORTSFORWARDSKIP );
            
            SUPPORTSREVERSESKIP = new Crestron.Logos.SplusObjects.DigitalOutput( 49, this );
            m_DigitalOutputList.Add( 49, SUPPORTSREVERSESKIP );
            
            SUPPORTSREPEAT = new Crestron.Logos.SplusObjects.DigitalOutput( 50, this );
            m_DigitalOutputList.Add( 50, SUPPORTSREPEAT );
            
            SUPPORTSRETURNCOMMAND = new Crestron.Logos.SplusObjects.DigitalOutput( 51, this );
            m_DigitalOutputList.Add( 51, SUPPORTSRETURNCOMMAND );
            
            SUPPORTSBACK = new Crestron.Logos.SplusObjects.DigitalOutput( 52, this );
            m_DigitalOutputList.Add( 52, SUPPORTSBACK );
            
            SUPPORTSPLAYPAUSE = new Crestron.Logos.SplusObjects.DigitalOutput( 53, this );
            m_DigitalOutputList.Add( 53, SUPPORTSPLAYPAUSE );
            
            SUPPORTSOPTIONS = new Crestron.Logos.SplusObjects.DigitalOutput( 54, this );
            m_DigitalOutputList.Add( 54, SUPPORTSOPTIONS );
            
            // Outputs 55 to 59 cover channel and paging support. CONNECTION_F at 60 and the
            // disconnect and reconnect support flags at 61 and 62 follow.
            SUPPORTSCHANNELFEEDBACK = new Crestron.Logos.SplusObjects.DigitalOutput( 55, this );
            m_DigitalOutputList.Add( 55, SUPPORTSCHANNELFEEDBACK );
            
            SUPPORTSCHANGECHANNEL = new Crestron.Logos.SplusObjects.DigitalOutput( 56, this );
            m_DigitalOutputList.Add( 56, SUPPORTSCHANGECHANNEL );
            
            SUPPORTSSETCHANNEL = new Crestron.Logos.SplusObjects.DigitalOutput( 57, this );
            m_DigitalOutputList.Add( 57, SUPPORTSSETCHANNEL );
            
            SUPPORTSGUIDE = new Crestron.Logos.SplusObjects.DigitalOutput( 58, this );
            m_DigitalOutputList.Add( 58, SUPPORTSGUIDE );
            
            SUPPORTSPAGECHANGE = new Crestron.Logos.SplusObjects.DigitalOutput( 59, this );
            m_DigitalOutputList.Add( 59, SUPPORTSPAGECHANGE );
            
            CONNECTION_F = new Crestron.Logos.SplusObjects.DigitalOutput( 60, this );
            m_DigitalOutputList.Add( 60, CONNECTION_F );
            
            SUPPORTSDISCONNECT = new Crestron.Logos.SplusObjects.DigitalOutput( 61, this );
            m_DigitalOutputList.Add( 61, SUPPORTSDISCONNECT );
            
            SUPPORTSRECONNECT = new Crestron.Logos.SplusObjects.DigitalOutput( 62, this );
            m_DigitalOutputList.Add( 62, SUPPORTSRECONNECT );
            
            // Outputs 63 to 77 mirror the lettered, coloured and extra keys at inputs 65 to 79,
            // each shifted down by two. For example, key A is input 65 and SUPPORTSA is output 63.
            SUPPORTSA = new Crestron.Logos.SplusObjects.DigitalOutput( 63, this );
            m_DigitalOutputList.Add( 63, SUPPORTSA );
            
            SUPPORTSB = new Crestron.Logos.SplusObjects.DigitalOutput( 64, this );
            m_DigitalOutputList.Add( 64, SUPPORTSB );
            
            SUPPORTSC = new Crestron.Logos.SplusObjects.DigitalOutput( 65, this );
            m_DigitalOutputList.Add( 65, SUPPORTSC );
            
            SUPPORTSD = new Crestron.Logos.SplusObjects.DigitalOutput( 66, this );
            m_DigitalOutputList.Add( 66, SUPPORTSD );
            
            SUPPORTSRED = new Crestron.Logos.SplusObjects.DigitalOutput( 67, this );
            m_DigitalOutputList.Add( 67, SUPPORTSRED );
            
            SUPPORTSGREEN = new Crestron.Logos.SplusObjects.DigitalOutput( 68, this );
            m_DigitalOutputList.Add( 68, SUPPORTSGREEN );
            
            SUPPORTSBLUE = new Crestron.Logos.SplusObjects.DigitalOutput( 69, this );
            m_DigitalOutputList.Add( 69, SUPPORTSBLUE );
            
            SUPPORTSYELLOW = new Crestron.Logos.SplusObjects.DigitalOutput( 70, this );
            m_DigitalOutputList.Add( 70, SUPPORTSYELLOW );
            
            SUPPORTSFAVORITE = new Crestron.Logos.SplusObjects.DigitalOutput( 71, this );
            m_DigitalOutputList.Add( 71, SUPPORTSFAVORITE );
            
            SUPPORTSINFO = new Crestron.Logos.SplusObjects.DigitalOutput( 72, this );
            m_DigitalOutputList.Add( 72, SUPPORTSINFO );
            
            SUPPORTSLAST = new Crestron.Logos.SplusObjects.DigitalOutput( 73, this );
            m_DigitalOutputList.Add( 73, SUPPORTSLAST );
            
            SUPPORTSREPLAY = new Crestron.Logos.SplusObjects.DigitalOutput( 74, this );
            m_DigitalOutputList.Add( 74, SUPPORTSREPLAY );
            
            SUPPORTSTHUMBSUP = new Crestron.Logos.SplusObjects.DigitalOutput( 75, this );
            m_DigitalOutputList.Add( 75, SUPPORTSTHUMBSUP );
            
            SUPPORTSTHUMBSDOWN = new Crestron.Logos.SplusObjects.DigitalOutput( 76, this );
            m_DigitalOutputList.Add( 76, SUPPORTSTHUMBSDOWN );
            
            SUPPORTSONDEMAND = new Crestron.Logos.SplusObjects.DigitalOutput( 77, this );
            m_DigitalOutputList.Add( 77, SUPPORTSONDEMAND );
            
            // CLOUDISREGISTERED at 78 is the last literal output before the arrays.
            CLOUDISREGISTERED = new Crestron.Logos.SplusObjects.DigitalOutput( 78, this );
            m_DigitalOutputList.Add( 78, CLOUDISREGISTERED );
            
            // COMMANDEXISTS continues the literal numbering directly with 79 + i, so it covers
            // outputs 79 to 88. Element [1] is 79 and element [10] is 88. Unlike the input arrays,
            // the output constructor takes no base argument.
            COMMANDEXISTS = new InOutArray<DigitalOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                COMMANDEXISTS[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( 79 + i, this );
                m_DigitalOutputList.Add( 79 + i, COMMANDEXISTS[i+1] );
            }
            
            // USERATTRIBUTE_ISAVAILABLE takes its ten outputs from a named base constant. Element
            // k, for k from 1 to 10, is base + k - 1.
            USERATTRIBUTE_ISAVAILABLE = new InOutArray<DigitalOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                USERATTRIBUTE_ISAVAILABLE[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( USERATTRIBUTE_ISAVAILABLE__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( USERATTRIBUTE_ISAVAILABLE__DigitalOutput__ + i, USERATTRIBUTE_ISAVAILABLE[i+1] );
            }
            
            // USERATTRIBUTE_ISPERSISTENT is the same layout from its own base constant. Its
            // numbers are not written as literals here, so they cannot be checked against
            // COMMANDEXISTS in this method.
            USERATTRIBUTE_ISPERSISTENT = new InOutArray<DigitalOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                USERATTRIBUTE_ISPERSISTENT[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( USERATTRIBUTE_ISPERSISTENT__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( USERATTRIBUTE_ISPERSISTENT__DigitalOutput__ + i, USERATTRIBUTE_ISPERSISTENT[i+1] );
            }
            
            // On their own, analog input numbers have gaps: 3, 4, 7, 8, 9, 12, 13, 14, then 38 to
            // 47. Taken together with the string inputs and RX below, the two kinds share one
            // numbering that covers 0 through 47 with no number used twice. For example, 1 is RX,
            // 2 is IPADDRESS, 3 is PORT and 5 is USERNAME. A new analog or string input that keeps
            // this pattern takes a number outside that set.
            PORT = new Crestron.Logos.SplusObjects.AnalogInput( 3, this );
            m_AnalogInputList.Add( 3, PORT );
            
            // Neither PORT nor ID gets a change handler in this method.
            ID = new Crestron.Logos.SplusObjects.AnalogInput( 4, this );
            m_AnalogInputList.Add( 4, ID );
            
            // WARMUPTIME (7) and COOLDOWNTIME (8) each get an OnAnalogChange handler. They are
            // paired with the WARMUPTIME_F and COOLDOWNTIME_F analog outputs 13 and 14.
            WARMUPTIME = new Crestron.Logos.SplusObjects.AnalogInput( 7, this );
            m_AnalogInputList.Add( 7, WARMUPTIME );
            
            COOLDOWNTIME = new Crestron.Logos.SplusObjects.AnalogInput( 8, this );
            m_AnalogInputList.Add( 8, COOLDOWNTIME );
            
            // SETVOLUME at 9 has its own analog change handler. The volume level output VOLUME_F
            // is analog output 15.
            SETVOLUME = new Crestron.Logos.SplusObjects.AnalogInput( 9, this );
            m_AnalogInputList.Add( 9, SETVOLUME );
            
            // Inputs 12 to 14 carry set-channel timing. Their names mark the values as
            // milliseconds, and each has a separate change handler. Nothing in this method reads
            // their values.
            SETCHANNEL_TIMEBETWEENSEQUENCESINMS = new Crestron.Logos.SplusObjects.AnalogInput( 12, this );
            m_AnalogInputList.Add( 12, SETCHANNEL_TIMEBETWEENSEQUENCESINMS );
            
            SETCHANNEL_TIMEBETWEENCOMMANDSINMS = new Crestron.Logos.SplusObjects.AnalogInput( 13, this );
            m_AnalogInputList.Add( 13, SETCHANNEL_TIMEBETWEENCOMMANDSINMS );
            
            SETCHANNEL_IRCOMMANDDURATIONINMS = new Crestron.Logos.SplusObjects.AnalogInput( 14, this );
            m_AnalogInputList.Add( 14, SETCHANNEL_IRCOMMANDDURATIONINMS );
            
            // The last analog inputs sit at 38 + i, with 38 also passed as the array base. So
            // USERATTRIBUTE_ANALOGVALUE[1] is 38 and [10] is 47, the highest input number in the
            // shared analog and string range. No change handler is attached to them here.
            USERATTRIBUTE_ANALOGVALUE = new InOutArray<AnalogInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                USERATTRIBUTE_ANALOGVALUE[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( 38 + i, 38, this );
                m_AnalogInputList.Add( 38 + i, USERATTRIBUTE_ANALOGVALUE[i+1] );
            }
            
            // Analog and string outputs also share one numbering, covering 0 through 85 with no
            // gaps or repeats. CURRENTPORT takes 2, between the string outputs TX (0), PACKETTX
            // (1) and SDKVERSION (3).
            CURRENTPORT = new Crestron.Logos.SplusObjects.AnalogOutput( 2, this );
            m_AnalogOutputList.Add( 2, CURRENTPORT );
            
            // Analog outputs 12 to 15 (authentication status, warmup, cooldown, volume) fill the
            // space between the string outputs at 11 (GUID) and 16 (CHANNEL_F).
            AUTHENTICATIONSTATUS = new Crestron.Logos.SplusObjects.AnalogOutput( 12, this );
            m_AnalogOutputList.Add( 12, AUTHENTICATIONSTATUS );
            
            WARMUPTIME_F = new Crestron.Logos.SplusObjects.AnalogOutput( 13, this );
            m_AnalogOutputList.Add( 13, WARMUPTIME_F );
            
            COOLDOWNTIME_F = new Crestron.Logos.SplusObjects.AnalogOutput( 14, this );
            m_AnalogOutputList.Add( 14, COOLDOWNTIME_F );
            
            VOLUME_F = new Crestron.Logos.SplusObjects.AnalogOutput( 15, this );
            m_AnalogOutputList.Add( 15, VOLUME_F );
            
            // Outputs 19 to 24 hold custom command counts and page numbers and the user attribute
            // paging values. The single string output at 25 follows them.
            NUMCUSTOMCOMMANDS = new Crestron.Logos.SplusObjects.AnalogOutput( 19, this );
            m_AnalogOutputList.Add( 19, NUMCUSTOMCOMMANDS );
            
            NUMPAGES = new Crestron.Logos.SplusObjects.AnalogOutput( 20, this );
            m_AnalogOutputList.Add( 20, NUMPAGES );
            
            CUSTOMCOMMANDPAGENUM = new Crestron.Logos.SplusObjects.AnalogOutput( 21, this );
            m_AnalogOutputList.Add( 21, CUSTOMCOMMANDPAGENUM );
            
            USERATTRIBUTENUMPAGES = new Crestron.Logos.SplusObjects.AnalogOutput( 22, this );
            m_AnalogOutputList.Add( 22, USERATTRIBUTENUMPAGES );
            
            USERATTRIBUTENUMITEMSPERPAGE = new Crestron.Logos.SplusObjects.AnalogOutput( 23, this );
            m_AnalogOutputList.Add( 23, USERATTRIBUTENUMITEMSPERPAGE );
            
            USERATTRIBUTESCURRENTPAGENUM = new Crestron.Logos.SplusObjects.AnalogOutput( 24, this );
            m_AnalogOutputList.Add( 24, USERATTRIBUTESCURRENTPAGENUM );
            
            // Three analog arrays take 56 + i, 66 + i and 76 + i, which gives blocks 56-65, 66-75
            // and 76-85. For example, USERATTRIBUTE_TYPE[4] is 59, USERATTRIBUTE_DATATYPE[4] is 69
            // and USERATTRIBUTE_REQUIREDFORCONNECTION[4] is 79. Element k of each block describes
            // the same slot k.
            USERATTRIBUTE_TYPE = new InOutArray<AnalogOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                USERATTRIBUTE_TYPE[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( 56 + i, this );
                m_AnalogOutputList.Add( 56 + i, USERATTRIBUTE_TYPE[i+1] );
            }
            
            USERATTRIBUTE_DATATYPE = new InOutArray<AnalogOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                USERATTRIBUTE_DATATYPE[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( 66 + i, this );
                m_AnalogOutputList.Add( 66 + i, USERATTRIBUTE_DATATYPE[i+1] );
            }
            
            USERATTRIBUTE_REQUIREDFORCONNECTION = new InOutArray<AnalogOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                USERATTRIBUTE_REQUIREDFORCONNECTION[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( 76 + i, this );
                m_AnalogOutputList.Add( 76 + i, USERATTRIBUTE_REQUIREDFORCONNECTION[i+1] );
            }
            
            // FILE is string input 0 with a 2000-character limit, the second largest fixed serial
            // input after VOICE_SENDVOICE. Its change handler is registered just before
            // INITIALIZE's.
            FILE = new Crestron.Logos.SplusObjects.StringInput( 0, 2000, this );
            m_StringInputList.Add( 0, FILE );
            
            // IPADDRESS holds up to 200 characters. No change handler is attached to it in this
            // method.
            IPADDRESS = new Crestron.Logos.SplusObjects.StringInput( 2, 200, this );
            m_StringInputList.Add( 2, IPADDRESS );
            
            // USERNAME and PASSWORD are limited to 50 characters each. Their change handlers are
            // the first two registered in the handler block.
            USERNAME = new Crestron.Logos.SplusObjects.StringInput( 5, 50, this );
            m_StringInputList.Add( 5, USERNAME );
            
            PASSWORD = new Crestron.Logos.SplusObjects.StringInput( 6, 50, this );
            m_StringInputList.Add( 6, PASSWORD );
            
            // VOICE_SENDVOICE allows up to 2048 characters, the largest limit among the fixed
            // string inputs. It has its own serial change handler.
            VOICE_SENDVOICE = new Crestron.Logos.SplusObjects.StringInput( 10, 2048, this );
            m_StringInputList.Add( 10, VOICE_SENDVOICE );
            
            // SETCHANNEL holds up to 200 characters and triggers a serial change handler. It works
            // alongside the set-channel timing analog inputs 12 to 14 and digital input 57.
            SETCHANNEL = new Crestron.Logos.SplusObjects.StringInput( 11, 200, this );
            m_StringInputList.Add( 11, SETCHANNEL );
            
            // Inputs 15 to 17 are the three custom command inputs. Each has a separate serial
            // change handler, so a value written to one does not reach the others' handlers.
            CUSTOM_COMMAND = new Crestron.Logos.SplusObjects.StringInput( 15, 200, this );
            m_StringInputList.Add( 15, CUSTOM_COMMAND );
            
            CUSTOM_COMMAND_BY_NAME = new Crestron.Logos.SplusObjects.StringInput( 16, 200, this );
            m_StringInputList.Add( 16, CUSTOM_COMMAND_BY_NAME );
            
            CUSTOM_COMMAND_BY_VALUE = new Crestron.Logos.SplusObjects.StringInput( 17, 200, this );
            m_StringInputList.Add( 17, CUSTOM_COMMAND_BY_VALUE );
            
            // COMMANDNAME uses string inputs 18 + i with base 18 and 200 characters each, so [1]
            // is 18 and [10] is 27. No change handler is attached to this array here.
            COMMANDNAME = new InOutArray<StringInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                COMMANDNAME[i+1] = new Crestron.Logos.SplusObjects.StringInput( 18 + i, 18, 200, this );
                m_StringInputList.Add( 18 + i, COMMANDNAME[i+1] );
            }
            
            // USERATTRIBUTE_STRINGVALUE uses 28 + i, covering 28 to 37, with a 50-character limit,
            // matching USERNAME and PASSWORD. Element k lines up with slot k of the other user
            // attribute arrays.
            USERATTRIBUTE_STRINGVALUE = new InOutArray<StringInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                USERATTRIBUTE_STRINGVALUE[i+1] = new Crestron.Logos.SplusObjects.StringInput( 28 + i, 28, 50, this );
                m_StringInputList.Add( 28 + i, USERATTRIBUTE_STRINGVALUE[i+1] );
            }
            
            // TX and PACKETTX are string outputs 0 and 1. String outputs take no length argument
            // here, unlike string inputs.
            TX = new Crestron.Logos.SplusObjects.StringOutput( 0, this );
            m_StringOutputList.Add( 0, TX );
            
            PACKETTX = new Crestron.Logos.SplusObjects.StringOutput( 1, this );
            m_StringOutputList.Add( 1, PACKETTX );
            
            // String outputs 3 to 11 are descriptive text outputs, from SDKVERSION through GUID.
            SDKVERSION = new Crestron.Logos.SplusObjects.StringOutput( 3, this );
            m_StringOutputList.Add( 3, SDKVERSION );
            
            MANUFACTURER = new Crestron.Logos.SplusObjects.StringOutput( 4, this );
            m_StringOutputList.Add( 4, MANUFACTURER );
            
            BASEMODEL = new Crestron.Logos.SplusObjects.StringOutput( 5, this );
            m_StringOutputList.Add( 5, BASEMODEL );
            
            SUPPORTEDMODELS = new Crestron.Logos.SplusObjects.StringOutput( 6, this );
            m_StringOutputList.Add( 6, SUPPORTEDMODELS );
            
            SUPPORTEDSERIES = new Crestron.Logos.SplusObjects.StringOutput( 7, this );
            m_StringOutputList.Add( 7, SUPPORTEDSERIES );
            
            DESCRIPTION = new Crestron.Logos.SplusObjects.StringOutput( 8, this );
            m_StringOutputList.Add( 8, DESCRIPTION );
            
            DRIVERVERSION = new Crestron.Logos.SplusObjects.StringOutput( 9, this );
            m_StringOutputList.Add( 9, DRIVERVERSION );
            
            DRIVERVERSIONDATE = new Crestron.Logos.SplusObjects.StringOutput( 10, this );
            m_StringOutputList.Add( 10, DRIVERVERSIONDATE );
            
            GUID = new Crestron.Logos.SplusObjects.StringOutput( 11, this );
            m_StringOutputList.Add( 11, GUID );
            
            // CHANNEL_F (16), RXOUT (17) and LOG (18) sit between the analog outputs 12-15 and
            // 19-24.
            CHANNEL_F = new Crestron.Logos.SplusObjects.StringOutput( 16, this );
            m_StringOutputList.Add( 16, CHANNEL_F );
            
            RXOUT = new Crestron.Logos.SplusObjects.StringOutput( 17, this );
            m_StringOutputList.Add( 17, RXOUT );
            
            LOG = new Crestron.Logos.SplusObjects.StringOutput( 18, this );
            m_StringOutputList.Add( 18, LOG );
            
            // CLOUDREGISTRATIONMESSAGE at 25 pairs by name with the CLOUDISREGISTERED digital
            // output 78.
            CLOUDREGISTRATIONMESSAGE = new Crestron.Logos.SplusObjects.StringOutput( 25, this );
            m_StringOutputList.Add( 25, CLOUDREGISTRATIONMESSAGE );
            
            // COMMANDNAMEOUT covers string outputs 26 to 35. Element [1] is 26 and [10] is 35, so
            // it lines up slot for slot with the COMMANDNAME inputs 18 to 27.
            COMMANDNAMEOUT = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                COMMANDNAMEOUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( 26 + i, this );
                m_StringOutputList.Add( 26 + i, COMMANDNAMEOUT[i+1] );
            }
            
            // USERATTRIBUTE_LABEL takes outputs 36 to 45 and USERATTRIBUTE_DESCRIPTION takes 46 to
            // 55. The analog user attribute arrays continue the shared numbering from 56.
            USERATTRIBUTE_LABEL = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                USERATTRIBUTE_LABEL[i+1] = new Crestron.Logos.SplusObjects.StringOutput( 36 + i, this );
                m_StringOutputList.Add( 36 + i, USERATTRIBUTE_LABEL[i+1] );
            }
            
            USERATTRIBUTE_DESCRIPTION = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                USERATTRIBUTE_DESCRIPTION[i+1] = new Crestron.Logos.SplusObjects.StringOutput( 46 + i, this );
                m_StringOutputList.Add( 46 + i, USERATTRIBUTE_DESCRIPTION[i+1] );
            }
            
            // RX is a buffer input of up to 65534 characters. It is added to m_StringInputList
            // rather than a separate list, and it fills number 1 in the shared input numbering
            // between FILE (0) and IPADDRESS (2). No change handler is attached to it in this
            // method.
            RX = new Crestron.Logos.SplusObjects.BufferInput( 1, 65534, this );
            m_StringInputList.Add( 1, RX );
            
            // Parameters have their own list. The two numeric parameters are 12 and 13, and the
            // two string parameters, UNIQUEID and TRANSPORT, are 10 and 11.
            USEDEFAULTDIRECTORY = new Crestron.Logos.SplusObjects.UShortParameter( 12, this );
            m_ParameterList.Add( 12, USEDEFAULTDIRECTORY );
            
            ENABLEXIOCLOUDREPORTING = new Crestron.Logos.SplusObjects.UShortParameter( 13, this );
            m_ParameterList.Add( 13, ENABLEXIOCLOUDREPORTING );
            
            UNIQUEID = new Crestron.Logos.SplusObjects.StringParameter( 10, this );
            m_ParameterList.Add( 10, UNIQUEID );
            
            TRANSPORT = new Crestron.Logos.SplusObjects.StringParameter( 11, this );
            m_ParameterList.Add( 11, TRANSPORT );
            
            
            // Ten wait delegates are built. Their names match, one for one, the ten inputs that
            // receive OnDigitalChange handlers: volume up and down, the four arrows, channel up
            // and down, and page up and down. Each delegate wraps its matching CallbackFn method.
            VOLUMEUP_STOP_Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( VOLUMEUP_STOP_CallbackFn );
                VOLUMEDOWN_STOP_Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( VOLUMEDOWN_STOP_CallbackFn );
                UP_STOP_Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( UP_STOP_CallbackFn );
                DOWN_STOP_Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( DOWN_STOP_CallbackFn );
                LEFT_STOP_Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( LEFT_STOP_CallbackFn );
                RIGHT_STOP_Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( RIGHT_STOP_CallbackFn );
                CHANNELUP_STOP_Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( CHANNELUP_STOP_CallbackFn );
                CHANNELDOWN_STOP_Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( CHANNELDOWN_STOP_CallbackFn );
                PAGEUP_STOP_Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( PAGEUP_STOP_CallbackFn );
                PAGEDOWN_STOP_Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( PAGEDOWN_STOP_CallbackFn );
            // Handler registration starts here, after every signal above exists. The second
            // wrapper argument is false for most registrations. It is true only for the ten
            // OnDigitalChange inputs, the two user attribute paging pushes and INITIALIZE.
            USERNAME.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( USERNAME_OnChange_0, false ) );
            PASSWORD.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PASSWORD_OnChange_1, false ) );
            // POWERTOGGLE, POWERON and POWEROFF each get their own push method and, three lines
            // later, their own release method.
            POWERTOGGLE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( POWERTOGGLE_OnPush_2, false ) );
            POWERON.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( POWERON_OnPush_3, false ) );
            POWEROFF.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( POWEROFF_OnPush_4, false ) );
            POWERTOGGLE.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( POWERTOGGLE_OnRelease_5, false ) );
            POWERON.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( POWERON_OnRelease_6, false ) );
            POWEROFF.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( POWEROFF_OnRelease_7, false ) );
            // These are analog change handlers, so they are attached to OnAnalogChange rather than
            // a push or release list.
            WARMUPTIME.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( WARMUPTIME_OnChange_8, false ) );
            COOLDOWNTIME.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( COOLDOWNTIME_OnChange_9, false ) );
            // OnDigitalChange fires on both the rising and the falling edge. One method therefore
            // sees press and release of VOLUMEUP, unlike the separate push and release methods
            // used by MUTEON.
            VOLUMEUP.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VOLUMEUP_OnChange_10, true ) );
            VOLUMEDOWN.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VOLUMEDOWN_OnChange_11, true ) );
            // The three mute inputs follow the power pattern: a distinct push method each, and a
            // distinct release method each three lines later.
            MUTETOGGLE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MUTETOGGLE_OnPush_12, false ) );
            MUTEON.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MUTEON_OnPush_13, false ) );
            MUTEOFF.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MUTEOFF_OnPush_14, false ) );
            MUTETOGGLE.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MUTETOGGLE_OnRelease_15, false ) );
            MUTEON.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MUTEON_OnRelease_16, false ) );
            MUTEOFF.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MUTEOFF_OnRelease_17, false ) );
            // SETVOLUME changes go to one analog change method.
            SETVOLUME.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SETVOLUME_OnChange_18, false ) );
            // VOICE_DOSENDVOICE has push and release methods. The voice text input VOICE_SENDVOICE
            // has a separate serial change method.
            VOICE_DOSENDVOICE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VOICE_DOSENDVOICE_OnPush_19, false ) );
            VOICE_DOSENDVOICE.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VOICE_DOSENDVOICE_OnRelease_20, false ) );
            VOICE_SENDVOICE.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VOICE_SENDVOICE_OnChange_21, false ) );
            // The four arrow inputs register OnDigitalChange with true, the same setup as the
            // volume pair.
            UPARROW.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( UPARROW_OnChange_22, true ) );
            DOWNARROW.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DOWNARROW_OnChange_23, true ) );
            LEFTARROW.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( LEFTARROW_OnChange_24, true ) );
            RIGHTARROW.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RIGHTARROW_OnChange_25, true ) );
            SELECT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SELECT_OnPush_26, false ) );
            _0.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( _0_OnPush_27, false ) );
            _1.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( _1_OnPush_28, false ) );
            _2.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( _2_OnPush_29, false ) );
            _3.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( _3_OnPush_30, false ) );
            _4.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( _4_OnPush_31, false ) );
            _5.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( _5_OnPush_32, false ) );
            _6.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( _6_OnPush_33, false ) );
            _7.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( _7_OnPush_34, false ) );
            _8.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( _8_OnPush_35, false ) );
            _9.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( _9_OnPush_36, false ) );
            KEYPADPOUND.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( KEYPADPOUND_OnPush_37, false ) );
            KEYPADASTERISK.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( KEYPADASTERISK_OnPush_38, false ) );
            KEYPADBACKSPACE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( KEYPADBACKSPACE_OnPush_39, false ) );
            PERIOD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PERIOD_OnPush_40, false ) );
            DASH.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DASH_OnPush_41, false ) );
            ENTER.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ENTER_OnPush_42, false ) );
            CLEAR.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CLEAR_OnPush_43, false ) );
            EXIT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( EXIT_OnPush_44, false ) );
            HOME.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( HOME_OnPush_45, false ) );
            MENU.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MENU_OnPush_46, false ) );
            // These are release methods for the same keys, from SELECT through MENU. Each key
            // keeps its own method rather than sharing one.
            SELECT.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SELECT_OnRelease_47, false ) );
            _0.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( _0_OnRelease_48, false ) );
            _1.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( _1_OnRelease_49, false ) );
            _2.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( _2_OnRelease_50, false ) );
            _3.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( _3_OnRelease_51, false ) );
            _4.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( _4_OnRelease_52, false ) );
            _5.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( _5_OnRelease_53, false ) );
            _6.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( _6_OnRelease_54, false ) );
            _7.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( _7_OnRelease_55, false ) );
            _8.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( _8_OnRelease_56, false ) );
            _9.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( _9_OnRelease_57, false ) );
            KEYPADPOUND.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( KEYPADPOUND_OnRelease_58, false ) );
            KEYPADASTERISK.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( KEYPADASTERISK_OnRelease_59, false ) );
            KEYPADBACKSPACE.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( KEYPADBACKSPACE_OnRelease_60, false ) );
            PERIOD.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PERIOD_OnRelease_61, false ) );
            DASH.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DASH_OnRelease_62, false ) );
            ENTER.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ENTER_OnRelease_63, false ) );
            CLEAR.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CLEAR_OnRelease_64, false ) );
            EXIT.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( EXIT_OnRelease_65, false ) );
            HOME.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( HOME_OnRelease_66, false ) );
            MENU.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MENU_OnRelease_67, false ) );
            // DVR, LIVE, RECORD and SPEEDSLOW get push methods and then matching release methods.
            DVR.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DVR_OnPush_68, false ) );
            LIVE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( LIVE_OnPush_69, false ) );
            RECORD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RECORD_OnPush_70, false ) );
            SPEEDSLOW.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SPEEDSLOW_OnPush_71, false ) );
            DVR.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DVR_OnRelease_72, false ) );
            LIVE.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( LIVE_OnRelease_73, false ) );
            RECORD.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RECORD_OnRelease_74, false ) );
            SPEEDSLOW.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SPEEDSLOW_OnRelease_75, false ) );
            FORWARDSCAN.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( FORWARDSCAN_OnPush_76, false ) );
            REVERSESCAN.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( REVERSESCAN_OnPush_77, false ) );
            PLAY.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PLAY_OnPush_78, false ) );
            PAUSE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PAUSE_OnPush_79, false ) );
            STOP.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( STOP_OnPush_80, false ) );
            FORWARDSKIP.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( FORWARDSKIP_OnPush_81, false ) );
            REVERSESKIP.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( REVERSESKIP_OnPush_82, false ) );
            REPEAT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( REPEAT_OnPush_83, false ) );
            RETURNCOMMAND.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RETURNCOMMAND_OnPush_84, false ) );
            BACK.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BACK_OnPush_85, false ) );
            PLAYPAUSE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PLAYPAUSE_OnPush_86, false ) );
            OPTIONS.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( OPTIONS_OnPush_87, false ) );
            FORWARDSCAN.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( FORWARDSCAN_OnRelease_88, false ) );
            REVERSESCAN.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( REVERSESCAN_OnRelease_89, false ) );
            PLAY.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PLAY_OnRelease_90, false ) );
            PAUSE.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PAUSE_OnRelease_91, false ) );
            STOP.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( STOP_OnRelease_92, false ) );
            FORWARDSKIP.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( FORWARDSKIP_OnRelease_93, false ) );
            REVERSESKIP.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( REVERSESKIP_OnRelease_94, false ) );
            REPEAT.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( REPEAT_OnRelease_95, false ) );
            RETURNCOMMAND.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RETURNCOMMAND_OnRelease_96, false ) );
            BACK.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BACK_OnRelease_97, false ) );
            PLAYPAUSE.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PLAYPAUSE_OnRelease_98, false ) );
            OPTIONS.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( OPTIONS_OnRelease_99, false ) );
            // SETCHANNEL is handled by a serial change method, not a push.
            SETCHANNEL.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SETCHANNEL_OnChange_100, false ) );
            // CHANNELUP, CHANNELDOWN, PAGEUP and PAGEDOWN use OnDigitalChange with true. GUIDE,
            // registered between them, uses a push and a release method.
            CHANNELUP.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CHANNELUP_OnChange_101, true ) );
            CHANNELDOWN.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CHANNELDOWN_OnChange_102, true ) );
            GUIDE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( GUIDE_OnPush_103, false ) );
            PAGEUP.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PAGEUP_OnChange_104, true ) );
            PAGEDOWN.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PAGEDOWN_OnChange_105, true ) );
            GUIDE.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( GUIDE_OnRelease_106, false ) );
            // Digital input 57 has push and release methods. The three timing analog inputs that
            // follow each have their own change method.
            SETCHANNEL_SENDENTERAFTERSEQUENCE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SETCHANNEL_SENDENTERAFTERSEQUENCE_OnPush_107, false ) );
            SETCHANNEL_SENDENTERAFTERSEQUENCE.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SETCHANNEL_SENDENTERAFTERSEQUENCE_OnRelease_108, false ) );
            SETCHANNEL_TIMEBETWEENSEQUENCESINMS.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SETCHANNEL_TIMEBETWEENSEQUENCESINMS_OnChange_109, false ) );
            SETCHANNEL_TIMEBETWEENCOMMANDSINMS.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SETCHANNEL_TIMEBETWEENCOMMANDSINMS_OnChange_110, false ) );
            SETCHANNEL_IRCOMMANDDURATIONINMS.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SETCHANNEL_IRCOMMANDDURATIONINMS_OnChange_111, false ) );
            ENABLERXOUT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ENABLERXOUT_OnPush_112, false ) );
            ENABLERXOUT.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ENABLERXOUT_OnRelease_113, false ) );
            // Each custom command input gets its own serial change method.
            CUSTOM_COMMAND.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CUSTOM_COMMAND_OnChange_114, false ) );
            CUSTOM_COMMAND_BY_NAME.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CUSTOM_COMMAND_BY_NAME_OnChange_115, false ) );
            CUSTOM_COMMAND_BY_VALUE.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CUSTOM_COMMAND_BY_VALUE_OnChange_116, false ) );
            // RECONNECT, DISCONNECT and CONNECT have push methods only, so releasing them runs
            // nothing registered here.
            RECONNECT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RECONNECT_OnPush_117, false ) );
            DISCONNECT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DISCONNECT_OnPush_118, false ) );
            CONNECT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CONNECT_OnPush_119, false ) );
            // Each logging switch gets one push method and one release method.
            ENABLELOGGING.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ENABLELOGGING_OnPush_120, false ) );
            ENABLELOGGING.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ENABLELOGGING_OnRelease_121, false ) );
            ENABLETXDEBUG.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ENABLETXDEBUG_OnPush_122, false ) );
            ENABLETXDEBUG.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ENABLETXDEBUG_OnRelease_123, false ) );
            ENABLERXDEBUG.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ENABLERXDEBUG_OnPush_124, false ) );
            ENABLERXDEBUG.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ENABLERXDEBUG_OnRelease_125, false ) );
            ENABLERXOUT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ENABLERXOUT_OnPush_126, false ) );
            ENABLERXOUT.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ENABLERXOUT_OnRelease_127, false ) );
            // The letter keys A to D and the four colour keys get push methods here.
            A.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( A_OnPush_128, false ) );
            B.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( B_OnPush_129, false ) );
            C.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( C_OnPush_130, false ) );
            D.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( D_OnPush_131, false ) );
            RED.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RED_OnPush_132, false ) );
            GREEN.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( GREEN_OnPush_133, false ) );
            BLUE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BLUE_OnPush_134, false ) );
            YELLOW.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( YELLOW_OnPush_135, false ) );
            // Release of RED, GREEN, BLUE and YELLOW all go to the same RED_OnRelease_136 method.
            // A change there affects all four colour keys.
            RED.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RED_OnRelease_136, false ) );
            GREEN.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RED_OnRelease_136, false ) );
            BLUE.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RED_OnRelease_136, false ) );
            YELLOW.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RED_OnRelease_136, false ) );
            // FAVORITE through ONDEMAND get push methods, and ONDEMAND's release method follows
            // straight after them.
            FAVORITE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( FAVORITE_OnPush_137, false ) );
            INFO.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( INFO_OnPush_138, false ) );
            LAST.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( LAST_OnPush_139, false ) );
            REPLAY.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( REPLAY_OnPush_140, false ) );
            THUMBSUP.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( THUMBSUP_OnPush_141, false ) );
            THUMBSDOWN.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( THUMBSDOWN_OnPush_142, false ) );
            ONDEMAND.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ONDEMAND_OnPush_143, false ) );
            ONDEMAND.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ONDEMAND_OnRelease_144, false ) );
            // Release methods for the letter keys A to D, then for FAVORITE through THUMBSDOWN,
            // each have their own method.
            A.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( A_OnRelease_145, false ) );
            B.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( B_OnRelease_146, false ) );
            C.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( C_OnRelease_147, false ) );
            D.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( D_OnRelease_148, false ) );
            FAVORITE.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( FAVORITE_OnRelease_149, false ) );
            INFO.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( INFO_OnRelease_150, false ) );
            LAST.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( LAST_OnRelease_151, false ) );
            REPLAY.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( REPLAY_OnRelease_152, false ) );
            THUMBSUP.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( THUMBSUP_OnRelease_153, false ) );
            THUMBSDOWN.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( THUMBSDOWN_OnRelease_154, false ) );
            // All ten TRIGGERCOMMAND elements share one push method. The loop adds a new wrapper
            // to each element's OnDigitalPush list, but every wrapper points at the same method.
            for( uint i = 0; i < 10; i++ )
                TRIGGERCOMMAND[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( TRIGGERCOMMAND_OnPush_155, false ) );
            
            // All ten TRIGGERCOMMAND elements likewise share one release method.
            for( uint i = 0; i < 10; i++ )
                TRIGGERCOMMAND[i+1].OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( TRIGGERCOMMAND_OnRelease_156, false ) );
            
            // CMDGROUPUP and CMDGROUPDOWN get push methods only.
            CMDGROUPUP.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CMDGROUPUP_OnPush_157, false ) );
            CMDGROUPDOWN.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CMDGROUPDOWN_OnPush_158, false ) );
            // The ten USERATTRIBUTE_SENDITIN elements share one push method and have no release
            // method.
            for( uint i = 0; i < 10; i++ )
                USERATTRIBUTE_SENDITIN[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( USERATTRIBUTE_SENDITIN_OnPush_159, false ) );
            
            // The two user attribute paging inputs register on OnDigitalPush with true, unlike the
            // other push registrations, which pass false.
            USERATTRIBUTENEXTPAGE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( USERATTRIBUTENEXTPAGE_OnPush_160, true ) );
            USERATTRIBUTEPREVPAGE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( USERATTRIBUTEPREVPAGE_OnPush_161, true ) );
            // FILE is registered on OnSerialChange, so it fires on a new string rather than on a
            // push.
            FILE.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( FILE_OnChange_162, false ) );
            // INITIALIZE's push method is the last handler added, and it passes true.
            INITIALIZE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( INITIALIZE_OnPush_163, true ) );
            // Runs after every signal and handler above exists. The NVRAM object created near the
            // top fills its custom attribute list and is then published through the NVRAM member.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            NVRAM = _SplusNVRAM;
        }
    }
}
