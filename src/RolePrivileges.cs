namespace EvveVex.Executive
{
	using System;

	/// <summary>The role privileges that an operation may require; each value is one bit.</summary>
	[Flags]
	public enum RolePrivileges
	{
		CreateRoles = 0x1,
		DeleteRoles = 0x2,
		EditRoles = 0x4
	}
}
