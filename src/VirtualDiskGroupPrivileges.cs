namespace EvveVex.Executive
{
	using System;

	/// <summary>The virtual disk group privileges that an operation may require; each value is one bit.</summary>
	[Flags]
	public enum VirtualDiskGroupPrivileges
	{
		AddVirtualDisks = 0x1,
		Create = 0x2,
		Destroy = 0x4,
		Modify = 0x8,
		RemoveVirtualDisks = 0x10
	}
}
