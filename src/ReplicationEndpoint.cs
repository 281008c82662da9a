namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>The replication endpoint; the firstServerEndpoint parameter of IAsyncReplicationService.BeginCreateAsyncReplication.</summary>
	[DataContract]
	public class ReplicationEndpoint
	{
	}
}
