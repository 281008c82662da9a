namespace EvveVex.Executive
{
	using System;

	/// <summary>The virtual disk privileges that an operation may require; each value is one bit.</summary>
	[Flags]
	public enum VirtualDiskPrivileges
	{
		Configure = 0x1,
		Create = 0x2,
		Delete = 0x4,
		Destroy = 0x8,
		Map = 0x10,
		Modify = 0x20,
		Restore = 0x40,
		Unmap = 0x80
	}
}
