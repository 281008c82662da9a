namespace EvveVex.Executive
{
	/// <summary>The data store service state; the type of DataStoreEndpointData.CurrentState.</summary>
	public enum DataStoreServiceState
	{
		Unknown = 0
	}
}
