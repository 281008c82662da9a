namespace EvveVex.Executive
{
	using System;

	/// <summary>The physical disk privileges that an operation may require; each value is one bit.</summary>
	[Flags]
	public enum PhysicalDiskPrivileges
	{
		CreateDeleteAccess = 0x1,
		ManageAccess = 0x2,
		ReconfigureAccess = 0x4
	}
}
