namespace EvveVex.Executive
{
	/// <summary>The logical disk role; the role parameter of IAsyncVirtualDiskService.BeginBindLogicalDisk.</summary>
	public enum LogicalDiskRole
	{
		Unknown = 0
	}
}
