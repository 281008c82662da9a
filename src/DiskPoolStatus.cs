namespace EvveVex.Executive
{
	/// <summary>The disk pool status; the type of DiskPoolData.PoolStatus.</summary>
	public enum DiskPoolStatus
	{
		Unknown = 0
	}
}
