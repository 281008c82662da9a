namespace EvveVex.Executive
{
	/// <summary>The executive status; the type of ExecutiveError.Status.</summary>
	public enum ExecutiveStatus
	{
		Unknown = 0
	}
}
