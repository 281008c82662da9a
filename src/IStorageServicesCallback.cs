namespace EvveVex.Executive
{
	using System.ServiceModel;

	/// <summary>
	/// The callback contract that clients of IStorageServices implement to receive change
	/// notifications. WCF requires it to derive from the callback contract of every contract that
	/// IStorageServices and IAsyncStorageServices inherit.
	/// </summary>
	[ServiceContract]
	public interface IStorageServicesCallback :
		IAsyncReplicationServiceCallback, IAuthorizationServiceCallback, IConfigurationServiceCallback,
		IDiskPoolServiceCallback, IHostServicesCallback, IInteractorServiceCallback, IKmipServiceCallback,
		ILogServiceCallback, ILogicalDiskServiceCallback, IMirrorServiceCallback, IMonitorServiceCallback,
		INodeServiceCallback, IPerformanceRecordingServiceCallback, IPerformanceRecordingServiceCallbackDeprecated,
		IPhysicalDiskServiceCallback, IRollbackServiceCallback, ISnapshotServiceCallback, ITaskServiceCallback,
		ITransportServicesCallback, IVirtualizationServicesCallback
	{
	}
}
