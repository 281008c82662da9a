namespace EvveVex.Executive
{
	/// <summary>The snapshot type; the type parameter of IAsyncSnapshotService.BeginCreateSnapshot.</summary>
	public enum SnapshotType
	{
		Unknown = 0
	}
}
