/*
 * Combines the public, subscription, version, mapping, virtual disk, storage profile, template and
 * witness contracts into one duplex WCF contract named IStorageServices. It adds operations that
 * serve disks to hosts and ports, manage VIM datastores and their tags, flush caches and bind
 * VVOLs. Every operation declared here follows the Begin/End pattern: Begin is the wire operation,
 * and End, given the returned IAsyncResult, yields the reply or rethrows a fault. WCF flattens
 * inherited contracts into one, so operation names must be unique across this interface and all
 * eight bases.
 */
using System;
using System.ServiceModel;
using EvveVex.Executive.Scsi;

namespace EvveVex.Executive
{
	/// <summary>
	/// WCF requires the callback contract of a derived service contract to derive from the callback
	/// contract of each base that declares one, so IVirtualizationServicesCallback has to stay
	/// compatible with the base callbacks.
	/// </summary>
	[ServiceContract(Name = "IStorageServices", 
	CallbackContract = typeof(IVirtualizationServicesCallback)), StandardFaults]
	public interface IAsyncVirtualizationServices : IAsyncPublicService, IAsyncSubscriptionService,
		IAsyncVersionService, IAsyncMappingService, IAsyncVirtualDiskService, IAsyncStorageProfileService,
        IAsyncVirtualDiskTemplateService, IAsyncWitnessService
	{
		/// <summary>
		/// Serving to a host takes a starting LUN, while serving to a port below takes none. Both
		/// reply with the resulting VirtualLogicalUnitData.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginServeVirtualDisksToHost(string hostId, string[] virtualDisks, bool addRedundancy,
			LUN startingLun, AsyncCallback callback, object state);
		VirtualLogicalUnitData[] EndServeVirtualDisksToHost(IAsyncResult result);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginUnserveVirtualDisksFromHost(string hostId, string[] virtualDisks, AsyncCallback callback, object state);
		void EndUnserveVirtualDisksFromHost(IAsyncResult result);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginServeVirtualDisksToPort(string portId, string[] virtualDisks, bool addRedundancy, AsyncCallback callback, object state);
		VirtualLogicalUnitData[] EndServeVirtualDisksToPort(IAsyncResult result);

		/// <summary>
		/// This call serves one disk rather than a list, with an explicit mapping and LUN for each
		/// of the two paths.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginServeVirtualDiskToNexus(string hostId, ScsiPortNexusData firstMapping, ScsiPortNexusData secondMapping, LUN firstLun, LUN secondLun, string virtualDiskId, bool addRedundancy, AsyncCallback callback, object state);
		VirtualLogicalUnitData[] EndServeVirtualDiskToNexus(IAsyncResult result);

        /// <summary>
        /// VIM operations are keyed by string ids. Expanding replies with VirtualDiskData, the tag
        /// operations reply with VimDatastoreData, and the rest reply with nothing.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCreateVimDiskDataStore(string vimDiskId, AsyncCallback callback, object asyncState);
        void EndCreateVimDiskDataStore(IAsyncResult result);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDeleteVimDataStore(string vimDiskId, AsyncCallback callback, object asyncState);
		void EndDeleteVimDataStore(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetVimDiskMultipathPolicy(string vimDiskId, VimMultipathPolicy policy, AsyncCallback callback, object asyncState);
        void EndSetVimDiskMultipathPolicy(IAsyncResult result);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginExpandVimDatastore(string vimDatastoreId, DataSize size, AsyncCallback callback, object asyncState);
		VirtualDiskData EndExpandVimDatastore(IAsyncResult result);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginRenameVimDatastore(string vimDatastoreId, string updatedName, AsyncCallback callback, object asyncState);
		void EndRenameVimDatastore(IAsyncResult result);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginRefreshVimDatastoreTags(string vimDatastoreId, AsyncCallback callback, object state);
		VimDatastoreData EndRefreshVimDatastoreTags(IAsyncResult result);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDetachVimDatastoreTags(string vimDatastoreId, string[] vimTagIds, AsyncCallback callback, object state);
		VimDatastoreData EndDetachVimDatastoreTags(IAsyncResult result);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAttachVimDatastoreTags(string vimDatastoreId, string[] vimTagIds, AsyncCallback callback, object state);
		VimDatastoreData EndAttachVimDatastoreTags(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUnserveVirtualDisksFromPort(string portId, string[] virtualDisks, AsyncCallback callback, object state);
        void EndUnserveVirtualDisksFromPort(IAsyncResult result);

        /// <summary>
        /// One call both creates a disk and serves it, so the reply is the served units rather than
        /// the disk. numberOfDataCopies is a signed int, unlike the uint counts used elsewhere.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCreateAndServe(string hostId, DataSize diskSize, string diskName, int numberOfDataCopies, string storageProfileId, bool nVMeEnabled, bool enableEncryption, bool compressionEnabled, bool deduplicationEnabled, bool staleDataEnabled, uint staleDataWeight, bool cyberResilienceRatingEnabled, AsyncCallback callback, object state);
        VirtualLogicalUnitData[] EndCreateAndServe(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginFlushVirtualDiskCache(string virtualDiskId, AsyncCallback callback, object state);
        void EndFlushVirtualDiskCache(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginBindVVOLToHost(string vvolId, string protocolEndpointId, string hostId, AsyncCallback callback, object state);
        VVOLBindingData EndBindVVOLToHost(IAsyncResult result);
        
        /// <summary>
        /// Unbinding needs the sub-LUN in addition to the three ids that binding takes.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUnbindVVOLFromHost(string vvolId, string protocolEndpointId, string hostId, LUN subLun, AsyncCallback callback, object state);
        void EndUnbindVVOLFromHost(IAsyncResult result);
    }
}
