namespace EvveVex.Executive
{
	using System;

	/// <summary>The rollback privileges that an operation may require; each value is one bit.</summary>
	[Flags]
	public enum RollbackPrivileges
	{
		DeleteAccess = 0x1,
		ManageAccess = 0x2,
		ModifyAccess = 0x4,
		ReconfigureAccess = 0x8,
		SplitAccess = 0x10
	}
}
