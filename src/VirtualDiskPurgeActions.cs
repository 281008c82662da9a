namespace EvveVex.Executive
{
	/// <summary>The virtual disk purge actions; the type of VirtualDiskChunkStatistics.Actions.</summary>
	public enum VirtualDiskPurgeActions
	{
		Unknown = 0
	}
}
