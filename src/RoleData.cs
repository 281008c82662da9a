/*
 * Serializable role with an alias, a description, a PrivilegeSet and an IsPredefined flag. The
 * flag is only stored here, not enforced.
 */
using System.Security.Principal;
using System.Runtime.Serialization;
using EvveVex.Executive;

namespace EvveVex.Executive
{
	[DataContract]
	public class RoleData : Identifiable
	{
		[DataMember]
		public string Alias;

		[DataMember]
		public string Description;

		[DataMember]
		public PrivilegeSet Privileges;
		
		[DataMember]
		public bool IsPredefined;
	}
}
