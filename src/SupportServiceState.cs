namespace EvveVex.Executive
{
	/// <summary>The support service state; the type of ServerHostData.SupportState.</summary>
	public enum SupportServiceState
	{
		Unknown = 0
	}
}
