namespace EvveVex.Executive
{
	/// <summary>The log sort criteria; the sortBy parameter of IAsyncLogService.BeginGetMessages.</summary>
	public enum LogSortCriteria
	{
		Unknown = 0
	}
}
