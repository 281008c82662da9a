namespace EvveVex.Executive
{
	using System;

	/// <summary>The host group privileges that an operation may require; each value is one bit.</summary>
	[Flags]
	public enum HostGroupPrivileges
	{
		AssignMembers = 0x1,
		ChangeBasicProperties = 0x2,
		CreateNewGroup = 0x4,
		RemoveGroup = 0x8,
		UnassignMembers = 0x10
	}
}
