namespace EvveVex.Executive
{
	/// <summary>The logical disk status; the type of LogicalDiskData.DiskStatus.</summary>
	public enum LogicalDiskStatus
	{
		Unknown = 0
	}
}
