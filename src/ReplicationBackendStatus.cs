namespace EvveVex.Executive
{
	/// <summary>The replication backend status; the type of AsyncReplicationData.BackendStatus.</summary>
	public enum ReplicationBackendStatus
	{
		Unknown = 0
	}
}
