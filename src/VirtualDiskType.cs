namespace EvveVex.Executive
{
	/// <summary>The virtual disk type; the type of VirtualDiskTemplateData.VirtualDiskType.</summary>
	public enum VirtualDiskType
	{
		Unknown = 0
	}
}
