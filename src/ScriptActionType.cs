namespace EvveVex.Executive
{
	/// <summary>The script action type; the type of ScriptActionData.SubType.</summary>
	public enum ScriptActionType
	{
		Unknown = 0
	}
}
