namespace EvveVex.Executive
{
	/// <summary>The replication failure; the type of AsyncReplicationData.FailureStatus.</summary>
	public enum ReplicationFailure
	{
		Unknown = 0
	}
}
