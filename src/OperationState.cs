namespace EvveVex.Executive
{
	/// <summary>The operation state; the type of OperationData.State.</summary>
	public enum OperationState
	{
		Unknown = 0
	}
}
