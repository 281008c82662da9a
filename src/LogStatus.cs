namespace EvveVex.Executive
{
	/// <summary>The log status; the type of ServerHostData.LogStatus.</summary>
	public enum LogStatus
	{
		Unknown = 0
	}
}
