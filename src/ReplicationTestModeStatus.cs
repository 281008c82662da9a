namespace EvveVex.Executive
{
	/// <summary>The replication test mode status; the type of AsyncReplicationData.TestModeStatus.</summary>
	public enum ReplicationTestModeStatus
	{
		Unknown = 0
	}
}
