namespace EvveVex.Executive
{
	/// <summary>The reclamation state; the type of PoolLogicalDiskData.ReclamationState.</summary>
	public enum ReclamationState
	{
		Unknown = 0
	}
}
