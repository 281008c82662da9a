namespace EvveVex.Executive
{
	/// <summary>The action behavior; the type of TaskData.ActionBehavior.</summary>
	public enum ActionBehavior
	{
		Unknown = 0
	}
}
