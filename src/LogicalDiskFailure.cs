namespace EvveVex.Executive
{
	/// <summary>The logical disk failure; the type of LogicalDiskData.Failure.</summary>
	public enum LogicalDiskFailure
	{
		Unknown = 0
	}
}
