namespace EvveVex.Executive
{
	/// <summary>The disk data protection role; the type of StreamLogicalDiskData.StreamDiskDataProtectionRole.</summary>
	public enum DiskDataProtectionRole
	{
		Unknown = 0
	}
}
