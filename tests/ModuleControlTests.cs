/*
 * Exercises a driver module through ModuleSession, which sets its digital, analog and string
 * inputs by name and records what it emits. Outputs.Take returns the next recorded output that
 * starts with a given prefix, waiting for it if needed. Latest gives the last value seen for a
 * name, or null if there was none. The tests cover key commands with their releases, timed channel
 * entry, custom command pages, infrared slot naming, a TCP connection to a loopback device,
 * received text under splitting and concurrency, voice sessions and user attribute pages.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

public class ModuleControlTests
{
    /// <summary>Each "INPUT|COMMAND": the push sends the command, the release the driver's release.</summary>
    static ModuleSession PushesSend(params string[] keys)
    {
        // Loads the default driver, which is what the key tables here are checked against.
        var session = new ModuleSession().Load();
        foreach (var key in keys)
        {
            // The part before the bar is the input name and the part after it is the expected
            // command.
            session.Digital(key.Split('|')[0], true);
            Assert.Equal("TX=" + key.Split('|')[1] + "\r", session.Outputs.Take("TX"));
            session.Digital(key.Split('|')[0], false);
            // Releasing any of these keys sends the one release command, not a key-specific one.
            Assert.Equal("TX=KEY RELEASE\r", session.Outputs.Take("TX"));
        }
        return session;
    }

    [Fact]
    public void NavigationAndKeypadKeysSendTheirCommandsAndArrowsReleaseLateUnlessCancelled()
    {
        var session = PushesSend("SELECT|KEY SELECT", "_0|KEY 0", "_9|KEY 9", "KEYPADPOUND|KEY POUND", "KEYPADASTERISK|KEY STAR",
            "KEYPADBACKSPACE|KEY BACKSPACE", "PERIOD|KEY PERIOD", "DASH|KEY DASH", "ENTER|KEY ENTER", "CLEAR|KEY CLEAR",
            "EXIT|KEY EXIT", "HOME|KEY HOME", "MENU|KEY MENU");

        session.Digital("UPARROW", true);
        // Two KEY UP commands show that the arrow repeats while held.
        Assert.Equal("TX=KEY UP\r", session.Outputs.Take("TX"));
        Assert.Equal("TX=KEY UP\r", session.Outputs.Take("TX"));
        var released = Stopwatch.StartNew();
        session.Digital("UPARROW", false);
        // Taking the full release text skips any further repeats sent before the release.
        Assert.Equal("TX=KEY RELEASE\r", session.Outputs.Take("TX=KEY RELEASE"));
        // The release comes about 100 ms late, and 90 ms leaves room for timer resolution.
        Assert.True(released.ElapsedMilliseconds >= 90, "the release waits a tenth of a second");

        // Pressing another arrow within the delay cancels the pending release, so KEY DOWN is
        // followed directly by KEY LEFT.
        session.Digital("DOWNARROW", true);
        session.Digital("DOWNARROW", false);
        session.Digital("LEFTARROW", true);
        Assert.Equal("TX=KEY DOWN\r", session.Outputs.Take("TX"));
        Assert.Equal("TX=KEY LEFT\r", session.Outputs.Take("TX"));
        session.Digital("LEFTARROW", false);
        Assert.Equal("TX=KEY RELEASE\r", session.Outputs.Take("TX"));
    }

    [Fact]
    public void TransportAndDvrKeysSendTheirCommands()
    {
        PushesSend("DVR|KEY DVR", "LIVE|KEY LIVE", "RECORD|KEY RECORD", "SPEEDSLOW|KEY SLOW", "FORWARDSCAN|KEY FFWD",
            "REVERSESCAN|KEY REW", "PLAY|KEY PLAY", "PAUSE|KEY PAUSE", "STOP|KEY STOP", "FORWARDSKIP|KEY SKIPFWD",
            "REVERSESKIP|KEY SKIPBACK", "REPEAT|KEY REPEAT", "RETURNCOMMAND|KEY RETURN", "BACK|KEY BACK", "PLAYPAUSE|KEY PLAYPAUSE",
            "OPTIONS|KEY OPTIONS");
    }

    [Fact]
    public void CableBoxKeysSendTheirCommands()
    {
        PushesSend("A|KEY A", "B|KEY B", "C|KEY C", "D|KEY D", "RED|KEY RED", "GREEN|KEY GREEN", "BLUE|KEY BLUE",
            "YELLOW|KEY YELLOW", "FAVORITE|KEY FAV", "INFO|KEY INFO", "LAST|KEY LAST", "REPLAY|KEY REPLAY", "THUMBSUP|KEY THUMBSUP",
            "THUMBSDOWN|KEY THUMBSDOWN", "ONDEMAND|KEY ONDEMAND");
    }

    [Fact]
    public void SetChannelSpacesItsDigitsAndChannelKeysRepeatWhileHeld()
    {
        var session = new ModuleSession().Load();
        // Gaps of 200 ms between digits and 400 ms between sequences, with ENTER after each
        // sequence.
        session.Analog("SETCHANNEL_TIMEBETWEENCOMMANDSINMS", 200);
        session.Analog("SETCHANNEL_TIMEBETWEENSEQUENCESINMS", 400);
        session.Digital("SETCHANNEL_SENDENTERAFTERSEQUENCE", true);
        var clock = Stopwatch.StartNew();
        session.String("SETCHANNEL", "123");
        Assert.Equal("TX=KEY 1\r", session.Outputs.Take("TX"));
        Assert.Equal("TX=KEY 2\r", session.Outputs.Take("TX"));
        // KEY 2 can only have gone out after one 200 ms gap.
        Assert.True(clock.ElapsedMilliseconds >= 190);
        Assert.Equal("TX=KEY 3\r", session.Outputs.Take("TX"));
        Assert.Equal("TX=KEY ENTER\r", session.Outputs.Take("TX"));
        // The whole sequence including ENTER must have taken close to a full second under the
        // configured gaps.
        Assert.True(clock.ElapsedMilliseconds >= 990);
        Assert.Equal("CHANNEL_F=123", session.Outputs.Take("CHANNEL_F=123"));

        session.Digital("CHANNELUP", true);
        Assert.Equal("TX=CH UP\r", session.Outputs.Take("TX"));
        Assert.Equal("TX=CH UP\r", session.Outputs.Take("TX"));
        session.Digital("CHANNELUP", false);
        Assert.Equal("TX=KEY RELEASE\r", session.Outputs.Take("TX"));
        // At least two CH UP commands went out, so the feedback must be at least two steps up from
        // 123.
        Assert.True(int.Parse(session.Latest("CHANNEL_F")) >= 125);
        // Press and release both come before the takes, so the command and its release are queued
        // in that order.
        session.Digital("PAGEDOWN", true);
        session.Digital("PAGEDOWN", false);
        Assert.Equal("TX=PAGE DOWN\r", session.Outputs.Take("TX"));
        Assert.Equal("TX=KEY RELEASE\r", session.Outputs.Take("TX"));
        // Push is a press and a release, giving the command then KEY RELEASE.
        session.Push("GUIDE");
        Assert.Equal("TX=KEY GUIDE\r", session.Outputs.Take("TX"));
        Assert.Equal("TX=KEY RELEASE\r", session.Outputs.Take("TX"));
        // Channel feedback also comes from text received from the device.
        session.String("RX", "CH=205\r");
        Assert.Equal("CHANNEL_F=205", session.Outputs.Take("CHANNEL_F=205"));
    }

    [Fact]
    public void CustomCommandsGoByTextNameValueAndSlotAndThePagesMove()
    {
        // Twelve extra custom commands; the doubled backslash puts a literal \r into the driver
        // text.
        var extra = Enumerable.Range(1, 12).Select(n => "Custom.Extra" + n + " = EXTRA " + n + "\\r").ToArray();
        var session = new ModuleSession(useDefaultDirectory: 0).Load(ModuleSession.Driver(extra));
        // 16 commands means four come before the extras; pages of ten give two pages.
        Assert.Equal("16", session.Latest("NUMCUSTOMCOMMANDS"));
        Assert.Equal("2", session.Latest("NUMPAGES"));
        session.String("CUSTOM_COMMAND", "RAW TEXT\r");
        Assert.Equal("TX=RAW TEXT\r", session.Outputs.Take("TX"));
        // An unknown name sends nothing, so the next TX output is the YouTube command.
        session.String("CUSTOM_COMMAND_BY_NAME", "Nope");
        session.String("CUSTOM_COMMAND_BY_NAME", "YouTube");
        Assert.Equal("TX=APP YOUTUBE\r", session.Outputs.Take("TX"));
        session.String("CUSTOM_COMMAND_BY_VALUE", "APP NONE\r");
        session.String("CUSTOM_COMMAND_BY_VALUE", "APP WEATHER\r");
        Assert.Equal("TX=APP WEATHER\r", session.Outputs.Take("TX"));
        // Slot 4 on page 1 is the fourth of the driver's own commands.
        session.Push("TRIGGERCOMMAND[4]");
        Assert.Equal("TX=SYS REBOOT\r", session.Outputs.Take("TX"));

        session.Push("CMDGROUPUP");
        Assert.Equal("CUSTOMCOMMANDPAGENUM=2", session.Outputs.Take("CUSTOMCOMMANDPAGENUM"));
        // Page 2 starts at command 11: four own commands plus Extra1 to Extra6 fill page 1, so
        // slot 1 is Extra7.
        Assert.Equal("COMMANDNAMEOUT[1]=Extra7", session.Outputs.Take("COMMANDNAMEOUT[1]"));
        // Page 2 holds only commands 11 to 16, so slot 7 is empty and marked as absent.
        Assert.Equal("COMMANDNAMEOUT[7]=", session.Outputs.Take("COMMANDNAMEOUT[7]"));
        Assert.Equal("0", session.Latest("COMMANDEXISTS[7]"));
        session.Push("CMDGROUPUP");
        // A second page up from the last page stays on page 2, so slot 2 is still Extra8.
        session.Push("TRIGGERCOMMAND[2]");
        Assert.Equal("TX=EXTRA 8\r", session.Outputs.Take("TX"));
        session.Push("CMDGROUPDOWN");
        Assert.Equal("CUSTOMCOMMANDPAGENUM=1", session.Outputs.Take("CUSTOMCOMMANDPAGENUM"));
    }

    [Fact]
    public void WithInfraredTheCommandNameInputsNameTheSlots()
    {
        var session = new ModuleSession("IR", useDefaultDirectory: 0);
        // Names are set before Load; once the IR driver loads, each name picks the matching
        // command for its slot.
        session.String("COMMANDNAME[1]", "Netflix");
        session.String("COMMANDNAME[2]", "Bogus");
        session.Load(ModuleSession.Driver("Transport = IR"));
        Assert.Equal("1", session.Latest("COMMANDEXISTS[1]"));
        // A name with no matching command leaves its slot absent.
        Assert.Equal("0", session.Latest("COMMANDEXISTS[2]"));
        session.Push("TRIGGERCOMMAND[1]");
        Assert.Equal("TX=APP NETFLIX\r", session.Outputs.Take("TX"));
    }

    /// <summary>A loopback cable box that answers power and login commands.</summary>
    static TcpListener Device(Func<string, string> answer)
    {
        // Port 0 lets the system pick a free port, which tests read from LocalEndpoint.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Task.Run(() =>
        {
            // Accepts until Stop makes AcceptTcpClient throw, which ends the loop.
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                Task.Run(() =>
                {
                    var stream = client.GetStream();
                    var received = new StringBuilder();
                    var buffer = new byte[256];
                    try
                    {
                        for (int n; (n = stream.Read(buffer, 0, buffer.Length)) > 0; )
                        {
                            received.Append(Encoding.ASCII.GetString(buffer, 0, n));
                            // Answers each carriage-return-terminated line and keeps any partial
                            // tail for the next read.
                            for (int at; (at = received.ToString().IndexOf('\r')) >= 0; received.Remove(0, at + 1))
                            {
                                var reply = Encoding.ASCII.GetBytes(answer(received.ToString(0, at)) + "\r");
                                stream.Write(reply, 0, reply.Length);
                            }
                        }
                    }
                    catch (Exception) { }
                });
            }
        });
        return listener;
    }

    static ModuleSession OverEthernet(int port, string driver)
    {
        // Logging, address and port are set before Load so the connection attempt at load uses
        // them.
        var session = new ModuleSession("Ethernet", useDefaultDirectory: 0);
        session.Digital("ENABLELOGGING", true);
        session.String("IPADDRESS", "127.0.0.1");
        session.Analog("PORT", (ushort)port);
        return session.Load(driver);
    }

    [Fact]
    public void OverEthernetCommandsAndRepliesUseARealConnectionThatTheInputsControl()
    {
        // Replies PWR=1 to power on, LOGIN OK to the right login and LOGIN FAILED to anything
        // else.
        var device = Device(command => command == "PWR ON" ? "PWR=1" : command == "LOGIN admin secret" ? "LOGIN OK" : "LOGIN FAILED");
        var port = ((IPEndPoint)device.LocalEndpoint).Port;
        var session = OverEthernet(port, ModuleSession.Driver("Authentication = Username, Password, Required"));
        Assert.Equal("CONNECTION_F=1", session.Outputs.Take("CONNECTION_F"));
        Assert.Equal("1", session.Latest("AUTHENTICATIONISREQUIRED"));
        session.String("USERNAME", "admin");
        session.String("PASSWORD", "wrong");
        // The wrong password is sent as a login line, the device refuses it, and the status
        // becomes 2.
        Assert.Equal("AUTHENTICATIONSTATUS=2", session.Outputs.Take("AUTHENTICATIONSTATUS"));
        session.String("PASSWORD", "secret");
        Assert.Equal("AUTHENTICATIONSTATUS=1", session.Outputs.Take("AUTHENTICATIONSTATUS"));

        session.Push("POWERON");
        // Waits until the device's PWR=1 reply has reached the power feedback.
        session.Outputs.Take("POWER_F=1");
        session.Push("DISCONNECT");
        Assert.Equal("CONNECTION_F=0", session.Outputs.Take("CONNECTION_F"));
        session.Push("POWEROFF");
        // With the connection down, the command is logged as not sent.
        Assert.Contains("PWR OFF\\r not sent", session.Outputs.Take("LOG=Not connected"));
        session.Push("CONNECT");
        Assert.Equal("CONNECTION_F=1", session.Outputs.Take("CONNECTION_F"));
        session.Push("RECONNECT");
        // RECONNECT drops the connection and opens it again, giving 0 then 1.
        Assert.Equal("CONNECTION_F=0", session.Outputs.Take("CONNECTION_F"));
        Assert.Equal("CONNECTION_F=1", session.Outputs.Take("CONNECTION_F"));

        // With the listener stopped, a new session to the same port fails; this is logged and no
        // connection state is ever reported.
        device.Stop();
        var unused = OverEthernet(port, ModuleSession.Driver());
        Assert.Contains("failed", unused.Outputs.Take("LOG=Connection to 127.0.0.1"));
        Assert.Null(unused.Latest("CONNECTION_F"));
    }

    [Fact]
    public async Task ReceivedTextReachesTheDriverOnceAndInOrderHoweverItIsSplit()
    {
        var session = new ModuleSession().Load();
        session.Digital("ENABLERXOUT", true);
        session.String("RX", "PW");
        session.String("RX", "R=1\rMU");
        // RXOUT echoes each chunk as received, split or not.
        Assert.Equal("RXOUT=PW", session.Outputs.Take("RXOUT"));
        Assert.Equal("RXOUT=R=1\rMU", session.Outputs.Take("RXOUT"));
        // Power feedback comes only once the carriage return completes PWR=1; MU waits for the
        // rest of its line.
        Assert.Equal("POWER_F=1", session.Outputs.Take("POWER_F"));
        session.String("RX", "TE=1\rVOL=33\r");
        Assert.Equal("MUTE_F=1", session.Outputs.Take("MUTE_F"));
        Assert.Equal("VOLUME_F=33", session.Outputs.Take("VOLUME_F"));
        session.Digital("ENABLERXOUT", false);

        // Four writers each send 50 values, w*100+i, so every value is distinct and tagged by its
        // writer.
        var writers = Enumerable.Range(0, 4).Select(w => Task.Run(() =>
        {
            for (int i = 0; i < 50; i++) session.String("RX", "VOL=" + (w * 100 + i) + "\r");
        })).ToArray();
        await Task.WhenAll(writers);
        // Substring(9) removes the "VOLUME_F=" prefix.
        var volumes = Enumerable.Range(0, 200).Select(i => int.Parse(session.Outputs.Take("VOLUME_F").Substring(9))).ToList();
        // Every sent value was parsed exactly once.
        Assert.Equal(200, volumes.Distinct().Count());
        for (int w = 0; w < 4; w++)
        {
            var own = volumes.Where(v => v / 100 == w).ToList();
            // Each writer's values come out in the order that writer sent them.
            Assert.Equal(own.OrderBy(v => v), own);
        }
        // Nothing is logged while logging and the debug inputs are off.
        Assert.Null(session.Latest("LOG"));

        session.Digital("ENABLERXDEBUG", true);
        session.String("RX", "MUTE=0\r");
        // Debug lines show the carriage return escaped as \r.
        Assert.Equal("LOG=RX: MUTE=0\\r", session.Outputs.Take("LOG"));
        session.Digital("ENABLERXDEBUG", false);
        session.Digital("ENABLETXDEBUG", true);
        session.Digital("MENU", true);
        Assert.Equal("LOG=TX: KEY MENU\\r", session.Outputs.Take("LOG"));
        session.Digital("ENABLETXDEBUG", false);
        session.Digital("ENABLELOGGING", true);
        // With logging on, an unknown custom command value is reported instead of silently
        // dropped.
        session.String("CUSTOM_COMMAND_BY_VALUE", "APP NONE");
        Assert.Equal("LOG=No custom command has the value APP NONE: not sent", session.Outputs.Take("LOG"));
    }

    [Fact]
    public void VoiceTextIsSentOnlyWhileTheSessionIsOpen()
    {
        var session = new ModuleSession().Load();
        session.Digital("ENABLELOGGING", true);
        session.String("VOICE_SENDVOICE", "too early");
        // Text before a voice session opens is logged and not sent.
        Assert.Equal("LOG=No voice session is open: voice data not sent", session.Outputs.Take("LOG"));
        session.Digital("VOICE_DOSENDVOICE", true);
        Assert.Equal("TX=VOICE START\r", session.Outputs.Take("TX"));
        Assert.Equal("VOICEREADY_F=1", session.Outputs.Take("VOICEREADY_F"));
        session.String("VOICE_SENDVOICE", "show me comedies");
        Assert.Equal("TX=VOICE show me comedies\r", session.Outputs.Take("TX"));
        // Closing the session sends VOICE END, clears the ready flag and then sends KEY RELEASE.
        session.Digital("VOICE_DOSENDVOICE", false);
        Assert.Equal("TX=VOICE END\r", session.Outputs.Take("TX"));
        Assert.Equal("VOICEREADY_F=0", session.Outputs.Take("VOICEREADY_F"));
        Assert.Equal("TX=KEY RELEASE\r", session.Outputs.Take("TX"));
    }

    [Fact]
    public void UserAttributePagesMoveWithinTheirCountAndEachRowSendsItsValue()
    {
        // Ten extra attributes named Extra 4 to Extra 13 follow three of the driver's own, 13 in
        // all.
        var extra = Enumerable.Range(4, 10).Select(n => "Attribute = Extra " + n + " | Extra attribute | 0 | Number | 0 | 0").ToArray();
        var session = new ModuleSession(useDefaultDirectory: 0).Load(ModuleSession.Driver(extra));
        // Pages of ten attributes give two pages for 13.
        Assert.Equal("2", session.Latest("USERATTRIBUTENUMPAGES"));
        Assert.Equal("Room", session.Latest("USERATTRIBUTE_LABEL[1]"));
        session.Digital("ENABLELOGGING", true);
        session.String("USERATTRIBUTE_STRINGVALUE[1]", "Lounge");
        session.Push("USERATTRIBUTE_SENDITIN[1]");
        Assert.Equal("LOG=User attribute Room set to Lounge", session.Outputs.Take("LOG"));
        session.Digital("USERATTRIBUTE_DIGITALVALUE[3]", true);
        session.Push("USERATTRIBUTE_SENDITIN[3]");
        // The digital value of a yes/no attribute is logged as true.
        Assert.Equal("LOG=User attribute Closed captions set to true", session.Outputs.Take("LOG"));

        session.Push("USERATTRIBUTENEXTPAGE");
        Assert.Equal("USERATTRIBUTESCURRENTPAGENUM=2", session.Outputs.Take("USERATTRIBUTESCURRENTPAGENUM"));
        // Page 2 starts at attribute 11, so slot 3 is Extra 13 and slot 4 is empty and
        // unavailable.
        Assert.Equal("Extra 11", session.Latest("USERATTRIBUTE_LABEL[1]"));
        Assert.Equal("", session.Latest("USERATTRIBUTE_LABEL[4]"));
        Assert.Equal("0", session.Latest("USERATTRIBUTE_ISAVAILABLE[4]"));
        session.Analog("USERATTRIBUTE_ANALOGVALUE[3]", 77);
        session.Push("USERATTRIBUTE_SENDITIN[3]");
        Assert.Equal("LOG=User attribute Extra 13 set to 77", session.Outputs.Take("LOG"));
        session.Push("USERATTRIBUTENEXTPAGE");
        session.Push("USERATTRIBUTEPREVPAGE");
        // Next on the last page changes nothing, so the next page number emitted is 1 after going
        // back.
        Assert.Equal("USERATTRIBUTESCURRENTPAGENUM=1", session.Outputs.Take("USERATTRIBUTESCURRENTPAGENUM"));
        Assert.Equal("Room", session.Latest("USERATTRIBUTE_LABEL[1]"));
        session.Push("USERATTRIBUTEPREVPAGE");
        // Previous on the first page leaves the page at 1.
        Assert.Equal("1", session.Latest("USERATTRIBUTESCURRENTPAGENUM"));
    }
}
