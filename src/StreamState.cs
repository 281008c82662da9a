namespace EvveVex.Executive
{
	/// <summary>The stream state; the type of StreamLogicalDiskData.StreamState.</summary>
	public enum StreamState
	{
		Unknown = 0
	}
}
