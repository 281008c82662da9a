namespace EvveVex.Executive
{
	/// <summary>The log prefilter category; the suppressCategories parameter of IAsyncLogService.BeginResetLoggingPrefilters.</summary>
	public enum LogPrefilterCategory
	{
		Unknown = 0
	}
}
