/*
 * Serializable link pairing a user id with an IdentifiableId string.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class OwnershipData : Identifiable
	{
		[DataMember]
		public string UserId;

		[DataMember]
		public string IdentifiableId;
	}
}
