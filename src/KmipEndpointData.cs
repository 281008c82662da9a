/*
 * Serializable description of a Kmip endpoint: the server address plus the user name and password
 * used to connect to it.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class KmipEndpointData : Identifiable
	{
		[DataMemberAttribute]
		public string ServerAddress;

		[DataMemberAttribute]
		public string Username;

		[DataMemberAttribute]
		public string Password;
	}
}
