namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>The async replication notification; the notification parameter of IAsyncReplicationServiceEx.NotifyPartner.</summary>
	[DataContract]
	public class AsyncReplicationNotification
	{
	}
}
