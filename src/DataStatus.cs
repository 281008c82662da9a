namespace EvveVex.Executive
{
	/// <summary>The data status; the type of LogicalDiskData.DataStatus.</summary>
	public enum DataStatus
	{
		Unknown = 0
	}
}
