namespace EvveVex.Executive
{
	/// <summary>The snapshot operation; the type of SnapshotData.ActiveOperation.</summary>
	public enum SnapshotOperation
	{
		Unknown = 0
	}
}
