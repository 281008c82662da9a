namespace EvveVex.Executive
{
	/// <summary>The snapshot failure; the type of SnapshotData.Failure.</summary>
	public enum SnapshotFailure
	{
		Unknown = 0
	}
}
