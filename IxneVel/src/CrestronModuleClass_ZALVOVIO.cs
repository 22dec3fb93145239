/*
 * Declares the join index of every input, output and parameter signal of one SplusObject-derived
 * module, together with the fields that hold those signals and a few module-wide state fields.
 * Each constant ends in its signal kind, and each kind counts in its own space: digital inputs,
 * digital outputs, analog-and-serial inputs and analog-and-serial outputs each start at 0, while
 * parameters start at 10. A signal field pairs with the constant of the same leading name, so the
 * INITIALIZE field goes with INITIALIZE__DigitalInput__ = 0. None of the fields has an
 * initializer, so each stays null until it is assigned, and the ushort state fields start at 0.
 */
namespace IxneVel
{
    public partial class CrestronModuleClass_ZALVOVIO : Crestron.Logos.SplusObjects.SplusObject
    {
        #region Constants

        /// <summary>
        /// Digital input indices count up only across digital input constants. INITIALIZE is 0 and
        /// CECINITIALIZE is 1, and the next digital input, POWERON, takes 2 even though many
        /// constants of other kinds sit between them. A new digital input must take a number no
        /// other digital input uses.
        /// </summary>
        static uint INITIALIZE__DigitalInput__ = 0;
        static uint CECINITIALIZE__DigitalInput__ = 1;
        /// <summary>
        /// String, buffer and analog inputs share one index space. FILE, a StringInput, is 0; RX, a
        /// BufferInput, is 1; IPADDRESS is 2; and PORT, an AnalogInput, is 3. Index 0 here does not
        /// clash with INITIALIZE__DigitalInput__ because the two belong to different kinds.
        /// </summary>
        static uint FILE__AnalogSerialInput__ = 0;
        static uint RX__AnalogSerialInput__ = 1;
        static uint IPADDRESS__AnalogSerialInput__ = 2;
        static uint PORT__AnalogSerialInput__ = 3;
        /// <summary>
        /// String and analog outputs also share one space. TX and PACKETTX are string outputs 0 and
        /// 1, and CURRENTPORT, an AnalogOutput declared three constants later, takes 2.
        /// </summary>
        static uint TX__AnalogSerialOutput__ = 0;
        static uint PACKETTX__AnalogSerialOutput__ = 1;
        /// <summary>
        /// Digital outputs start their own count at 0, so DRIVERLOADED and TX both hold index 0
        /// without conflict. REBOOTREQUIRED follows as 1.
        /// </summary>
        static uint DRIVERLOADED__DigitalOutput__ = 0;
        static uint CURRENTPORT__AnalogSerialOutput__ = 2;
        static uint REBOOTREQUIRED__DigitalOutput__ = 1;
        /// <summary>
        /// ID continues the analog-serial input count at 4, right after PORT at 3, although output
        /// constants come between them in the list.
        /// </summary>
        static uint ID__AnalogSerialInput__ = 4;
        static uint SDKVERSION__AnalogSerialOutput__ = 3;
        static uint MANUFACTURER__AnalogSerialOutput__ = 4;
        static uint BASEMODEL__AnalogSerialOutput__ = 5;
        static uint SUPPORTEDMODELS__AnalogSerialOutput__ = 6;
        static uint SUPPORTEDSERIES__AnalogSerialOutput__ = 7;
        static uint DESCRIPTION__AnalogSerialOutput__ = 8;
        static uint DRIVERVERSION__AnalogSerialOutput__ = 9;
        static uint DRIVERVERSIONDATE__AnalogSerialOutput__ = 10;
        static uint GUID__AnalogSerialOutput__ = 11;
        /// <summary>
        /// SUPPORTSFEEDBACK resumes the digital output count at 2 after REBOOTREQUIRED at 1. From
        /// here on, SUPPORTS... outputs and their command inputs sit side by side but carry
        /// unrelated numbers. For example, SUPPORTSDISCRETEPOWER is output 8 while POWERON is input
        /// 2.
        /// </summary>
        static uint SUPPORTSFEEDBACK__DigitalOutput__ = 2;
        static uint USERNAME__AnalogSerialInput__ = 5;
        static uint PASSWORD__AnalogSerialInput__ = 6;
        static uint AUTHENTICATIONSTATUS__AnalogSerialOutput__ = 12;
        static uint SUPPORTSUSERNAME__DigitalOutput__ = 3;
        static uint SUPPORTSPASSWORD__DigitalOutput__ = 4;
        static uint AUTHENTICATIONISREQUIRED__DigitalOutput__ = 5;
        static uint SUPPORTSPOWER_F__DigitalOutput__ = 6;
        static uint POWER_F__DigitalOutput__ = 7;
        static uint SUPPORTSDISCRETEPOWER__DigitalOutput__ = 8;
        static uint POWERON__DigitalInput__ = 2;
        static uint POWEROFF__DigitalInput__ = 3;
        static uint SUPPORTSTOGGLEPOWER__DigitalOutput__ = 9;
        static uint POWERTOGGLE__DigitalInput__ = 4;
        static uint SUPPORTSWARMUPTIME__DigitalOutput__ = 10;
        static uint SUPPORTSCOOLDOWNTIME__DigitalOutput__ = 11;
        /// <summary>
        /// A setting and its matching _F value share a base name but sit in different spaces.
        /// WARMUPTIME is analog input 7, while WARMUPTIME_F is analog output 13.
        /// </summary>
        static uint WARMUPTIME__AnalogSerialInput__ = 7;
        static uint COOLDOWNTIME__AnalogSerialInput__ = 8;
        static uint WARMINGUP__DigitalOutput__ = 12;
        static uint COOLINGDOWN__DigitalOutput__ = 13;
        static uint WARMUPTIME_F__AnalogSerialOutput__ = 13;
        static uint COOLDOWNTIME_F__AnalogSerialOutput__ = 14;
        static uint SUPPORTSVOLUME_F__DigitalOutput__ = 14;
        static uint VOLUME_F__AnalogSerialOutput__ = 15;
        static uint SUPPORTSMUTE_F__DigitalOutput__ = 15;
        static uint MUTE_F__DigitalOutput__ = 16;
        static uint SUPPORTSDISCRETEMUTE__DigitalOutput__ = 17;
        static uint MUTEON__DigitalInput__ = 5;
        static uint MUTEOFF__DigitalInput__ = 6;
        static uint SUPPORTSMUTE__DigitalOutput__ = 18;
        static uint MUTETOGGLE__DigitalInput__ = 7;
        static uint SUPPORTSSETVOLUME__DigitalOutput__ = 19;
        static uint SETVOLUME__AnalogSerialInput__ = 9;
        static uint SUPPORTSCHANGEVOLUME__DigitalOutput__ = 20;
        static uint VOLUMEUP__DigitalInput__ = 8;
        static uint VOLUMEDOWN__DigitalInput__ = 9;
        /// <summary>
        /// Both constants hold 10 but do not collide. VOICE_DOSENDVOICE is a digital input and
        /// VOICE_SENDVOICE is a string input in the analog-serial space.
        /// </summary>
        static uint VOICE_DOSENDVOICE__DigitalInput__ = 10;
        static uint VOICE_SENDVOICE__AnalogSerialInput__ = 10;
        static uint VOICEREADY_F__DigitalOutput__ = 21;
        static uint SUPPORTSARROWKEYS__DigitalOutput__ = 22;
        static uint SUPPORTSARROWUP__DigitalOutput__ = 23;
        static uint SUPPORTSARROWDOWN__DigitalOutput__ = 24;
        static uint SUPPORTSARROWLEFT__DigitalOutput__ = 25;
        static uint SUPPORTSARROWRIGHT__DigitalOutput__ = 26;
        static uint SUPPORTSSELECT__DigitalOutput__ = 27;
        static uint UPARROW__DigitalInput__ = 11;
        static uint DOWNARROW__DigitalInput__ = 12;
        static uint LEFTARROW__DigitalInput__ = 13;
        static uint RIGHTARROW__DigitalInput__ = 14;
        static uint SELECT__DigitalInput__ = 15;
        static uint SUPPORTSKEYPADNUMBER__DigitalOutput__ = 28;
        /// <summary>
        /// The ten keypad digits take consecutive digital inputs 16 through 25, so the constant for
        /// digit N equals 16 + N. For example, _7 is 16 + 7 = 23. Keep them contiguous if signals
        /// are inserted before them.
        /// </summary>
        static uint _0__DigitalInput__ = 16;
        static uint _1__DigitalInput__ = 17;
        static uint _2__DigitalInput__ = 18;
        static uint _3__DigitalInput__ = 19;
        static uint _4__DigitalInput__ = 20;
        static uint _5__DigitalInput__ = 21;
        static uint _6__DigitalInput__ = 22;
        static uint _7__DigitalInput__ = 23;
        static uint _8__DigitalInput__ = 24;
        static uint _9__DigitalInput__ = 25;
        static uint SUPPORTSKEYPADPOUND__DigitalOutput__ = 29;
        static uint KEYPADPOUND__DigitalInput__ = 26;
        static uint SUPPORTSKEYPADASTERISK__DigitalOutput__ = 30;
        static uint KEYPADASTERISK__DigitalInput__ = 27;
        static uint SUPPORTSKEYPADBACKSPACE__DigitalOutput__ = 31;
        static uint KEYPADBACKSPACE__DigitalInput__ = 28;
        static uint SUPPORTSPERIOD__DigitalOutput__ = 32;
        static uint PERIOD__DigitalInput__ = 29;
        static uint SUPPORTSDASH__DigitalOutput__ = 33;
        static uint DASH__DigitalInput__ = 30;
        static uint SUPPORTSENTER__DigitalOutput__ = 34;
        static uint ENTER__DigitalInput__ = 31;
        static uint SUPPORTSCLEAR__DigitalOutput__ = 35;
        static uint CLEAR__DigitalInput__ = 32;
        static uint SUPPORTSEXIT__DigitalOutput__ = 36;
        static uint EXIT__DigitalInput__ = 33;
        static uint SUPPORTSHOME__DigitalOutput__ = 37;
        static uint HOME__DigitalInput__ = 34;
        static uint SUPPORTSMENU__DigitalOutput__ = 38;
        static uint MENU__DigitalInput__ = 35;
        static uint SUPPORTSDVR__DigitalOutput__ = 39;
        static uint DVR__DigitalInput__ = 36;
        static uint SUPPORTSLIVE__DigitalOutput__ = 40;
        static uint LIVE__DigitalInput__ = 37;
        static uint SUPPORTSRECORD__DigitalOutput__ = 41;
        static uint RECORD__DigitalInput__ = 38;
        static uint SUPPORTSSPEEDSLOW__DigitalOutput__ = 42;
        static uint SPEEDSLOW__DigitalInput__ = 39;
        static uint SUPPORTSFORWARDSCAN__DigitalOutput__ = 43;
        static uint FORWARDSCAN__DigitalInput__ = 40;
        static uint SUPPORTSREVERSESCAN__DigitalOutput__ = 44;
        static uint REVERSESCAN__DigitalInput__ = 41;
        static uint SUPPORTSPLAY__DigitalOutput__ = 45;
        static uint PLAY__DigitalInput__ = 42;
        static uint SUPPORTSPAUSE__DigitalOutput__ = 46;
        static uint PAUSE__DigitalInput__ = 43;
        static uint SUPPORTSSTOP__DigitalOutput__ = 47;
        static uint STOP__DigitalInput__ = 44;
        static uint SUPPORTSFORWARDSKIP__DigitalOutput__ = 48;
        static uint FORWARDSKIP__DigitalInput__ = 45;
        static uint SUPPORTSREVERSESKIP__DigitalOutput__ = 49;
        static uint REVERSESKIP__DigitalInput__ = 46;
        static uint SUPPORTSREPEAT__DigitalOutput__ = 50;
        static uint REPEAT__DigitalInput__ = 47;
        static uint SUPPORTSRETURNCOMMAND__DigitalOutput__ = 51;
        static uint RETURNCOMMAND__DigitalInput__ = 48;
        static uint SUPPORTSBACK__DigitalOutput__ = 52;
        static uint BACK__DigitalInput__ = 49;
        static uint SUPPORTSPLAYPAUSE__DigitalOutput__ = 53;
        static uint PLAYPAUSE__DigitalInput__ = 50;
        static uint SUPPORTSOPTIONS__DigitalOutput__ = 54;
        static uint OPTIONS__DigitalInput__ = 51;
        static uint SUPPORTSCHANNELFEEDBACK__DigitalOutput__ = 55;
        /// <summary>
        /// CHANNEL_F is numbered in the analog-serial output space at 16. Its field is a
        /// StringOutput, so channel feedback is text rather than a number.
        /// </summary>
        static uint CHANNEL_F__AnalogSerialOutput__ = 16;
        static uint SUPPORTSCHANGECHANNEL__DigitalOutput__ = 56;
        static uint CHANNELDOWN__DigitalInput__ = 52;
        static uint CHANNELUP__DigitalInput__ = 53;
        static uint SUPPORTSSETCHANNEL__DigitalOutput__ = 57;
        static uint SETCHANNEL__AnalogSerialInput__ = 11;
        static uint SUPPORTSGUIDE__DigitalOutput__ = 58;
        static uint GUIDE__DigitalInput__ = 54;
        static uint SUPPORTSPAGECHANGE__DigitalOutput__ = 59;
        static uint PAGEDOWN__DigitalInput__ = 55;
        static uint PAGEUP__DigitalInput__ = 56;
        /// <summary>
        /// The enter-after-sequence flag is a digital input (57). The three timing values that
        /// follow are analog inputs 12 to 14 in the shared analog-serial input space.
        /// </summary>
        static uint SETCHANNEL_SENDENTERAFTERSEQUENCE__DigitalInput__ = 57;
        static uint SETCHANNEL_TIMEBETWEENSEQUENCESINMS__AnalogSerialInput__ = 12;
        static uint SETCHANNEL_TIMEBETWEENCOMMANDSINMS__AnalogSerialInput__ = 13;
        static uint SETCHANNEL_IRCOMMANDDURATIONINMS__AnalogSerialInput__ = 14;
        static uint CUSTOM_COMMAND__AnalogSerialInput__ = 15;
        static uint CUSTOM_COMMAND_BY_NAME__AnalogSerialInput__ = 16;
        static uint CUSTOM_COMMAND_BY_VALUE__AnalogSerialInput__ = 17;
        /// <summary>
        /// ENABLERXOUT is digital input 58, and RXOUT is analog-serial output 17.
        /// </summary>
        static uint ENABLERXOUT__DigitalInput__ = 58;
        static uint RXOUT__AnalogSerialOutput__ = 17;
        static uint CONNECTION_F__DigitalOutput__ = 60;
        static uint CONNECT__DigitalInput__ = 59;
        static uint SUPPORTSDISCONNECT__DigitalOutput__ = 61;
        static uint DISCONNECT__DigitalInput__ = 60;
        static uint SUPPORTSRECONNECT__DigitalOutput__ = 62;
        static uint RECONNECT__DigitalInput__ = 61;
        static uint ENABLELOGGING__DigitalInput__ = 62;
        static uint ENABLETXDEBUG__DigitalInput__ = 63;
        static uint ENABLERXDEBUG__DigitalInput__ = 64;
        static uint LOG__AnalogSerialOutput__ = 18;
        /// <summary>
        /// Numbers repeat across kinds here. 65 is both SUPPORTSC as a digital output and A as a
        /// digital input, and 66 is both SUPPORTSD and B. Only the kind suffix tells them apart.
        /// </summary>
        static uint SUPPORTSA__DigitalOutput__ = 63;
        static uint SUPPORTSB__DigitalOutput__ = 64;
        static uint SUPPORTSC__DigitalOutput__ = 65;
        static uint SUPPORTSD__DigitalOutput__ = 66;
        static uint A__DigitalInput__ = 65;
        static uint B__DigitalInput__ = 66;
        static uint C__DigitalInput__ = 67;
        static uint D__DigitalInput__ = 68;
        static uint SUPPORTSRED__DigitalOutput__ = 67;
        static uint SUPPORTSGREEN__DigitalOutput__ = 68;
        static uint SUPPORTSBLUE__DigitalOutput__ = 69;
        static uint SUPPORTSYELLOW__DigitalOutput__ = 70;
        static uint RED__DigitalInput__ = 69;
        static uint GREEN__DigitalInput__ = 70;
        static uint BLUE__DigitalInput__ = 71;
        static uint YELLOW__DigitalInput__ = 72;
        static uint SUPPORTSFAVORITE__DigitalOutput__ = 71;
        static uint FAVORITE__DigitalInput__ = 73;
        static uint SUPPORTSINFO__DigitalOutput__ = 72;
        static uint INFO__DigitalInput__ = 74;
        static uint SUPPORTSLAST__DigitalOutput__ = 73;
        static uint LAST__DigitalInput__ = 75;
        static uint SUPPORTSREPLAY__DigitalOutput__ = 74;
        static uint REPLAY__DigitalInput__ = 76;
        static uint SUPPORTSTHUMBSUP__DigitalOutput__ = 75;
        static uint THUMBSUP__DigitalInput__ = 77;
        static uint SUPPORTSTHUMBSDOWN__DigitalOutput__ = 76;
        static uint THUMBSDOWN__DigitalInput__ = 78;
        static uint SUPPORTSONDEMAND__DigitalOutput__ = 77;
        static uint ONDEMAND__DigitalInput__ = 79;
        static uint CMDGROUPUP__DigitalInput__ = 80;
        static uint CMDGROUPDOWN__DigitalInput__ = 81;
        static uint NUMCUSTOMCOMMANDS__AnalogSerialOutput__ = 19;
        static uint NUMPAGES__AnalogSerialOutput__ = 20;
        static uint CUSTOMCOMMANDPAGENUM__AnalogSerialOutput__ = 21;
        static uint USERATTRIBUTENEXTPAGE__DigitalInput__ = 82;
        static uint USERATTRIBUTEPREVPAGE__DigitalInput__ = 83;
        static uint USERATTRIBUTENUMPAGES__AnalogSerialOutput__ = 22;
        static uint USERATTRIBUTENUMITEMSPERPAGE__AnalogSerialOutput__ = 23;
        static uint USERATTRIBUTESCURRENTPAGENUM__AnalogSerialOutput__ = 24;
        /// <summary>
        /// CLOUDISREGISTERED at 78 is the highest single digital output. Array blocks begin at 79.
        /// </summary>
        static uint CLOUDISREGISTERED__DigitalOutput__ = 78;
        static uint CLOUDREGISTRATIONMESSAGE__AnalogSerialOutput__ = 25;
        /// <summary>
        /// TRIGGERCOMMAND starts a block, and the next digital input constant is 94. No digital
        /// input constant lies in 85 to 93, so those ten indices (94 - 84 = 10) belong to this
        /// array, and a new digital input must not be placed in that range.
        /// </summary>
        static uint TRIGGERCOMMAND__DigitalInput__ = 84;
        /// <summary>
        /// COMMANDEXISTS starts at digital output 79, and the next digital output constant is 89.
        /// This leaves 79 to 88 to this array, matching the ten-wide step of the array inputs.
        /// </summary>
        static uint COMMANDEXISTS__DigitalOutput__ = 79;
        /// <summary>
        /// COMMANDNAME starts at analog-serial input 18, and USERATTRIBUTE_STRINGVALUE follows at
        /// 28, so 18 to 27 go to this array.
        /// </summary>
        static uint COMMANDNAME__AnalogSerialInput__ = 18;
        /// <summary>
        /// The output arrays step by ten in the analog-serial output space: COMMANDNAMEOUT at 26,
        /// then the user attribute label, description, type, data type and required-for-connection
        /// blocks at 36, 46, 56, 66 and 76.
        /// </summary>
        static uint COMMANDNAMEOUT__AnalogSerialOutput__ = 26;
        /// <summary>
        /// USERATTRIBUTE_SENDITIN at 94 and USERATTRIBUTE_DIGITALVALUE at 104 continue the ten-wide
        /// digital input blocks after TRIGGERCOMMAND at 84.
        /// </summary>
        static uint USERATTRIBUTE_SENDITIN__DigitalInput__ = 94;
        static uint USERATTRIBUTE_STRINGVALUE__AnalogSerialInput__ = 28;
        /// <summary>
        /// The string value block at 28 and the analog value block at 38 share the analog-serial
        /// input space, again ten apart.
        /// </summary>
        static uint USERATTRIBUTE_ANALOGVALUE__AnalogSerialInput__ = 38;
        static uint USERATTRIBUTE_DIGITALVALUE__DigitalInput__ = 104;
        /// <summary>
        /// The user attribute availability and persistence flags are digital output blocks at 89
        /// and 99, continuing the ten-wide step from COMMANDEXISTS at 79.
        /// </summary>
        static uint USERATTRIBUTE_ISAVAILABLE__DigitalOutput__ = 89;
        static uint USERATTRIBUTE_ISPERSISTENT__DigitalOutput__ = 99;
        static uint USERATTRIBUTE_LABEL__AnalogSerialOutput__ = 36;
        static uint USERATTRIBUTE_DESCRIPTION__AnalogSerialOutput__ = 46;
        static uint USERATTRIBUTE_TYPE__AnalogSerialOutput__ = 56;
        static uint USERATTRIBUTE_DATATYPE__AnalogSerialOutput__ = 66;
        static uint USERATTRIBUTE_REQUIREDFORCONNECTION__AnalogSerialOutput__ = 76;
        /// <summary>
        /// Parameter indices start at 10 rather than 0 and run 10 to 13 in declaration order.
        /// </summary>
        static uint UNIQUEID__Parameter__ = 10;
        static uint TRANSPORT__Parameter__ = 11;
        static uint USEDEFAULTDIRECTORY__Parameter__ = 12;
        static uint ENABLEXIOCLOUDREPORTING__Parameter__ = 13;
        #endregion
        
        #region Variable Declarations
        
        // Inputs
        Crestron.Logos.SplusObjects.DigitalInput INITIALIZE;
        /// <summary>
        /// CECINITIALIZE is a separate digital input from INITIALIZE, with its own index 1.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput CECINITIALIZE;
        Crestron.Logos.SplusObjects.StringInput FILE;
        /// <summary>
        /// RX is the only BufferInput among the single inputs. All other text inputs are
        /// StringInput.
        /// </summary>
        Crestron.Logos.SplusObjects.BufferInput RX;
        Crestron.Logos.SplusObjects.StringInput IPADDRESS;
        /// <summary>
        /// PORT and ID are AnalogInput, so they carry numbers rather than text, even though their
        /// indices share the space used by FILE and IPADDRESS.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput PORT;
        Crestron.Logos.SplusObjects.AnalogInput ID;
        Crestron.Logos.SplusObjects.StringInput USERNAME;
        Crestron.Logos.SplusObjects.StringInput PASSWORD;
        /// <summary>
        /// The warm-up and cool-down inputs are AnalogInput values. Their read-back counterparts
        /// are the AnalogOutput fields WARMUPTIME_F and COOLDOWNTIME_F.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput WARMUPTIME;
        Crestron.Logos.SplusObjects.AnalogInput COOLDOWNTIME;
        Crestron.Logos.SplusObjects.DigitalInput POWERON;
        Crestron.Logos.SplusObjects.DigitalInput POWEROFF;
        Crestron.Logos.SplusObjects.DigitalInput POWERTOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput MUTEON;
        Crestron.Logos.SplusObjects.DigitalInput MUTEOFF;
        Crestron.Logos.SplusObjects.DigitalInput MUTETOGGLE;
        /// <summary>
        /// SETVOLUME is an AnalogInput. VOLUMEUP and VOLUMEDOWN are digital inputs, and each of
        /// those two has a matching WaitFunction field below.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput SETVOLUME;
        Crestron.Logos.SplusObjects.DigitalInput VOLUMEUP;
        Crestron.Logos.SplusObjects.DigitalInput VOLUMEDOWN;
        Crestron.Logos.SplusObjects.DigitalInput VOICE_DOSENDVOICE;
        /// <summary>
        /// The voice text arrives on this StringInput, while VOICE_DOSENDVOICE is the separate
        /// digital input paired with it.
        /// </summary>
        Crestron.Logos.SplusObjects.StringInput VOICE_SENDVOICE;
        /// <summary>
        /// The four arrow inputs each have a matching WaitFunction field (UP, DOWN, LEFT, RIGHT).
        /// SELECT has none.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput UPARROW;
        Crestron.Logos.SplusObjects.DigitalInput DOWNARROW;
        Crestron.Logos.SplusObjects.DigitalInput LEFTARROW;
        Crestron.Logos.SplusObjects.DigitalInput RIGHTARROW;
        Crestron.Logos.SplusObjects.DigitalInput SELECT;
        /// <summary>
        /// Each digit input field pairs with the constant 16 + N, so _0 uses 16 and _9 uses 25.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput _0;
        Crestron.Logos.SplusObjects.DigitalInput _1;
        Crestron.Logos.SplusObjects.DigitalInput _2;
        Crestron.Logos.SplusObjects.DigitalInput _3;
        Crestron.Logos.SplusObjects.DigitalInput _4;
        Crestron.Logos.SplusObjects.DigitalInput _5;
        Crestron.Logos.SplusObjects.DigitalInput _6;
        Crestron.Logos.SplusObjects.DigitalInput _7;
        Crestron.Logos.SplusObjects.DigitalInput _8;
        Crestron.Logos.SplusObjects.DigitalInput _9;
        Crestron.Logos.SplusObjects.DigitalInput KEYPADPOUND;
        Crestron.Logos.SplusObjects.DigitalInput KEYPADASTERISK;
        Crestron.Logos.SplusObjects.DigitalInput KEYPADBACKSPACE;
        Crestron.Logos.SplusObjects.DigitalInput PERIOD;
        Crestron.Logos.SplusObjects.DigitalInput DASH;
        Crestron.Logos.SplusObjects.DigitalInput ENTER;
        Crestron.Logos.SplusObjects.DigitalInput CLEAR;
        Crestron.Logos.SplusObjects.DigitalInput EXIT;
        Crestron.Logos.SplusObjects.DigitalInput HOME;
        Crestron.Logos.SplusObjects.DigitalInput MENU;
        Crestron.Logos.SplusObjects.DigitalInput DVR;
        Crestron.Logos.SplusObjects.DigitalInput LIVE;
        Crestron.Logos.SplusObjects.DigitalInput RECORD;
        Crestron.Logos.SplusObjects.DigitalInput SPEEDSLOW;
        Crestron.Logos.SplusObjects.DigitalInput FORWARDSCAN;
        Crestron.Logos.SplusObjects.DigitalInput REVERSESCAN;
        Crestron.Logos.SplusObjects.DigitalInput PLAY;
        Crestron.Logos.SplusObjects.DigitalInput PAUSE;
        Crestron.Logos.SplusObjects.DigitalInput STOP;
        Crestron.Logos.SplusObjects.DigitalInput FORWARDSKIP;
        Crestron.Logos.SplusObjects.DigitalInput REVERSESKIP;
        Crestron.Logos.SplusObjects.DigitalInput REPEAT;
        Crestron.Logos.SplusObjects.DigitalInput RETURNCOMMAND;
        Crestron.Logos.SplusObjects.DigitalInput BACK;
        Crestron.Logos.SplusObjects.DigitalInput PLAYPAUSE;
        Crestron.Logos.SplusObjects.DigitalInput OPTIONS;
        /// <summary>
        /// CHANNELDOWN and CHANNELUP each have a WaitFunction field, as do PAGEDOWN and PAGEUP
        /// below. GUIDE does not.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput CHANNELDOWN;
        Crestron.Logos.SplusObjects.DigitalInput CHANNELUP;
        /// <summary>
        /// SETCHANNEL is a StringInput, so the channel comes in as text rather than as an analog
        /// number.
        /// </summary>
        Crestron.Logos.SplusObjects.StringInput SETCHANNEL;
        Crestron.Logos.SplusObjects.DigitalInput GUIDE;
        Crestron.Logos.SplusObjects.DigitalInput PAGEDOWN;
        Crestron.Logos.SplusObjects.DigitalInput PAGEUP;
        Crestron.Logos.SplusObjects.DigitalInput SETCHANNEL_SENDENTERAFTERSEQUENCE;
        Crestron.Logos.SplusObjects.AnalogInput SETCHANNEL_TIMEBETWEENSEQUENCESINMS;
        Crestron.Logos.SplusObjects.AnalogInput SETCHANNEL_TIMEBETWEENCOMMANDSINMS;
        Crestron.Logos.SplusObjects.AnalogInput SETCHANNEL_IRCOMMANDDURATIONINMS;
        /// <summary>
        /// There are three custom command entry points, all StringInput: a raw command, a name and
        /// a value.
        /// </summary>
        Crestron.Logos.SplusObjects.StringInput CUSTOM_COMMAND;
        Crestron.Logos.SplusObjects.StringInput CUSTOM_COMMAND_BY_NAME;
        Crestron.Logos.SplusObjects.StringInput CUSTOM_COMMAND_BY_VALUE;
        Crestron.Logos.SplusObjects.DigitalInput ENABLERXOUT;
        Crestron.Logos.SplusObjects.DigitalInput CONNECT;
        Crestron.Logos.SplusObjects.DigitalInput DISCONNECT;
        Crestron.Logos.SplusObjects.DigitalInput RECONNECT;
        Crestron.Logos.SplusObjects.DigitalInput ENABLELOGGING;
        Crestron.Logos.SplusObjects.DigitalInput ENABLETXDEBUG;
        Crestron.Logos.SplusObjects.DigitalInput ENABLERXDEBUG;
        Crestron.Logos.SplusObjects.DigitalInput A;
        Crestron.Logos.SplusObjects.DigitalInput B;
        Crestron.Logos.SplusObjects.DigitalInput C;
        Crestron.Logos.SplusObjects.DigitalInput D;
        Crestron.Logos.SplusObjects.DigitalInput RED;
        Crestron.Logos.SplusObjects.DigitalInput GREEN;
        Crestron.Logos.SplusObjects.DigitalInput BLUE;
        Crestron.Logos.SplusObjects.DigitalInput YELLOW;
        Crestron.Logos.SplusObjects.DigitalInput FAVORITE;
        Crestron.Logos.SplusObjects.DigitalInput INFO;
        Crestron.Logos.SplusObjects.DigitalInput LAST;
        Crestron.Logos.SplusObjects.DigitalInput REPLAY;
        Crestron.Logos.SplusObjects.DigitalInput THUMBSUP;
        Crestron.Logos.SplusObjects.DigitalInput THUMBSDOWN;
        Crestron.Logos.SplusObjects.DigitalInput ONDEMAND;
        Crestron.Logos.SplusObjects.DigitalInput CMDGROUPUP;
        Crestron.Logos.SplusObjects.DigitalInput CMDGROUPDOWN;
        Crestron.Logos.SplusObjects.DigitalInput USERATTRIBUTENEXTPAGE;
        Crestron.Logos.SplusObjects.DigitalInput USERATTRIBUTEPREVPAGE;
        /// <summary>
        /// Each InOutArray field covers a whole run of consecutive joins of one kind, starting at
        /// the constant of the same name. TRIGGERCOMMAND begins at digital input 84 and COMMANDNAME
        /// at analog-serial input 18.
        /// </summary>
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput> TRIGGERCOMMAND;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringInput> COMMANDNAME;
        /// <summary>
        /// The four user attribute input arrays split by value kind: a digital send trigger, then
        /// string, analog and digital values. Their starting indices are 94, 28, 38 and 104.
        /// </summary>
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput> USERATTRIBUTE_SENDITIN;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringInput> USERATTRIBUTE_STRINGVALUE;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogInput> USERATTRIBUTE_ANALOGVALUE;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput> USERATTRIBUTE_DIGITALVALUE;
        // Outputs
        Crestron.Logos.SplusObjects.StringOutput TX;
        /// <summary>
        /// PACKETTX is a second StringOutput beside TX, at analog-serial output 1.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput PACKETTX;
        Crestron.Logos.SplusObjects.DigitalOutput DRIVERLOADED;
        /// <summary>
        /// CURRENTPORT is an AnalogOutput in the same index space as the string outputs TX and
        /// PACKETTX.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput CURRENTPORT;
        /// <summary>
        /// REBOOTREQUIRED is digital output 1, right after DRIVERLOADED at 0.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput REBOOTREQUIRED;
        Crestron.Logos.SplusObjects.StringOutput SDKVERSION;
        Crestron.Logos.SplusObjects.StringOutput MANUFACTURER;
        Crestron.Logos.SplusObjects.StringOutput BASEMODEL;
        Crestron.Logos.SplusObjects.StringOutput SUPPORTEDMODELS;
        Crestron.Logos.SplusObjects.StringOutput SUPPORTEDSERIES;
        Crestron.Logos.SplusObjects.StringOutput DESCRIPTION;
        Crestron.Logos.SplusObjects.StringOutput DRIVERVERSION;
        Crestron.Logos.SplusObjects.StringOutput DRIVERVERSIONDATE;
        Crestron.Logos.SplusObjects.StringOutput GUID;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSFEEDBACK;
        /// <summary>
        /// AUTHENTICATIONSTATUS is an AnalogOutput, so the status is a number. The fields around it
        /// are digital SUPPORTS... flags.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput AUTHENTICATIONSTATUS;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSUSERNAME;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSPASSWORD;
        Crestron.Logos.SplusObjects.DigitalOutput AUTHENTICATIONISREQUIRED;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSPOWER_F;
        Crestron.Logos.SplusObjects.DigitalOutput POWER_F;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSDISCRETEPOWER;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSTOGGLEPOWER;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSWARMUPTIME;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSCOOLDOWNTIME;
        Crestron.Logos.SplusObjects.DigitalOutput WARMINGUP;
        Crestron.Logos.SplusObjects.DigitalOutput COOLINGDOWN;
        /// <summary>
        /// The warm-up and cool-down feedback values are AnalogOutput, at analog-serial outputs 13
        /// and 14.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput WARMUPTIME_F;
        Crestron.Logos.SplusObjects.AnalogOutput COOLDOWNTIME_F;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSVOLUME_F;
        /// <summary>
        /// VOLUME_F is an AnalogOutput at 15, while the mute feedback MUTE_F is a DigitalOutput.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput VOLUME_F;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSMUTE_F;
        Crestron.Logos.SplusObjects.DigitalOutput MUTE_F;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSDISCRETEMUTE;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSMUTE;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSSETVOLUME;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSCHANGEVOLUME;
        Crestron.Logos.SplusObjects.DigitalOutput VOICEREADY_F;
        /// <summary>
        /// The run of SUPPORTS... outputs are all DigitalOutput, each with its own digital output
        /// index. Their numbers differ from those of the command inputs they sit beside.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSARROWKEYS;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSARROWUP;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSARROWDOWN;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSARROWLEFT;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSARROWRIGHT;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSSELECT;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSKEYPADNUMBER;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSKEYPADPOUND;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSKEYPADASTERISK;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSKEYPADBACKSPACE;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSPERIOD;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSDASH;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSENTER;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSCLEAR;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSEXIT;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSHOME;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSMENU;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSDVR;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSLIVE;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSRECORD;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSSPEEDSLOW;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSFORWARDSCAN;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSREVERSESCAN;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSPLAY;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSPAUSE;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSSTOP;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSFORWARDSKIP;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSREVERSESKIP;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSREPEAT;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSRETURNCOMMAND;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSBACK;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSPLAYPAUSE;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSOPTIONS;
        /// <summary>
        /// CHANNEL_F is declared as a StringOutput, matching its analog-serial output index 16.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput CHANNEL_F;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSCHANNELFEEDBACK;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSCHANGECHANNEL;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSSETCHANNEL;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSGUIDE;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSPAGECHANGE;
        /// <summary>
        /// RXOUT is a StringOutput at analog-serial output 17. The digital input ENABLERXOUT sits
        /// in a separate space.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput RXOUT;
        Crestron.Logos.SplusObjects.DigitalOutput CONNECTION_F;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSDISCONNECT;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSRECONNECT;
        /// <summary>
        /// LOG is a StringOutput at analog-serial output 18.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput LOG;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSA;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSB;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSC;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSD;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSRED;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSGREEN;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSBLUE;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSYELLOW;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSFAVORITE;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSINFO;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSLAST;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSREPLAY;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSTHUMBSUP;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSTHUMBSDOWN;
        Crestron.Logos.SplusObjects.DigitalOutput SUPPORTSONDEMAND;
        /// <summary>
        /// The command and page counts are AnalogOutput values at 19 through 24 in the
        /// analog-serial output space.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput NUMCUSTOMCOMMANDS;
        Crestron.Logos.SplusObjects.AnalogOutput NUMPAGES;
        Crestron.Logos.SplusObjects.AnalogOutput CUSTOMCOMMANDPAGENUM;
        Crestron.Logos.SplusObjects.AnalogOutput USERATTRIBUTENUMPAGES;
        Crestron.Logos.SplusObjects.AnalogOutput USERATTRIBUTENUMITEMSPERPAGE;
        Crestron.Logos.SplusObjects.AnalogOutput USERATTRIBUTESCURRENTPAGENUM;
        /// <summary>
        /// CLOUDISREGISTERED is a DigitalOutput and CLOUDREGISTRATIONMESSAGE is a StringOutput at
        /// 25.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput CLOUDISREGISTERED;
        Crestron.Logos.SplusObjects.StringOutput CLOUDREGISTRATIONMESSAGE;
        /// <summary>
        /// The output arrays each cover a run of joins starting at their constant: digital blocks
        /// at 79, 89 and 99, and analog-serial blocks at 26, 36, 46, 56, 66 and 76.
        /// </summary>
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> COMMANDEXISTS;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput> COMMANDNAMEOUT;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> USERATTRIBUTE_ISAVAILABLE;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> USERATTRIBUTE_ISPERSISTENT;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput> USERATTRIBUTE_LABEL;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput> USERATTRIBUTE_DESCRIPTION;
        /// <summary>
        /// The user attribute type, data type and required-for-connection arrays are AnalogOutput,
        /// so each element carries a number rather than text.
        /// </summary>
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> USERATTRIBUTE_TYPE;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> USERATTRIBUTE_DATATYPE;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> USERATTRIBUTE_REQUIREDFORCONNECTION;
        // Parameters
        Crestron.Logos.SplusObjects.StringParameter UNIQUEID;
        /// <summary>
        /// TRANSPORT is a StringParameter at index 11, beside UNIQUEID at 10.
        /// </summary>
        Crestron.Logos.SplusObjects.StringParameter TRANSPORT;
        /// <summary>
        /// USEDEFAULTDIRECTORY and ENABLEXIOCLOUDREPORTING are UShortParameter values at indices 12
        /// and 13.
        /// </summary>
        Crestron.Logos.SplusObjects.UShortParameter USEDEFAULTDIRECTORY;
        Crestron.Logos.SplusObjects.UShortParameter ENABLEXIOCLOUDREPORTING;
        // Global Variables
        Crestron.Logos.SplusObjects.CrestronString _DRIVERFILENAME;
        /// <summary>
        /// These three ushort fields start at 0, and any value stored in them must fit the ushort
        /// range of 0 to 65535.
        /// </summary>
        ushort _INITILIZATIONCOMPLETE = 0;
        ushort _MINWARMUPTIME = 0;
        ushort _MINCOOLDOWNTIME = 0;
        /// <summary>
        /// SIMPLSHARPCOMPONENT is typed as the Crestron RAD CableBox SimplCableBox class. It has no
        /// initializer, so it is null until assigned.
        /// </summary>
        private Crestron.RAD.DeviceTypes.CableBox.SimplCableBox SIMPLSHARPCOMPONENT;
        /// <summary>
        /// SYSTEMMODULE is typed as the Crestron RAD SystemManager SMWrapper class and is likewise
        /// null until assigned.
        /// </summary>
        private Crestron.RAD.SystemManager.SMWrapper SYSTEMMODULE;
        /// <summary>
        /// CMDNAMEIN is an array reference with no initializer, so it is null until an array is
        /// assigned. Any element access before then would throw.
        /// </summary>
        private Crestron.Logos.SplusObjects.CrestronString[] CMDNAMEIN;
        private SplusNVRAM _SplusNVRAM;
        // Delegate functions
        private Crestron.Logos.SplusObjects.SplusObject.WaitFunction VOLUMEUP_STOP_Callback;
        /// <summary>
        /// Ten WaitFunction delegate fields are declared, one each for volume up and down, the four
        /// arrows, channel up and down, and page up and down. None is assigned here, so each is
        /// null until set.
        /// </summary>
        private Crestron.Logos.SplusObjects.SplusObject.WaitFunction VOLUMEDOWN_STOP_Callback;
        private Crestron.Logos.SplusObjects.SplusObject.WaitFunction UP_STOP_Callback;
        private Crestron.Logos.SplusObjects.SplusObject.WaitFunction DOWN_STOP_Callback;
        private Crestron.Logos.SplusObjects.SplusObject.WaitFunction LEFT_STOP_Callback;
        private Crestron.Logos.SplusObjects.SplusObject.WaitFunction RIGHT_STOP_Callback;
        private Crestron.Logos.SplusObjects.SplusObject.WaitFunction CHANNELUP_STOP_Callback;
        private Crestron.Logos.SplusObjects.SplusObject.WaitFunction CHANNELDOWN_STOP_Callback;
        private Crestron.Logos.SplusObjects.SplusObject.WaitFunction PAGEUP_STOP_Callback;
        private Crestron.Logos.SplusObjects.SplusObject.WaitFunction PAGEDOWN_STOP_Callback;
        #endregion
    }
}
