namespace EvveVex.Executive
{
	/// <summary>The task state; the type of TaskData.State.</summary>
	public enum TaskState
	{
		Unknown = 0
	}
}
