namespace EvveVex.Executive
{
	using System;

	/// <summary>The virtual disk template privileges that an operation may require; each value is one bit.</summary>
	[Flags]
	public enum VirtualDiskTemplatePrivileges
	{
		Create = 0x1,
		Delete = 0x2,
		Merge = 0x4,
		Modify = 0x8
	}
}
