// Stand-in support: the control protocol's wire format, written on its own from the packets that
// ActiveCNX builds and parses. It calls none of the transport's code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace CipStandIns
{
    public static class CipWire
    {
        public const byte Connect = 0x01, ConnectionResponse = 0x02, Disconnect = 0x03, DisconnectResponse = 0x04,
            Data = 0x05, AuthenticationRequest = 0x06, AuthenticationResponse = 0x07, BufferThreshold = 0x08,
            BufferSizeRequest = 0x09, Identification = 0x0B, TEIdentification = 0x0C, HeartbeatRequest = 0x0D,
            HeartbeatResponse = 0x0E, ProgramReady = 0x0F, ExtendedLength = 0x12, Redirect = 0x20;
        public const byte Digital = 0x00, LegacyAnalog = 0x01, IndirectText = 0x02, UpdateRequest = 0x03,
            MultichannelSerial = 0x12, Analog = 0x14, Serial = 0x15, EndOfUpdate = 0x1C, RepeatDigital = 0x27,
            IndirectTextData = 0x2F, SlotComplex = 0x38, SlotExtended = 0x39, ExtendedSerial = 0x34;
        public static readonly Encoding Ascii = Encoding.GetEncoding(28591);

        public static byte[] ReadPacket(Stream stream)
        {
            var header = ReadExactly(stream, 3);
            if (header == null) return null;
            var body = ReadExactly(stream, header[1] * 256 + header[2]);
            return body == null ? null : header.Concat(body).ToArray();
        }

        static byte[] ReadExactly(Stream stream, int count)
        {
            var buffer = new byte[count];
            for (int read = 0, n; read < count; read += n)
                if ((n = stream.Read(buffer, read, count - read)) <= 0) return null;
            return buffer;
        }

        public static byte[] Packet(byte type, params byte[] body)
        {
            return new[] { type, (byte)(body.Length >> 8), (byte)body.Length }.Concat(body).ToArray();
        }

        /// <summary>
        /// A data packet: each slot of the dotted path adds a marker whose length byte counts
        /// what follows it, innermost slot nearest the signal.
        /// </summary>
        public static byte[] DataPacket(int handle, string slots, params byte[] signal)
        {
            var body = signal;
            foreach (var slot in SlotList(slots).Reverse())
                body = new[] { SlotComplex, (byte)slot, (byte)body.Length }.Concat(body).ToArray();
            return Packet(Data, new[] { (byte)(handle >> 8), (byte)handle, (byte)body.Length }.Concat(body).ToArray());
        }

        public static byte[] ExtendedPacket(int handle, string slots, int join, bool unicode, string text)
        {
            var body = new byte[] { ExtendedSerial, (byte)((join - 1) >> 8), (byte)(join - 1), (byte)(0x03 | (unicode ? 0x04 : 0)) }
                .Concat((unicode ? Encoding.Unicode : Ascii).GetBytes(text)).ToArray();
            foreach (var slot in SlotList(slots).Reverse())
                body = new[] { SlotExtended, (byte)slot, (byte)(body.Length >> 8), (byte)body.Length }.Concat(body).ToArray();
            return Packet(ExtendedLength, new[] { (byte)(handle >> 8), (byte)handle, (byte)(body.Length >> 8), (byte)body.Length }
                .Concat(body).ToArray());
        }

        public static byte[] DigitalSignal(int join, bool value)
        {
            return new[] { Digital, (byte)(join - 1), (byte)(((join - 1) >> 8) | (value ? 0 : 0x80)) };
        }

        /// <summary>
        /// form 1: one-byte join and value, form 2: one-byte join and two-byte value, form 3:
        /// two-byte join and value.
        /// </summary>
        public static byte[] AnalogSignal(int join, int value, int form)
        {
            if (form == 1) return new[] { LegacyAnalog, (byte)(join - 1), (byte)value };
            if (form == 2) return new[] { LegacyAnalog, (byte)(join - 1), (byte)(value >> 8), (byte)value };
            return new[] { Analog, (byte)((join - 1) >> 8), (byte)(join - 1), (byte)(value >> 8), (byte)value };
        }

        public static byte[] SerialSignal(string kind, int join, string text)
        {
            switch (kind)
            {
                case "s": return new[] { Serial, (byte)(join - 1) }.Concat(Ascii.GetBytes(text)).ToArray();
                case "i": return new[] { IndirectText, IndirectTextData }.Concat(Ascii.GetBytes(join + "|" + text + "\r\n")).ToArray();
                default:
                    bool unicode = kind == "u";
                    return new[] { MultichannelSerial, (byte)((join - 1) >> 8), (byte)(join - 1), (byte)(0x03 | (unicode ? 0x04 : 0)) }
                        .Concat((unicode ? Encoding.Unicode : Ascii).GetBytes(text)).ToArray();
            }
        }

        static IEnumerable<int> SlotList(string slots)
        {
            return slots == "0" ? new int[0] : slots.Split('.').Select(int.Parse);
        }

        /// <summary>
        /// Decodes a data or extended-length packet into its kind, slot path, join and value, as
        /// "KIND slot=S join=J value" (null for a packet that carries no join).
        /// </summary>
        public static Join DecodeJoin(byte[] p)
        {
            var slots = new List<int>();
            int off = 0;
            if (p[0] == ExtendedLength)
            {
                while (p[7 + off] == SlotExtended) { slots.Add(p[8 + off]); off += 4; }
                int length = p[5 + off] * 256 + p[6 + off];
                if (p[7 + off] != ExtendedSerial) return null;
                bool unicode = (p[10 + off] & 0x04) != 0;
                return new Join("extended", slots, p[8 + off] * 256 + p[9 + off] + 1,
                    (unicode ? Encoding.Unicode : Ascii).GetString(p, 11 + off, length - 4), unicode, p[10 + off]);
            }
            while (p[6 + off] == SlotComplex || p[6 + off] == SlotExtended) { slots.Add(p[7 + off]); off += 3; }
            int len = p[5 + off];
            int at = 7 + off;
            switch (p[6 + off])
            {
                case Digital:
                case RepeatDigital:
                    return new Join(p[6 + off] == Digital ? "digital" : "repeat", slots, ((p[at + 1] & 0x7F) << 8 | p[at]) + 1,
                        (p[at + 1] & 0x80) == 0 ? "1" : "0", false, 0);
                case LegacyAnalog:
                case Analog:
                    if (len == 3) return new Join("analog", slots, p[at] + 1, p[at + 1].ToString(), false, 0);
                    if (len == 4) return new Join("analog", slots, p[at] + 1, (p[at + 1] * 256 + p[at + 2]).ToString(), false, 0);
                    return new Join("analog", slots, p[at] * 256 + p[at + 1] + 1, (p[at + 2] * 256 + p[at + 3]).ToString(), false, 0);
                case Serial:
                    return new Join("serial", slots, p[at] + 1, Ascii.GetString(p, at + 1, len - 2), false, 0);
                case MultichannelSerial:
                    bool unicode = (p[at + 2] & 0x04) != 0;
                    return new Join("multichannel", slots, p[at] * 256 + p[at + 1] + 1,
                        (unicode ? Encoding.Unicode : Ascii).GetString(p, at + 3, len - 4), unicode, p[at + 2]);
                case UpdateRequest:
                    return new Join(p[at] == EndOfUpdate ? "end-of-update" : "update-request", slots, 0, "", false, 0);
            }
            return null;
        }
    }

    public class Join
    {
        public string Kind, Slots, Value;
        public int Number, Flags;
        public bool Unicode;

        public Join(string kind, List<int> slots, int number, string value, bool unicode, int flags)
        {
            Kind = kind;
            Slots = slots.Count == 0 ? "0" : string.Join(".", slots);
            Number = number;
            Value = value;
            Unicode = unicode;
            Flags = flags;
        }

        public override string ToString()
        {
            return string.Format("{0} slot={1} join={2} {3}{4}", Kind, Slots, Number, Unicode ? "unicode " : "", Value);
        }
    }
}
