/*
 * Serializable user record with an email address, an administrator flag and role ids.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class UserData : Identifiable
	{
		/// <summary>
		/// Username
		/// </summary>
		[DataMember]
		public string Name;

		/// <summary>
		/// Description of this User.
		/// </summary>
		[DataMember]
		public string Description;

		[DataMember]
		public string EmailAddress;

		/// <summary>
		/// BlendedPrivileges and RoleIds are stored side by side, and this type does no merging of
		/// role privileges.
		/// </summary>
		[DataMember]
		public PrivilegeSet BlendedPrivileges;

		[DataMember]
		public bool IsAdministrator;

		[DataMember]
		public string[] RoleIds;
	}
}
