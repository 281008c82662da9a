/*
 * Serializable link pairing one user id with one role id.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class UserRoleRelationData : Identifiable
	{
		[DataMember]
		public string UserId;

		[DataMember]
		public string RoleId;
	}
}
