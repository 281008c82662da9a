namespace EvveVex.Executive
{
	/// <summary>The snapshot relation state; the type of SnapshotData.State.</summary>
	public enum SnapshotRelationState
	{
		Unknown = 0
	}
}
