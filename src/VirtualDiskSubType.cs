namespace EvveVex.Executive
{
	/// <summary>The virtual disk sub type; the type of VirtualDiskTemplateData.VirtualDiskSubType.</summary>
	public enum VirtualDiskSubType
	{
		Unknown = 0
	}
}
