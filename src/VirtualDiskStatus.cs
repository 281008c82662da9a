namespace EvveVex.Executive
{
	/// <summary>The virtual disk status; the type of VirtualDiskData.DiskStatus.</summary>
	public enum VirtualDiskStatus
	{
		Unknown = 0
	}
}
