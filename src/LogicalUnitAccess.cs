namespace EvveVex.Executive
{
	/// <summary>The logical unit access; the type of VirtualLogicalUnitData.Access.</summary>
	public enum LogicalUnitAccess
	{
		Unknown = 0
	}
}
