namespace EvveVex.Executive
{
	/// <summary>The pool volume type; the type parameter of IAsyncLogicalDiskService.BeginCreatePoolLogicalDisk.</summary>
	public enum PoolVolumeType
	{
		Unknown = 0
	}
}
