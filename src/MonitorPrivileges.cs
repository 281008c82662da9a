namespace EvveVex.Executive
{
	using System;

	/// <summary>The monitor privileges that an operation may require; each value is one bit.</summary>
	[Flags]
	public enum MonitorPrivileges
	{
		ConfigureAccess = 0x1,
		ManageAccess = 0x2,
		ReleaseAccess = 0x4,
		SuppressAccess = 0x8
	}
}
