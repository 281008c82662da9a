namespace EvveVex.Executive
{
	/// <summary>The replication initialization failure; the type of AsyncReplicationData.InitializationFailureStatus.</summary>
	public enum ReplicationInitializationFailure
	{
		Unknown = 0
	}
}
