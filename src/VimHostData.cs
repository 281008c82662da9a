/*
 * VimClientHostData extended with a cluster id, a version, the connection state and a maintenance
 * flag. It also holds the maximum IO size, NtpConfigFile and NtpServers as string arrays, and an
 * NTP service flag.
 */
using System;
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class VimHostData : VimClientHostData
	{
		[DataMember]
		public string ClusterId;

		[DataMember]
		public string Version;

		[DataMember]
		public VimHostState ConnectionState;

		[DataMember]
		public bool InMaintenanceMode;

		[DataMember]
		public long MaxIOSize;

		[DataMember]
		public string[] NtpConfigFile;

		[DataMember]
		public string[] NtpServers;

		[DataMember]
		public bool NtpServiceRunning;
	}
}
