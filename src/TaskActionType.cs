namespace EvveVex.Executive
{
	/// <summary>The task action type; the type of TaskActionData.Type.</summary>
	public enum TaskActionType
	{
		Unknown = 0
	}
}
