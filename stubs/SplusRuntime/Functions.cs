// Stand-in for the control-program runtime: the library functions a module calls.
using System;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    public static class Functions
    {
        public static bool TestForTrue(int value) { return value != 0; }

        public static bool TestForTrue(bool value) { return value; }

        public static int BoolToInt(bool value) { return value ? 1 : 0; }

        public static int Length(object text) { return text.ToString().Length; }

        /// <summary>Takes the first count characters out of the buffer.</summary>
        public static string Remove(int count, BufferInput buffer) { return buffer.Remove(count); }

        /// <summary>Waits hundredths of a second.</summary>
        public static void Delay(int hundredths) { Thread.Sleep(hundredths * 10); }

        public static void SetArray(InOutArray<DigitalOutput> array, int value)
        {
            foreach (var output in array.Items) output.Value = (ushort)value;
        }

        public static int GetLastModifiedArrayIndex(SignalEventArgs args) { return (int)args.Signal.ArrayIndex; }

        /// <summary>
        /// Hands the first length characters that arrive in the buffer to the handler; the handler
        /// re-arms the gather for the next.
        /// </summary>
        public static int GatherAsync(int length, BufferInput buffer, Func<object, object> handler)
        {
            return buffer.StartGather(length, handler);
        }

        public static int RearmGatherAsync(BufferInput buffer) { return buffer.Rearm(); }
    }
}
