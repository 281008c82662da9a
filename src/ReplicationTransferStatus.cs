namespace EvveVex.Executive
{
	/// <summary>The replication transfer status; the type of AsyncReplicationData.TransferStatus.</summary>
	public enum ReplicationTransferStatus
	{
		Unknown = 0
	}
}
