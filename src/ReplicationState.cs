namespace EvveVex.Executive
{
	/// <summary>The replication state; the type of AsyncReplicationData.ReplicationState.</summary>
	public enum ReplicationState
	{
		Unknown = 0
	}
}
