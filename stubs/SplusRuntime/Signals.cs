// Stand-in for the control-program runtime (a plain replacement of the host program): the signals
// a module is wired to by join number. Inputs raise their push, release and change handlers in the
// order they were added, on the caller's thread; outputs report each change to their module.
using System;
using System.Collections.Generic;
using System.Text;
using Crestron.SimplSharp;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding { eEncodingASCII, eEncodingUTF16 }

    public class SplusExecutionContext
    {
        public int SourceCodeLine;
    }

    /// <summary>
    /// A handler of an input. The runtime keeps the second argument for its own scheduling; this
    /// stand-in runs every handler on the caller's thread.
    /// </summary>
    public class InputChangeHandlerWrapper
    {
        public readonly Func<object, object> Handler;

        public InputChangeHandlerWrapper(Func<object, object> handler, bool ownThread)
        {
            Handler = handler;
        }
    }

    public class SignalEventArgs : EventArgs
    {
        public readonly Signal Signal;

        public SignalEventArgs(Signal signal) { Signal = signal; }
    }

    public abstract class Signal
    {
        public readonly uint Join;
        /// <summary>The 1-based index in its array, 0 for a signal outside any array.</summary>
        public readonly uint ArrayIndex;
        protected readonly SplusObject Owner;

        protected Signal(uint join, uint arrayBase, bool inArray, SplusObject owner)
        {
            Join = join;
            ArrayIndex = inArray ? join - arrayBase + 1 : 0;
            Owner = owner;
        }

        protected static void Raise(List<InputChangeHandlerWrapper> handlers, Signal signal)
        {
            foreach (var wrapper in handlers.ToArray())
                wrapper.Handler(new SignalEventArgs(signal));
        }
    }

    public class DigitalInput : Signal
    {
        public readonly List<InputChangeHandlerWrapper> OnDigitalPush = new List<InputChangeHandlerWrapper>();
        public readonly List<InputChangeHandlerWrapper> OnDigitalRelease = new List<InputChangeHandlerWrapper>();
        public readonly List<InputChangeHandlerWrapper> OnDigitalChange = new List<InputChangeHandlerWrapper>();
        public ushort Value { get; private set; }

        public DigitalInput(uint join, SplusObject owner) : base(join, 0, false, owner) { }
        public DigitalInput(uint join, uint arrayBase, SplusObject owner) : base(join, arrayBase, true, owner) { }

        /// <summary>A rising edge runs the push handlers, a falling one the release handlers;
        /// either then runs the change handlers.</summary>
        public void Set(bool high)
        {
            if ((Value == 1) == high) return;
            Value = (ushort)(high ? 1 : 0);
            Raise(high ? OnDigitalPush : OnDigitalRelease, this);
            Raise(OnDigitalChange, this);
        }
    }

    public class AnalogInput : Signal
    {
        public readonly List<InputChangeHandlerWrapper> OnAnalogChange = new List<InputChangeHandlerWrapper>();
        public ushort UshortValue { get; private set; }
        public uint UintValue { get { return UshortValue; } }
        public int IntValue { get { return UshortValue; } }

        public AnalogInput(uint join, SplusObject owner) : base(join, 0, false, owner) { }
        public AnalogInput(uint join, uint arrayBase, SplusObject owner) : base(join, arrayBase, true, owner) { }

        public void Set(ushort value)
        {
            UshortValue = value;
            Raise(OnAnalogChange, this);
        }
    }

    public class StringInput : Signal
    {
        public readonly List<InputChangeHandlerWrapper> OnSerialChange = new List<InputChangeHandlerWrapper>();
        readonly int _maxLength;
        string _value = "";

        public StringInput(uint join, int maxLength, SplusObject owner) : base(join, 0, false, owner) { _maxLength = maxLength; }
        public StringInput(uint join, uint arrayBase, int maxLength, SplusObject owner) : base(join, arrayBase, true, owner) { _maxLength = maxLength; }

        public void Set(string value)
        {
            _value = value.Length > _maxLength ? value.Substring(0, _maxLength) : value;
            Raise(OnSerialChange, this);
        }

        public override string ToString() { return _value; }
    }

    public class GatherEventArgs : EventArgs
    {
        /// <summary>0 when the gather completed with data.</summary>
        public readonly int Results;
        public readonly string RxString;
        public readonly BufferInput Input;

        public GatherEventArgs(BufferInput input, string rxString)
        {
            Input = input;
            RxString = rxString;
        }
    }

    /// <summary>
    /// An input that accumulates what arrives. A gather hands over what arrived and fires again
    /// only once re-armed and allowed to spawn an event, so no text is handed over twice.
    /// </summary>
    public class BufferInput : Signal
    {
        readonly StringBuilder _buffer = new StringBuilder();
        readonly int _maxLength;
        readonly object _lock = new object();
        Func<object, object> _gatherHandler;
        int _gatherLength;
        bool _armed, _canSpawn = true;

        public BufferInput(uint join, int maxLength, SplusObject owner) : base(join, 0, false, owner) { _maxLength = maxLength; }

        public void Set(string value)
        {
            lock (_lock)
            {
                _buffer.Append(value);
                if (_buffer.Length > _maxLength) _buffer.Remove(0, _buffer.Length - _maxLength);
            }
            Gather();
        }

        internal int StartGather(int length, Func<object, object> handler)
        {
            lock (_lock)
            {
                _gatherLength = length;
                _gatherHandler = handler;
                _armed = true;
            }
            Gather();
            return 0;
        }

        internal int Rearm()
        {
            lock (_lock)
            {
                if (_gatherHandler == null) return -1;
                _armed = true;
            }
            return 0;
        }

        public void SetCanSpawnEvent()
        {
            lock (_lock) _canSpawn = true;
            Gather();
        }

        internal string Remove(int count)
        {
            lock (_lock)
            {
                count = Math.Min(count, _buffer.Length);
                var taken = _buffer.ToString(0, count);
                _buffer.Remove(0, count);
                return taken;
            }
        }

        void Gather()
        {
            GatherEventArgs args;
            Func<object, object> handler;
            lock (_lock)
            {
                if (_gatherHandler == null || !_armed || !_canSpawn || _buffer.Length < _gatherLength) return;
                _armed = _canSpawn = false;
                handler = _gatherHandler;
                args = new GatherEventArgs(this, Remove(_gatherLength));
            }
            handler(args);
        }

        public override string ToString()
        {
            lock (_lock) return _buffer.ToString();
        }
    }

    /// <summary>
    /// A digital or analog output; it reports a change of its value.
    /// </summary>
    public abstract class ValueOutput : Signal
    {
        readonly string _kind;
        ushort _value;

        protected ValueOutput(string kind, uint join, SplusObject owner) : base(join, 0, false, owner) { _kind = kind; }

        public ushort Value
        {
            get { return _value; }
            set
            {
                if (_value == value) return;
                _value = value;
                Owner.ReportOutput(_kind, Join, value.ToString());
            }
        }
    }

    public class DigitalOutput : ValueOutput
    {
        public DigitalOutput(uint join, SplusObject owner) : base("digital", join, owner) { }
    }

    public class AnalogOutput : ValueOutput
    {
        public AnalogOutput(uint join, SplusObject owner) : base("analog", join, owner) { }
    }

    /// <summary>
    /// A string output reports every update, a repeated value too, as a serial signal does.
    /// </summary>
    public class StringOutput : Signal
    {
        public StringOutput(uint join, SplusObject owner) : base(join, 0, false, owner) { }

        public string Value { get; private set; }

        public void UpdateValue(object value)
        {
            Value = value.ToString();
            Owner.ReportOutput("string", Join, Value);
        }
    }

    public class StringParameter : Signal
    {
        string _value = "";

        public StringParameter(uint join, SplusObject owner) : base(join, 0, false, owner) { }

        public void Set(string value) { _value = value; }

        public override string ToString() { return _value; }

        public SimplSharpString ToSimplSharpString() { return new SimplSharpString(_value); }

        public static bool operator ==(StringParameter parameter, string text) { return parameter.ToString() == text; }
        public static bool operator !=(StringParameter parameter, string text) { return parameter.ToString() != text; }
        public override bool Equals(object obj) { return obj != null && obj.ToString() == _value; }
        public override int GetHashCode() { return _value.GetHashCode(); }
    }

    public class UShortParameter : Signal
    {
        public UShortParameter(uint join, SplusObject owner) : base(join, 0, false, owner) { }

        public ushort Value { get; set; }
    }

    /// <summary>
    /// A 1-based array of signals.
    /// </summary>
    public class InOutArray<T> where T : Signal
    {
        readonly T[] _items;

        public InOutArray(int size, SplusObject owner) { _items = new T[size + 1]; }

        public T this[long index]
        {
            get { return _items[index]; }
            set { _items[index] = value; }
        }

        internal IEnumerable<T> Items { get { for (int i = 1; i < _items.Length; i++) yield return _items[i]; } }
    }

    /// <summary>
    /// A bounded string variable.
    /// </summary>
    public class CrestronString
    {
        readonly int _maxLength;
        string _value = "";

        public CrestronString(CrestronStringEncoding encoding, int maxLength, SplusObject owner) { _maxLength = maxLength; }

        public void UpdateValue(object value)
        {
            var text = value.ToString();
            _value = text.Length > _maxLength ? text.Substring(0, _maxLength) : text;
        }

        public override string ToString() { return _value; }

        public static explicit operator CrestronString(string text)
        {
            var s = new CrestronString(CrestronStringEncoding.eEncodingASCII, Math.Max(text.Length, 1), null);
            s.UpdateValue(text);
            return s;
        }

        public static string operator +(CrestronString left, string right) { return left._value + right; }
        public static bool operator ==(CrestronString left, string right) { return left._value == right; }
        public static bool operator !=(CrestronString left, string right) { return left._value != right; }
        public override bool Equals(object obj) { return obj != null && obj.ToString() == _value; }
        public override int GetHashCode() { return _value.GetHashCode(); }
    }
}
