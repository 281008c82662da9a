namespace EvveVex.Executive
{
	/// <summary>The disk type; the type of PhysicalDiskData.Type.</summary>
	public enum DiskType
	{
		Unknown = 0
	}
}
