namespace EvveVex.Executive
{
	/// <summary>The physical disk status; the type of PhysicalDiskData.DiskStatus.</summary>
	public enum PhysicalDiskStatus
	{
		Unknown = 0
	}
}
