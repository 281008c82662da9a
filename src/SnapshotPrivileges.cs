namespace EvveVex.Executive
{
	using System;

	/// <summary>The snapshot privileges that an operation may require; each value is one bit.</summary>
	[Flags]
	public enum SnapshotPrivileges
	{
		ConfigureMapStore = 0x1,
		DeleteAccess = 0x2,
		ManageAccess = 0x4,
		ModifyAccess = 0x8,
		ShadowMasterAccess = 0x10
	}
}
