/*
 * Carries one join update for the onDigital, onAnalog and onSerial events, which all use this
 * type. Each constructor fills the slot path, the join and one kind of value, so a handler must
 * read the property that matches its event.
 */
using System;

namespace Crestron.DeviceDrivers.SDK.Transports.Cip.ActiveCNX
{
	public interface IActiveCNXEventArgs
	{
		int Slot { get; }
		string Slots { get; }
		int Join { get; }
		string SerialValue { get; }
		int AnalogValue { get; }
		bool DigitalValue { get; }
	}
    public delegate void ActiveCNXEventHandler(object sender, ActiveCNXEventArgs e);

	public class ActiveCNXEventArgs : EventArgs, IActiveCNXEventArgs
	{
		private readonly string m_Slots;
		private readonly int m_iJoin;
		private readonly string m_strSerialValue;
		private readonly int m_iAnalogValue;
		private readonly bool m_boolDigitalValue;
		private readonly string m_strEncoding;

		/// <summary>
		/// Fields a constructor does not set keep their defaults: this one leaves AnalogValue at 0
		/// and SerialValue and Encoding null.
		/// </summary>
		public ActiveCNXEventArgs(string strSlots, int iJoin, bool boolValue)
		{
			// The slot path is dotted, and Slot parses only its first part, so "3.1.2" gives 3; a
			// null path makes Slot throw.
			m_Slots = strSlots;
			m_iJoin = iJoin;
			m_boolDigitalValue = boolValue;
		}

		public ActiveCNXEventArgs(string strSlots, int iJoin, int iValue)
		{
			m_Slots = strSlots;
			m_iJoin = iJoin;
			m_iAnalogValue = iValue;
		}

		public ActiveCNXEventArgs(string strSlots, int iJoin, string strValue, string strEncoding)
		{
			m_Slots = strSlots;
			m_iJoin = iJoin;
			m_strSerialValue = strValue;
			m_strEncoding = strEncoding;
		}

		/// <summary>
		/// The first slot of the dotted slot path.
		/// </summary>
		public int Slot { get { return Convert.ToInt32(m_Slots.Split('.')[0]); } }
		public string Slots { get { return m_Slots; } }
		public int Join { get { return m_iJoin; } }
		public string SerialValue { get { return m_strSerialValue; } }
		public int AnalogValue { get { return m_iAnalogValue; } }
		public bool DigitalValue { get { return m_boolDigitalValue; } }
		/// <summary>
		/// "Ascii" or "Unicode" for a serial value.
		/// </summary>
		public string Encoding { get { return m_strEncoding; } }
	}
}
