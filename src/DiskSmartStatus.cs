namespace EvveVex.Executive
{
	/// <summary>The disk smart status; the type of PhysicalDiskData.SmartStatus.</summary>
	public enum DiskSmartStatus
	{
		Unknown = 0
	}
}
