namespace EvveVex.Executive
{
	/// <summary>The storage bus type; the type of PhysicalDiskData.BusType.</summary>
	public enum StorageBusType
	{
		Unknown = 0
	}
}
