namespace EvveVex.Executive
{
	/// <summary>The replication init type; the type of AsyncReplicationData.InitializationType.</summary>
	public enum ReplicationInitType
	{
		Unknown = 0
	}
}
