namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>The cache size data; returned by IAsyncHostServices.EndGetPendingServerCacheSizeData.</summary>
	[DataContract]
	public class CacheSizeData
	{
	}
}
