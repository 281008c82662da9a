/*
 * Serializable syslog target settings, with filters by log level and by source.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class SyslogServerSettings
	{
		[DataMember]
		public string SyslogServer;

		[DataMember]
		public int UdpPort;

		[DataMember]
		public LogFormat SyslogFormat;

		/// <summary>
		/// The HashSet filters hold no duplicates. The All flags sit beside them, and nothing here
		/// reconciles a set with its flag.
		/// </summary>
		[DataMember]
		public HashSet<LogLevel> SyslogLogLevel;

		[DataMember]
		public bool SyslogAllLevels;

		[DataMember]
		public HashSet<LogSourceType> SyslogSourceType;

		[DataMember]
		public bool SyslogAllSources;

		public override string ToString()
		{
			// Shows only the server and the port, leaving both filters out.
			return String.Format("{0}, {1}", SyslogServer, UdpPort);
		}
	}
}
