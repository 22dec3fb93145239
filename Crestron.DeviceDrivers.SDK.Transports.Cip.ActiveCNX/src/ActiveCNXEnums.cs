namespace Crestron.DeviceDrivers.SDK.Transports.Cip.ActiveCNX
{
	/// <summary>
	/// The packet type, the first byte of every packet.
	/// </summary>
	public enum CIPPacketType : byte
	{
		CIP_Connect = 0x01,
		CIP_ConnectionResponse = 0x02,
		CIP_Disconnect = 0x03,
		CIP_DisconnectResponse = 0x04,
		CIP_Data = 0x05,
		CIP_AuthenticationRequest = 0x06,
		CIP_AuthenticationResponse = 0x07,
		CIP_BufferThreshold = 0x08,
		CIP_BufferSizeReq = 0x09,
		CIP_InboundCSConnect = 0x0A,
		CIP_CIPIdentification = 0x0B,
		CIP_TEIDENTIFY = 0x0C,
		CIP_HeartbeatRequest = 0x0D,
		CIP_HeartbeatResponse = 0x0E,
		CIP_ProgramReady = 0x0F,
		CIP_DUMMY = 0x10,
		CIP_ExtendedLengthCresnet = 0x12,
	}

	/// <summary>
	/// The signal code that follows the data length (and any slot markers) in a data packet.
	/// 0x01 (legacy analog), 0x02 (indirect text) and 0x34 (extended serial) are written as
	/// literals in the code.
	/// </summary>
	public enum CIPSignalType : byte
	{
		SIGNAL_DIGITAL_REQ = 0x00,
		SIGNAL_UPDATEREQUEST = 0x03,
		SIGNAL_MULTICHANNELSERIAL_REQ = 0x12,
		SIGNAL_16ANALOG_REQ = 0x14,
		SIGNAL_SERIAL_REQ = 0x15,
		SIGNALDATA_SRERIAL_STATESSENT = 0x1C,
		SIGNALDATA_RD = 0x27,
		SIGNALDATA_INDIRECTTEXTDATA2 = 0x2F,
		SIGNALDATA_SLOT_COMPLEX = 0x38,
		SIGNALDATA_SLOT_EXTENDED = 0x39,
	}

	/// <summary>
	/// The mode byte of a connection response, under the 0x1F mask.
	/// </summary>
	public enum ConnectionResponseErrorCodes : byte
	{
		CNX_INVALID_REQUEST = 0x01,
		CNX_ACCEPTED = 0x02,
		CNX_PORT_IN_USE = 0x03,
		CNX_NO_LICENSE = 0x04,
		CNX_NO_SUPPORTED_MODE = 0x05,
		CNX_LOW_VERSION = 0x06,
		CNX_TCB_EXHAUSTED = 0x07,
		CNX_EXCLUSIVE_DENY = 0x08,
	}

	/// <summary>
	/// The status byte of a program ready packet.
	/// </summary>
	public enum ProgReadyStatus : byte
	{
		CIP_FIRMWARE_DOWNLOAD = 0x01,
		CIP_PROGRAM_START = 0x02,
	}

	/// <summary>
	/// The reason code of a disconnect packet.
	/// </summary>
	public enum CrestronReason : byte
	{
		CRES_NORMAL_TERMINATION = 0x00,
	}

	public enum AsciiCharacters : byte
	{
		ASCII_CR = 0x0D,
	}
}
