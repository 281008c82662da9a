namespace EvveVex.Executive
{
	/// <summary>The log visibility; the visibility parameter of IAsyncLogService.BeginAddLogMessage.</summary>
	public enum LogVisibility
	{
		Unknown = 0
	}
}
