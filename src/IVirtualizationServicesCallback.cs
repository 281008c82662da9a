namespace EvveVex.Executive
{
	using System.ServiceModel;

	/// <summary>
	/// The callback contract of IVirtualizationServices. WCF requires it to derive from the callback
	/// contract of every contract that IVirtualizationServices inherits.
	/// </summary>
	[ServiceContract]
	public interface IVirtualizationServicesCallback :
		IMappingServiceCallback, IVirtualDiskServiceCallback, IStorageProfileServiceCallback,
		IVirtualDiskTemplateServiceCallback, IWitnessServiceCallback
	{
	}
}
