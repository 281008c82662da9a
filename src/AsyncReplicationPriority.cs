namespace EvveVex.Executive
{
	/// <summary>The async replication priority; the type of StorageProfileData.ReplicationPriority.</summary>
	public enum AsyncReplicationPriority
	{
		Unknown = 0
	}
}
