/*
 * Serializable partnership record holding a list of host addresses, separate incoming and outgoing
 * credentials, a group id, and flags for connection and compression.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class PartnershipData : Identifiable
	{
		[DataMember]
		public string[] HostAddresses;

		[DataMember]
		public ConnectionCredentials IncomingCredentials;

		[DataMember]
		public ConnectionCredentials OutgoingCredentials;

		[DataMember]
		public string GroupId;

		[DataMember]
		public bool Connected;

		[DataMember]
		public bool EnableCompression;
	}
}
