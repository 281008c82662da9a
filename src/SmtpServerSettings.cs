/*
 * Serializable SMTP settings with a single-line text form.
 */
using System;
using System.Runtime.Serialization;
using System.Net.Mail;
using System.Net.Sockets;

namespace EvveVex.Executive
{
	[DataContract]
	public class SmtpServerSettings
	{
		[DataMember]
		public string SmtpServer;

		[DataMember]
		public string EmailAddress;

		[DataMember]
		public string Username;

		[DataMember]
		public int TcpPort;

		[DataMember]
		public bool UseSSL;

		public override string ToString()
		{
			// Lists all five fields, comma-separated, in declaration order. A null string field
			// appears as empty, and UseSSL appears as True or False.
			return String.Format("{0}, {1}, {2}, {3}, {4}",
				SmtpServer, EmailAddress, Username, TcpPort, UseSSL);
		}
	}
}
