/*
 * Carries a certificate string and the text of its verification results to onCertVerification
 * handlers; the interface exposes the same two read-only values.
 */
using System;

namespace Crestron.DeviceDrivers.SDK.Transports.Cip.ActiveCNX
{
	public interface IActiveCNXCertificateEventArgs
	{
		string Certificate { get; }
		string VerificationResults { get; }
	}
	public delegate void ActiveCNXCertificateEventHandler(object sender, ActiveCNXCertificateEventArgs e);

	public class ActiveCNXCertificateEventArgs : EventArgs, IActiveCNXCertificateEventArgs
	{
		private readonly string m_strCertificate;
		private readonly string m_strVerificationResults;

		/// <summary>
		/// Both strings are stored as given with no check, so a null reaches the handler unchanged.
		/// </summary>
		public ActiveCNXCertificateEventArgs(string strCertificate, string strVerificationResults)
		{
			m_strCertificate = strCertificate;
			m_strVerificationResults = strVerificationResults;
		}

		public string Certificate { get { return m_strCertificate; } }
		public string VerificationResults { get { return m_strVerificationResults; } }
	}
}
