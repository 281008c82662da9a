namespace EvveVex.Executive
{
	/// <summary>The task trigger type; the type of TaskTriggerData.Type.</summary>
	public enum TaskTriggerType
	{
		Unknown = 0
	}
}
