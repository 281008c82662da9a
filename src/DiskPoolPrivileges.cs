namespace EvveVex.Executive
{
	using System;

	/// <summary>The disk pool privileges that an operation may require; each value is one bit.</summary>
	[Flags]
	public enum DiskPoolPrivileges
	{
		AddDisks = 0x1,
		Create = 0x2,
		Delete = 0x4,
		Edit = 0x8,
		RemoveDisks = 0x10,
		SetAccessPermissions = 0x20
	}
}
