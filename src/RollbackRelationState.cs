namespace EvveVex.Executive
{
	/// <summary>The rollback relation state; the type of RollbackData.State.</summary>
	public enum RollbackRelationState
	{
		Unknown = 0
	}
}
