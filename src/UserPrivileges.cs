namespace EvveVex.Executive
{
	using System;

	/// <summary>The user privileges that an operation may require; each value is one bit.</summary>
	[Flags]
	public enum UserPrivileges
	{
		AssignOwnership = 0x1,
		CreateUsers = 0x2,
		DeassignUserRoles = 0x4,
		DeleteUsers = 0x8,
		EditUserRoles = 0x10,
		SetUserProperties = 0x20,
		UnassignOwnership = 0x40
	}
}
