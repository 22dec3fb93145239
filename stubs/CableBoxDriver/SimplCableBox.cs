// Driver-framework replacement: the cable-box driver. It loads a plain text driver file, sends each
// command's text (through TxUpdated, or over its TCP connection when it was given a device
// address), logs and drops a command the file lacks, repeats holds until released, keeps power,
// mute, volume, channel, connection and authentication state from what it sent and received, and
// reports through its delegates. Cloud registration is a plain stand-in (see CloudRegistrationGranted).
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Crestron.SimplSharp;

namespace Crestron.RAD.DeviceTypes.CableBox
{
    /// <summary>
    /// Loads a driver file in Initialize2, or in Initialize4, which can take the file name from
    /// DefaultDirectory instead. It then reports capabilities, the first custom-command page and
    /// the load result through the delegate fields, and connects when a host is set. Each button
    /// method calls Send, which formats the file's command text with any arguments and sends it
    /// through TxUpdated or the TCP stream. Send then updates power, mute, volume or channel and
    /// raises CableBoxStatusUpdated. Hold repeats a command every 250 ms until a release method
    /// stops it. Replies are split on the file's delimiter and matched against the feedback rules,
    /// and _lock guards the state shared with the timer and reader threads.
    /// </summary>
    public class SimplCableBox
    {
        /// <summary>The cloud stand-in answers "not registered" unless a test sets this.</summary>
        public static bool CloudRegistrationGranted;
        /// <summary>Where a driver file is looked up when the module asks for the default directory.</summary>
        public static string DefaultDirectory = Path.GetDirectoryName(typeof(SimplCableBox).Assembly.Location);

        public BasicInformationDelegate BasicInformationUpdated;
        public TxUpdatedDelegate TxUpdated;
        public PacketTxUpdatedDelegate PacketTxUpdated;
        public LogDelegate LogOut;
        public RxOutDelegate RxOut;
        public BasicConnectionSupportsDelegate BasicConnectionSupportsUpdated;
        public CustomIrCommandSupportsDelegate CustomIrCommandSupportsUpdatead;
        public DriverLoadedDelegate DriverLoadedCallback;
        public DriverAuthenticationSupportsDelegate DriverAuthenticationSupportsCallback;
        public DriverAuthenticationUpdateDelegate DriverAuthenticationUpdateCallback;
        public DriverCustomCommandDelegate DriverCustomCommandCallback;
        public PowerSupportsDelegate PowerSupportsUpdated;
        public VolumeSupportsDelegate VolumeSupportsUpdated;
        public NavigationSupportsDelegate NavigationSupportsUpdated;
        public DvrSupportsDelegate DvrSupportsUpdated;
        public MediaTransportSupportsDelegate MediaTransportSupportsUpdated;
        public ChannelSupportsDelegate ChannelSupportsUpdated;
        public CableBoxSupportsDelegate CableBoxSupportsUpdated;
        public CableBoxStatusDelegate CableBoxStatusUpdated;
        public MediaTransport2SupportsDelegate MediaTransport2SupportsUpdated;
        public EnergyStarSupportsDelegate EnergyStarSupportsUpdated;
        public MediaTransport3SupportsDelegate MediaTransport3SupportsUpdated;
        public DriverCloudStatusDelegate DriverCloudStatusCallback;
        public CableBox2SupportsDelegate CableBox2SupportsUpdated;
        public VoiceControlFeedbackDelegate VoiceControlFeedbackUpdated;

        const int MaxAttributes = 50, PageSize = 10, HoldRepeatMs = 250;
        public readonly ushort[] SimplArrowDirectionsSupported = new ushort[4];
        public readonly ushort[] SimplColorKeysSupported = new ushort[4];
        public readonly ushort[] SimplLetterKeysSupported = new ushort[4];
        public readonly string[] SimplCustomCommandNames = Enumerable.Repeat("", PageSize).ToArray();
        public ushort SimplNumCustomCommands { get; private set; }
        public ushort SimplNumPages { get; private set; }
        public ushort SimplCurrentPage { get; private set; }
        public readonly ushort[] UserAttributeIsAvailable = new ushort[MaxAttributes];
        public readonly string[] UserAttributeLabels = Enumerable.Repeat("", MaxAttributes).ToArray();
        public readonly string[] UserAttributeDescriptions = Enumerable.Repeat("", MaxAttributes).ToArray();
        public readonly ushort[] UserAttributeTypes = new ushort[MaxAttributes];
        public readonly ushort[] UserAttributeDataTypes = new ushort[MaxAttributes];
        public readonly ushort[] UserAttributeIsPersistent = new ushort[MaxAttributes];
        public readonly ushort[] UserAttributeRequiredForConnection = new ushort[MaxAttributes];

        readonly object _lock = new object();
        readonly StringBuilder _received = new StringBuilder();
        DriverFile _file = new DriverFile();
        string _host = "", _username = "", _password = "", _channel = "";
        int _port, _warmUp, _coolDown;
        bool _power, _warming, _cooling, _muted, _connected, _logging, _txDebug, _rxDebug, _rxOut, _voice, _enterAfterSequence;
        ushort _volume, _authentication, _msBetweenSequences, _msBetweenCommands, _irCommandDuration;
        TcpClient _client;
        Timer _holdTimer, _powerTimer;

        #region Loading
        public void Initialize4(string path, int id, string host, int port, int warmUpTime, int coolDownTime, uint logging,
            int useDefaultDirectory, short reserved)
        {
            if (useDefaultDirectory != 0) path = Path.Combine(DefaultDirectory, Path.GetFileName(path));
            Initialize2(path, id, host, port, warmUpTime, coolDownTime, logging);
        }

        public void Initialize2(string path, int id, string host, int port, int warmUpTime, int coolDownTime, uint logging)
        {
            Disconnect();
            _logging = logging != 0;
            _host = host;
            _port = port;
            try
            {
                _file = DriverFile.Load(path);
            }
            catch (Exception e)
            {
                Log("Driver file " + path + " was not loaded: " + e.Message);
                Raise(DriverLoadedCallback, d => d(0, (ushort)port, 0));
                return;
            }
            _warmUp = warmUpTime > 0 ? warmUpTime : int.Parse(_file.Value("WarmUpTime", "0"));
            _coolDown = coolDownTime > 0 ? coolDownTime : int.Parse(_file.Value("CoolDownTime", "0"));
            FillAttributes();
            ReportCapabilities();
            ShowCustomCommandPage(1);
            Raise(DriverLoadedCallback, d => d(1, (ushort)port, 0));
            Raise(DriverAuthenticationUpdateCallback, d => d(_authentication = 0));
            Status();
            Log("Driver " + _file.Value("Manufacturer") + " " + _file.Value("BaseModel") + " loaded from " + path);
            if (_host.Length > 0) Connect();
        }

        void FillAttributes()
        {
            for (int i = 0; i < MaxAttributes; i++)
            {
                var a = i < _file.Attributes.Count ? _file.Attributes[i] : null;
                UserAttributeIsAvailable[i] = (ushort)(a == null ? 0 : 1);
                UserAttributeLabels[i] = a == null ? "" : a[0];
                UserAttributeDescriptions[i] = a == null ? "" : a[1];
                UserAttributeTypes[i] = (ushort)(a == null ? 0 : int.Parse(a[2]));
                UserAttributeDataTypes[i] = (ushort)(a == null ? 0 : Array.IndexOf(new[] { "String", "Number", "Boolean" }, a[3]));
                UserAttributeIsPersistent[i] = (ushort)(a == null ? 0 : int.Parse(a[4]));
                UserAttributeRequiredForConnection[i] = (ushort)(a == null ? 0 : int.Parse(a[5]));
            }
        }

        /// <summary>
        /// A key is supported when the file has its command (or feedback rule); the rest come from
        /// the Supports and Authentication lists.
        /// </summary>
        void ReportCapabilities()
        {
            var f = _file;
            Raise(BasicInformationUpdated, d => d(f.Value("SdkVersion"), f.Value("Manufacturer"), f.Value("BaseModel"), f.Value("SupportedModels"),
                f.Value("SupportedSeries"), f.Value("Description"), f.Value("DriverVersion"), f.Value("DriverVersionDate"), f.Value("Guid"),
                (ushort)(f.Lists("Supports", "Feedback") ? 1 : 0)));
            ReportPower();
            Raise(VolumeSupportsUpdated, d => d(Rule("Volume"), Rule("MuteOn", "MuteOff"), f.Has("MuteOn", "MuteOff"), f.Has("MuteToggle"),
                f.Has("SetVolume"), f.HasAny("VolumeUp", "VolumeDown")));
            string[] arrows = { "ArrowUp", "ArrowDown", "ArrowLeft", "ArrowRight" }, colours = { "Red", "Green", "Blue", "Yellow" },
                letters = { "A", "B", "C", "D" }, digits = Enumerable.Range(0, 10).Select(n => "Keypad" + n).ToArray();
            for (int i = 0; i < 4; i++)
            {
                SimplArrowDirectionsSupported[i] = f.Has(arrows[i]);
                SimplColorKeysSupported[i] = f.Has(colours[i]);
                SimplLetterKeysSupported[i] = f.Has(letters[i]);
            }
            Raise(NavigationSupportsUpdated, d => d(f.HasAny(arrows), f.Has(digits), f.Has("KeypadPound"), f.Has("KeypadAsterisk"),
                f.Has("KeypadBackSpace"), f.Has("Dash"), f.Has("Period"), f.Has("Select"), f.Has("Clear"), f.Has("Exit"), f.Has("Home"), f.Has("Menu")));
            Raise(DvrSupportsUpdated, d => d(f.Has("Dvr"), f.Has("Live"), f.Has("Record"), f.Has("SpeedSlow")));
            Raise(MediaTransportSupportsUpdated, d => d(f.Has("ForwardScan"), f.Has("ReverseScan"), f.Has("Play"), f.Has("Pause"), f.Has("Stop"),
                f.Has("ForwardSkip"), f.Has("ReverseSkip"), f.Has("Repeat"), f.Has("Return"), f.Has("Back")));
            Raise(MediaTransport2SupportsUpdated, d => d(f.Has("PlayPause")));
            Raise(MediaTransport3SupportsUpdated, d => d(f.Has("Options")));
            Raise(ChannelSupportsUpdated, d => d(Rule("Channel"), f.HasAny("ChannelUp", "ChannelDown"), f.Has(digits), f.Has("Guide"),
                f.HasAny("PageUp", "PageDown"), f.Has("Enter")));
            Raise(CableBoxSupportsUpdated, d => d(f.Has("Favorite"), f.Has("Info"), f.Has("Last"), f.Has("Replay"), f.Has("ThumbsUp"), f.Has("ThumbsDown")));
            Raise(CableBox2SupportsUpdated, d => d(f.Has("OnDemand")));
            Raise(EnergyStarSupportsUpdated, d => d(0, 0, 0));
            Raise(BasicConnectionSupportsUpdated, d => d((ushort)(f.Lists("Supports", "Disconnect") ? 1 : 0), (ushort)(f.Lists("Supports", "Reconnect") ? 1 : 0)));
            Raise(DriverAuthenticationSupportsCallback, d => d((ushort)(f.Lists("Authentication", "Username") ? 1 : 0),
                (ushort)(f.Lists("Authentication", "Password") ? 1 : 0), (ushort)(f.Lists("Authentication", "Required") ? 1 : 0)));
        }

        void ReportPower()
        {
            Raise(PowerSupportsUpdated, d => d(_file.Has("PowerOn", "PowerOff"), _file.Has("PowerToggle"), Rule("PowerOn", "PowerOff"),
                (ushort)(_warmUp > 0 ? 1 : 0), (ushort)(_coolDown > 0 ? 1 : 0), (ushort)_warmUp, (ushort)_coolDown));
        }

        ushort Rule(params string[] rules)
        {
            return (ushort)(rules.All(_file.Feedback.ContainsKey) ? 1 : 0);
        }

        static void Raise<T>(T callback, Action<T> call) where T : class
        {
            if (callback != null) call(callback);
        }
        #endregion

        #region Sending
        /// <summary>
        /// Sends the command the file has under the key, and keeps the state it changes; a command
        /// the file lacks is logged and not sent.
        /// </summary>
        bool Send(string key, params object[] args)
        {
            string text;
            if (!_file.Commands.TryGetValue(key, out text))
            {
                Log("Command " + key + " is not in the driver file: not sent");
                return false;
            }
            if (!Transmit(string.Format(text, args))) return false;
            bool status = true;
            lock (_lock)
            {
                switch (key)
                {
                    case "PowerOn": PowerChange(true); break;
                    case "PowerOff": PowerChange(false); break;
                    case "PowerToggle": PowerChange(!_power); break;
                    case "MuteOn": _muted = true; break;
                    case "MuteOff": _muted = false; break;
                    case "MuteToggle": _muted = !_muted; break;
                    case "SetVolume": _volume = Convert.ToUInt16(args[0]); break;
                    case "VolumeUp": if (_volume < ushort.MaxValue) _volume++; break;
                    case "VolumeDown": if (_volume > 0) _volume--; break;
                    case "ChannelUp": case "ChannelDown":
                        int channel;
                        if (int.TryParse(_channel, out channel)) _channel = Math.Max(1, channel + (key == "ChannelUp" ? 1 : -1)).ToString();
                        break;
                    default: status = false; break;
                }
            }
            if (status) Status();
            return true;
        }

        bool Transmit(string text)
        {
            if (_txDebug) Emit("TX: " + Visible(text));
            if (_host.Length == 0)
            {
                Raise(TxUpdated, d => d(text));
                return true;
            }
            var client = _client;
            if (!_connected || client == null)
            {
                Log("Not connected to " + _host + ":" + _port + ": " + Visible(text) + " not sent");
                return false;
            }
            try
            {
                var bytes = Encoding.GetEncoding(28591).GetBytes(text);
                client.GetStream().Write(bytes, 0, bytes.Length);
                return true;
            }
            catch (Exception e)
            {
                Log("Sending to " + _host + ":" + _port + " failed: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Warm-up or cool-down, then the new power state; the caller holds the lock.
        /// </summary>
        void PowerChange(bool on)
        {
            if (_powerTimer != null) _powerTimer.Dispose();
            if (on == _power && !_warming && !_cooling) return;
            _warming = on;
            _cooling = !on;
            _powerTimer = new Timer(state =>
            {
                lock (_lock)
                {
                    _power = on;
                    _warming = _cooling = false;
                }
                Status();
            }, null, (on ? _warmUp : _coolDown) * 1000, Timeout.Infinite);
        }

        void Hold(string key)
        {
            StopHold();
            if (!Send(key)) return;
            lock (_lock) _holdTimer = new Timer(state => Send(key), null, HoldRepeatMs, HoldRepeatMs);
        }

        void StopHold()
        {
            lock (_lock)
            {
                if (_holdTimer != null) _holdTimer.Dispose();
                _holdTimer = null;
            }
        }

        public void SimplRelease()
        {
            StopHold();
            Send("Release");
        }

        public void SimplPowerOn() { Send("PowerOn"); }
        public void SimplPowerOff() { Send("PowerOff"); }
        public void SimplPowerToggle() { Send("PowerToggle"); }
        public void SimplMute() { Send("MuteToggle"); }
        public void SimplMuteOn() { Send("MuteOn"); }
        public void SimplMuteOff() { Send("MuteOff"); }
        public void SimplSetVolume(uint volume) { Send("SetVolume", volume); }
        public void VolUpHold() { Hold("VolumeUp"); }
        public void VolDownHold() { Hold("VolumeDown"); }
        public void VolUpRelease() { SimplRelease(); }
        public void VolDownRelease() { SimplRelease(); }
        public void SimplArrowKey(string direction) { Hold("Arrow" + direction); }
        public void SimplReleaseUpArrow() { SimplRelease(); }
        public void SimplReleaseDownArrow() { SimplRelease(); }
        public void SimplReleaseLeftArrow() { SimplRelease(); }
        public void SimplReleaseRightArrow() { SimplRelease(); }
        public void ChannelUpHold() { Hold("ChannelUp"); }
        public void ChannelDownHold() { Hold("ChannelDown"); }
        public void ChannelUpRelease() { SimplRelease(); }
        public void ChannelDownRelease() { SimplRelease(); }
        public void PageUpHold() { Hold("PageUp"); }
        public void PageDownHold() { Hold("PageDown"); }
        public void PageUpRelease() { SimplRelease(); }
        public void PageDownRelease() { SimplRelease(); }
        public void SimplSelect() { Send("Select"); }
        public void SimplKeypadNumber(ushort digit) { Send("Keypad" + digit); }
        public void SimplKeypadPound() { Send("KeypadPound"); }
        public void SimplKeypadAsterisk() { Send("KeypadAsterisk"); }
        public void SimplKeypadBackSpace() { Send("KeypadBackSpace"); }
        public void SimplPeriod() { Send("Period"); }
        public void SimplDash() { Send("Dash"); }
        public void SimplEnter() { Send("Enter"); }
        public void SimplClear() { Send("Clear"); }
        public void SimplExit() { Send("Exit"); }
        public void SimplHome() { Send("Home"); }
        public void SimplMenu() { Send("Menu"); }
        public void SimplGuide() { Send("Guide"); }
        public void SimplDvr() { Send("Dvr"); }
        public void SimplLive() { Send("Live"); }
        public void SimplRecord() { Send("Record"); }
        public void SimplSpeedSlow() { Send("SpeedSlow"); }
        public void SimplForwardScan() { Send("ForwardScan"); }
        public void SimplReverseScan() { Send("ReverseScan"); }
        public void SimplPlay() { Send("Play"); }
        public void SimplPause() { Send("Pause"); }
        public void SimplStop() { Send("Stop"); }
        public void SimplForwardSkip() { Send("ForwardSkip"); }
        public void SimplReverseSkip() { Send("ReverseSkip"); }
        public void SimplRepeat() { Send("Repeat"); }
        public void SimplReturn() { Send("Return"); }
        public void SimplBack() { Send("Back"); }
        public void SimplPlayPause() { Send("PlayPause"); }
        public void SimplOptions() { Send("Options"); }
        public void SimplFavorite() { Send("Favorite"); }
        public void SimplInfo() { Send("Info"); }
        public void SimplLast() { Send("Last"); }
        public void SimplReplay() { Send("Replay"); }
        public void SimplThumbsUp() { Send("ThumbsUp"); }
        public void SimplThumbsDown() { Send("ThumbsDown"); }
        public void SimplOnDemand() { Send("OnDemand"); }
        public void SimplLetterButton(string letter) { Send(letter); }
        public void SimplColorButton(string colour) { Send(colour); }

        public void SimplWarmUpTime(ushort seconds) { _warmUp = seconds; ReportPower(); }
        public void SimplCoolDownTime(ushort seconds) { _coolDown = seconds; ReportPower(); }

        public string SimplSetComportSpec(ushort port) { return port + ":" + _file.Value("Port"); }
        #endregion

        #region Channel
        public void SimplSetChannelSendAfterSequence(ushort send) { _enterAfterSequence = send != 0; }
        public void SimplSetChannelMsBetweenSequences(ushort ms) { _msBetweenSequences = ms; }
        public void SimplSetChannelMsBetweenCommands(ushort ms) { _msBetweenCommands = ms; }
        public void SimplSetChannelIrCommandDuration(ushort ms) { _irCommandDuration = ms; }

        /// <summary>
        /// Sends the channel's keys one by one, spaced by the set-channel timings, then enter when
        /// asked; it runs in the background, as a sequence takes time.
        /// </summary>
        public void SimplSetChannel(string channel)
        {
            new Thread(() =>
            {
                foreach (var key in channel)
                {
                    if (!Send(key == '-' ? "Dash" : key == '.' ? "Period" : "Keypad" + key)) return;
                    if (_irCommandDuration > 0)
                    {
                        Thread.Sleep(_irCommandDuration);
                        Send("Release");
                    }
                    Thread.Sleep(_msBetweenCommands);
                }
                if (_enterAfterSequence)
                {
                    Thread.Sleep(_msBetweenSequences);
                    Send("Enter");
                }
                lock (_lock) _channel = channel;
                Status();
            }) { IsBackground = true }.Start();
        }
        #endregion

        #region Custom commands and user attributes
        void ShowCustomCommandPage(int page)
        {
            var commands = _file.CustomCommands;
            SimplNumCustomCommands = (ushort)commands.Count;
            SimplNumPages = (ushort)Math.Max(1, (commands.Count + PageSize - 1) / PageSize);
            SimplCurrentPage = (ushort)page;
            for (int i = 0; i < PageSize; i++)
            {
                int at = (page - 1) * PageSize + i;
                SimplCustomCommandNames[i] = at < commands.Count ? commands[at].Key : "";
            }
            Raise(DriverCustomCommandCallback, d => d());
            if (_file.Value("Transport").Equals("IR", StringComparison.OrdinalIgnoreCase)) Raise(CustomIrCommandSupportsUpdatead, d => d());
        }

        public void SimplCustomCommandPageUp()
        {
            if (SimplCurrentPage < SimplNumPages) ShowCustomCommandPage(SimplCurrentPage + 1);
        }

        public void SimplCustomCommandPageDown()
        {
            if (SimplCurrentPage > 1) ShowCustomCommandPage(SimplCurrentPage - 1);
        }

        public ushort SimplCustomCommandExists(string name)
        {
            return (ushort)(_file.CustomCommands.Any(c => c.Key == name) ? 1 : 0);
        }

        /// <summary>Sends the text as it is.</summary>
        public void SimplSendCustomCommand(string text) { Transmit(text); }

        public void SimplSendCustomCommandByName(string name)
        {
            var found = _file.CustomCommands.Where(c => c.Key == name).ToList();
            if (found.Count == 0) Log("Custom command " + name + " is not in the driver file: not sent");
            else Transmit(found[0].Value);
        }

        public void SimplSendCustomCommandByValue(string value)
        {
            if (_file.CustomCommands.Any(c => c.Value == value)) Transmit(value);
            else Log("No custom command has the value " + Visible(value) + ": not sent");
        }

        public void SimplSetUserAttributeString(ushort index, string value) { SetUserAttribute(index, value); }
        public void SimplSetUserAttributeNumber(ushort index, ushort value) { SetUserAttribute(index, value.ToString()); }
        public void SimplSetUserAttributeBoolean(ushort index, ushort value) { SetUserAttribute(index, value != 0 ? "true" : "false"); }

        void SetUserAttribute(int index, string value)
        {
            if (index < _file.Attributes.Count) Log("User attribute " + _file.Attributes[index][0] + " set to " + value);
            else Log("No user attribute " + (index + 1) + ": " + value + " ignored");
        }
        #endregion

        #region Connection and authentication
        public void SimplConnect() { Connect(); }
        public void SimplDisconnect() { Disconnect(); }

        public void SimplReconnect()
        {
            Disconnect();
            Connect();
        }

        void Connect()
        {
            if (_host.Length == 0 || _connected) return;
            var client = new TcpClient();
            try
            {
                var connecting = client.BeginConnect(_host, _port, null, null);
                if (!connecting.AsyncWaitHandle.WaitOne(3000)) throw new TimeoutException("no answer");
                client.EndConnect(connecting);
            }
            catch (Exception e)
            {
                client.Close();
                Log("Connection to " + _host + ":" + _port + " failed: " + e.Message);
                Status();
                return;
            }
            lock (_lock)
            {
                _client = client;
                _connected = true;
            }
            Log("Connected to " + _host + ":" + _port);
            Status();
            new Thread(() => Read(client)) { IsBackground = true }.Start();
            Login();
        }

        void Read(TcpClient client)
        {
            var buffer = new byte[1024];
            try
            {
                for (int count; (count = client.GetStream().Read(buffer, 0, buffer.Length)) > 0; )
                    ReceiveData(Encoding.GetEncoding(28591).GetString(buffer, 0, count));
            }
            catch (Exception) { }
            lock (_lock)
            {
                if (_client != client) return;
                _client = null;
                _connected = false;
            }
            client.Close();
            Log("Connection to " + _host + ":" + _port + " closed");
            Status();
        }

        void Disconnect()
        {
            TcpClient client;
            lock (_lock)
            {
                client = _client;
                _client = null;
                _connected = false;
            }
            if (client == null) return;
            client.Close();
            Log("Disconnected from " + _host + ":" + _port);
            Status();
        }

        public void SimplOverrideUsername(string username) { _username = username; Login(); }
        public void SimplOverridePassword(string password) { _password = password; Login(); }

        /// <summary>
        /// A driver that requires authentication logs in with the credentials once connected and
        /// given both; the device's answer sets the status (1 accepted, 2 refused).
        /// </summary>
        void Login()
        {
            if (!_file.Lists("Authentication", "Required") || !_connected || _username.Length == 0 || _password.Length == 0) return;
            Send("Login", _username, _password);
        }

        public void SimplRegisterWithCloud(SimplSharpString uniqueId)
        {
            if (CloudRegistrationGranted) Raise(DriverCloudStatusCallback, d => d(1, "Registered"));
            else Raise(DriverCloudStatusCallback, d => d(0, "Not registered: no cloud service is reachable from here"));
        }
        #endregion

        #region Receiving
        /// <summary>
        /// Takes text from the device in any pieces; each whole reply (ended by the file's
        /// delimiter, a carriage return by default) is matched against the feedback rules.
        /// </summary>
        public void ReceiveData(string text)
        {
            if (_rxDebug) Emit("RX: " + Visible(text));
            if (_rxOut) Raise(RxOut, d => d(text));
            var delimiter = _file.Value("Delimiter", "\r");
            var replies = new System.Collections.Generic.List<string>();
            lock (_lock)
            {
                _received.Append(text);
                for (int at; (at = _received.ToString().IndexOf(delimiter, StringComparison.Ordinal)) >= 0; )
                {
                    replies.Add(_received.ToString(0, at).Trim('\r', '\n'));
                    _received.Remove(0, at + delimiter.Length);
                }
            }
            foreach (var reply in replies) Feedback(reply);
        }

        void Feedback(string reply)
        {
            string rule;
            ushort authentication = 0;
            lock (_lock)
            {
                if (Matches("PowerOn", reply) || Matches("PowerOff", reply))
                {
                    if (_powerTimer != null) _powerTimer.Dispose();
                    _power = Matches("PowerOn", reply);
                    _warming = _cooling = false;
                }
                else if (Matches("MuteOn", reply) || Matches("MuteOff", reply)) _muted = Matches("MuteOn", reply);
                else if (_file.Feedback.TryGetValue("Volume", out rule) && reply.StartsWith(rule)) ushort.TryParse(reply.Substring(rule.Length), out _volume);
                else if (_file.Feedback.TryGetValue("Channel", out rule) && reply.StartsWith(rule)) _channel = reply.Substring(rule.Length);
                else if (Matches("LoginAccepted", reply)) authentication = 1;
                else if (Matches("LoginRefused", reply)) authentication = 2;
                else return;
            }
            if (authentication != 0) Raise(DriverAuthenticationUpdateCallback, d => d(_authentication = authentication));
            Status();
        }

        bool Matches(string rule, string reply)
        {
            string expected;
            return _file.Feedback.TryGetValue(rule, out expected) && expected == reply;
        }

        void Status()
        {
            lock (_lock)
                Raise(CableBoxStatusUpdated, d => d((ushort)(_power ? 1 : 0), (ushort)(_warming ? 1 : 0), (ushort)(_cooling ? 1 : 0),
                    (ushort)(_muted ? 1 : 0), _volume, _channel, (ushort)(_connected ? 1 : 0)));
        }
        #endregion

        #region Voice, logging and debugging
        public void SimplBeginVoiceSession()
        {
            if (!Send("VoiceStart")) return;
            _voice = true;
            Raise(VoiceControlFeedbackUpdated, d => d(1));
        }

        public void SimplEndVoiceSession()
        {
            if (!_voice) return;
            _voice = false;
            Send("VoiceEnd");
            Raise(VoiceControlFeedbackUpdated, d => d(0));
        }

        public void SimplSendVoiceData(string text)
        {
            if (_voice) Send("VoiceData", text);
            else Log("No voice session is open: voice data not sent");
        }

        public void SimplEnableLogging() { _logging = true; }
        public void SimplDisableLogging() { _logging = false; }
        public void SimplEnableTxDebug() { _txDebug = true; }
        public void SimplDisableTxDebug() { _txDebug = false; }
        public void SimplEnableRxDebug() { _rxDebug = true; }
        public void SimplDisableRxDebug() { _rxDebug = false; }
        public void SimplEnableRxOut() { _rxOut = true; }
        public void SimplDisableRxOut() { _rxOut = false; }

        void Log(string line)
        {
            if (_logging) Emit(line);
        }

        void Emit(string line) { Raise(LogOut, d => d(line)); }

        static string Visible(string text)
        {
            return text.Replace("\r", "\\r").Replace("\n", "\\n");
        }
        #endregion
    }
}
