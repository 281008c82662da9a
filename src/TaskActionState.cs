namespace EvveVex.Executive
{
	/// <summary>The task action state; the type of TaskActionData.State.</summary>
	public enum TaskActionState
	{
		Unknown = 0
	}
}
