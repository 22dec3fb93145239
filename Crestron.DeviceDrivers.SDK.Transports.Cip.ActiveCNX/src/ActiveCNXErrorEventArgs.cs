/*
 * Carries a numeric error code and its message to onError handlers, both fixed at construction.
 */
using System;

namespace Crestron.DeviceDrivers.SDK.Transports.Cip.ActiveCNX
{
	public interface IActiveCNXErrorEventArgs
	{
		string ErrorMessage { get; }
	}
	public delegate void ActiveCNXErrorEventHandler(object sender, ActiveCNXErrorEventArgs e);

	public class ActiveCNXErrorEventArgs : EventArgs, IActiveCNXErrorEventArgs
	{
		private readonly int m_iErrorCode;
		private readonly string m_strErrorMessage;

		public ActiveCNXErrorEventArgs(int iErrorCode, string strErrorMessage)
		{
			m_iErrorCode = iErrorCode;
			m_strErrorMessage = strErrorMessage;
		}

		/// <summary>
		/// ErrorCode exists only on the class, so code holding the interface sees just the message.
		/// </summary>
		public int ErrorCode { get { return m_iErrorCode; } }
		public string ErrorMessage { get { return m_strErrorMessage; } }
	}
}
