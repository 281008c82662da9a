namespace EvveVex.Executive
{
	/// <summary>The cache state; the state parameter of IAsyncHostServices.BeginSetServerCacheState.</summary>
	public enum CacheState
	{
		Unknown = 0
	}
}
