namespace EvveVex.Executive
{
	/// <summary>The logical unit type; the type of VirtualLogicalUnitData.Type.</summary>
	public enum LogicalUnitType
	{
		Unknown = 0
	}
}
