namespace EvveVex.Executive
{
	/// <summary>The disk pool deduplication state; the type of DiskPoolData.DeduplicationState.</summary>
	public enum DiskPoolDeduplicationState
	{
		Unknown = 0
	}
}
