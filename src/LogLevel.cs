namespace EvveVex.Executive
{
	/// <summary>The log level; the logLevel parameter of IAsyncLogService.BeginAddLogMessage.</summary>
	public enum LogLevel
	{
		Unknown = 0
	}
}
