namespace EvveVex.Executive
{
	/// <summary>The method action type; the type of MethodActionData.MethodType.</summary>
	public enum MethodActionType
	{
		VirtualDiskRevert = 0,
		VirtualDiskUpdate = 1,
		VirtualDiskGroupRevert = 2,
		VirtualDiskGroupUpdate = 3,
		MonitorRescan = 4,
		ReplicationCheckpoint = 5
	}
}
