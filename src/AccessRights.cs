namespace EvveVex.Executive
{
	/// <summary>The access rights; the type of LogicalDiskData.ClientAccessRights.</summary>
	public enum AccessRights
	{
		Unknown = 0
	}
}
