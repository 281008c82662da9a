namespace EvveVex.Executive
{
	using System;

	/// <summary>The storage profile privileges that an operation may require; each value is one bit.</summary>
	[Flags]
	public enum StorageProfilePrivileges
	{
		ConfigureAccess = 0x1,
		ManageAccess = 0x2,
		ReconfigureAccess = 0x4
	}
}
