namespace EvveVex.Executive
{
	/// <summary>The trigger connective; the type of TaskData.Connective.</summary>
	public enum TriggerConnective
	{
		Unknown = 0
	}
}
