// Stand-in for the control-program runtime (a plain replacement of the host program): the base of
// a hosted module. It creates and initializes the module as the runtime does, lets a host drive the
// inputs and watch the outputs by join number, and runs the module's waits.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    public abstract class SplusObject
    {
        public delegate void WaitFunction(object stateInfo);

        protected readonly Dictionary<uint, Signal> m_DigitalInputList = new Dictionary<uint, Signal>();
        protected readonly Dictionary<uint, Signal> m_AnalogInputList = new Dictionary<uint, Signal>();
        protected readonly Dictionary<uint, Signal> m_StringInputList = new Dictionary<uint, Signal>();
        protected readonly Dictionary<uint, Signal> m_DigitalOutputList = new Dictionary<uint, Signal>();
        protected readonly Dictionary<uint, Signal> m_AnalogOutputList = new Dictionary<uint, Signal>();
        protected readonly Dictionary<uint, Signal> m_StringOutputList = new Dictionary<uint, Signal>();
        protected readonly Dictionary<uint, Signal> m_ParameterList = new Dictionary<uint, Signal>();
        protected readonly CrestronStringEncoding InheritedStringEncoding;
        protected object NVRAM;

        readonly string _instanceName;
        readonly ManualResetEvent _initializationComplete = new ManualResetEvent(false);
        readonly ManualResetEvent _waitingForInitialization = new ManualResetEvent(false);
        readonly List<Wait> _waits = new List<Wait>();

        /// <summary>Every output change: kind ("digital", "analog" or "string"), join, value.</summary>
        public event Action<string, uint, string> OutputChanged;
        /// <summary>Errors the module reports or throws.</summary>
        public event Action<string> UserError;

        protected SplusObject(string instanceName, string referenceId, CrestronStringEncoding encoding)
        {
            _instanceName = instanceName;
            InheritedStringEncoding = encoding;
        }

        public abstract void LogosSplusInitialize();
        public abstract void LogosSimplSharpInitialize();
        public abstract object FunctionMain(object obj);

        #region The host's side
        /// <summary>
        /// Starts the module as the runtime does: signals and handlers, then the SIMPL# parts, then
        /// FunctionMain on its own thread; once that waits for initialization (or ends), it marks
        /// initialization complete.
        /// </summary>
        public void Start(IDictionary<uint, object> parameters)
        {
            LogosSplusInitialize();
            foreach (var parameter in parameters)
            {
                var signal = m_ParameterList[parameter.Key];
                if (signal is StringParameter) ((StringParameter)signal).Set(parameter.Value.ToString());
                else ((UShortParameter)signal).Value = Convert.ToUInt16(parameter.Value);
            }
            LogosSimplSharpInitialize();
            var main = new Thread(() => FunctionMain(null)) { IsBackground = true, Name = _instanceName };
            main.Start();
            while (!_waitingForInitialization.WaitOne(10) && main.IsAlive) { }
            _initializationComplete.Set();
        }

        public void SetDigital(uint join, bool high) { ((DigitalInput)m_DigitalInputList[join]).Set(high); }

        public void SetAnalog(uint join, ushort value) { ((AnalogInput)m_AnalogInputList[join]).Set(value); }

        public void SetString(uint join, string value)
        {
            var signal = m_StringInputList[join];
            if (signal is BufferInput) ((BufferInput)signal).Set(value);
            else ((StringInput)signal).Set(value);
        }

        /// <summary>
        /// The name of a signal, from the module's join constants (NAME__DigitalInput__ and the
        /// like: kinds DigitalInput, AnalogSerialInput, DigitalOutput, AnalogSerialOutput,
        /// Parameter); an array's element is NAME[n].
        /// </summary>
        public string NameOf(string kind, uint join)
        {
            string array = null;
            uint arrayBase = 0;
            foreach (var signal in Joins(kind))
            {
                if (signal.Value == join && !IsArray(signal.Key)) return signal.Key;
                if (IsArray(signal.Key) && signal.Value <= join && signal.Value >= arrayBase)
                {
                    array = signal.Key;
                    arrayBase = signal.Value;
                }
            }
            return array == null ? kind + join : string.Format("{0}[{1}]", array, join - arrayBase + 1);
        }

        public uint JoinOf(string kind, string name)
        {
            var parts = name.Split('[', ']');
            var join = Joins(kind)[parts[0]];
            return parts.Length > 1 ? join + uint.Parse(parts[1]) - 1 : join;
        }

        Dictionary<string, uint> Joins(string kind)
        {
            var suffix = "__" + kind + "__";
            return GetType().GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(f => f.Name.EndsWith(suffix) && f.FieldType == typeof(uint))
                .ToDictionary(f => f.Name.Substring(0, f.Name.Length - suffix.Length), f => (uint)f.GetValue(null));
        }

        bool IsArray(string name)
        {
            var field = GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return field != null && field.FieldType.IsGenericType && field.FieldType.GetGenericTypeDefinition() == typeof(InOutArray<>);
        }

        internal void ReportOutput(string kind, uint join, string value)
        {
            var changed = OutputChanged;
            if (changed != null) changed(kind, join, value);
        }
        #endregion

        #region The module's side
        protected SplusExecutionContext SplusThreadStartCode(SignalEventArgs args) { return new SplusExecutionContext(); }
        protected SplusExecutionContext SplusThreadStartCode(Wait wait) { return new SplusExecutionContext(); }
        protected SplusExecutionContext SplusSimplSharpDelegateThreadStartCode() { return new SplusExecutionContext(); }
        protected SplusExecutionContext SplusFunctionMainStartCode() { return new SplusExecutionContext(); }

        /// <summary>The runtime frees an event's context here; the stand-in keeps none.</summary>
        protected void ObjectFinallyHandler() { }
        protected void ObjectFinallyHandler(SignalEventArgs args) { }

        protected void ObjectCatchHandler(Exception e) { GenerateUserError("({0}) {1}", _instanceName, e); }

        /// <summary>
        /// Unlike the SIMPL+ GenerateUserError, which writes the message to the control system's
        /// error log, this stub only passes it to UserError subscribers and drops it when there are
        /// none.
        /// </summary>
        protected void GenerateUserError(string format, params object[] args)
        {
            var error = UserError;
            if (error != null) error(string.Format(format, args));
        }

        protected string GetSymbolInstanceName() { return _instanceName; }

        protected int Mod(int dividend, int divisor) { return dividend % divisor; }

        protected void WaitForInitializationComplete()
        {
            _waitingForInitialization.Set();
            _initializationComplete.WaitOne();
        }

        /// <summary>
        /// Runs the callback after the given hundredths of a second unless CancelAllWait comes first.
        /// </summary>
        protected void CreateWait(string name, int hundredths, WaitFunction callback)
        {
            var wait = new Wait(this, callback);
            wait.Start(hundredths * 10);
            lock (_waits) _waits.Add(wait);
        }

        protected void CancelAllWait()
        {
            lock (_waits)
            {
                foreach (var wait in _waits) wait.Cancel();
                _waits.Clear();
            }
        }

        internal void Remove(Wait wait)
        {
            lock (_waits) _waits.Remove(wait);
        }
        #endregion
    }

    public class Wait
    {
        readonly SplusObject _owner;
        readonly SplusObject.WaitFunction _callback;
        readonly object _lock = new object();
        Timer _timer;
        bool _cancelled;

        internal Wait(SplusObject owner, SplusObject.WaitFunction callback)
        {
            _owner = owner;
            _callback = callback;
        }

        internal void Start(int milliseconds)
        {
            _timer = new Timer(state =>
            {
                lock (_lock)
                {
                    if (_cancelled) return;
                    _cancelled = true;
                }
                _callback(this);
            }, null, milliseconds, Timeout.Infinite);
        }

        internal void Cancel()
        {
            lock (_lock) _cancelled = true;
            _timer.Dispose();
        }

        public void RemoveFromList() { _owner.Remove(this); }
    }
}
