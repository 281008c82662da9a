namespace EvveVex.Executive
{
	/// <summary>The replication offline init status; the type of AsyncReplicationData.OfflineInitStatus.</summary>
	public enum ReplicationOfflineInitStatus
	{
		Unknown = 0
	}
}
