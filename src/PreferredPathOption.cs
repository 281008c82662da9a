namespace EvveVex.Executive
{
	/// <summary>The preferred path option; the type of VirtualLogicalUnitData.Preferred.</summary>
	public enum PreferredPathOption
	{
		Unknown = 0
	}
}
