/*
 * Serializable link recording one client id against one server id.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class ClientServerRelationData : Identifiable
	{
		[DataMember]
		public string ClientId;

		[DataMember]
		public string ServerId;
	}
}
