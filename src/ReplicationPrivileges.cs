namespace EvveVex.Executive
{
	using System;

	/// <summary>Privileges on replications; None requires none of them.</summary>
	[Flags]
	public enum ReplicationPrivileges
	{
		None = 0,
		All = 0x1,
		EnableTestMode = 0x2,
		FailOver = 0x4,
		ForceDelete = 0x8,
		ManageInitType = 0x10,
		ManageSnapshot = 0x20,
		MarkCheckpoint = 0x40,
		OfflineInit = 0x80,
		PauseResume = 0x100,
		Setup = 0x200
	}
}
