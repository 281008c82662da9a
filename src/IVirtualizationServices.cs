using EvveVex.Executive.Scsi;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace EvveVex.Executive
{
	//
	// <summary>
	// Virtualization services.
	// </summary>
	//

	[
		ServiceContract(Name = "IStorageServices", CallbackContract = typeof(IVirtualizationServicesCallback))
	]
	[StandardFaults]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "CA1716:Identifiers should not match keywords", Justification = "kept for backwards compatibility")]
	public interface IVirtualizationServices :
		IPublicService,
		ISubscriptionService,
		IVersionService,
		IMappingService,
		IVirtualDiskService,
		IStorageProfileService,
		IVirtualDiskTemplateService,
		IWitnessService
	{
		//
		// <summary>
		// Serve virtual disks to a host.
		// </summary>
		//

		[
			OperationContract,
			RequiredPrivileges(VirtualDiskPrivileges.Map)
		]
		VirtualLogicalUnitData[] ServeVirtualDisksToHost(
			string hostId,
			string[] virtualDisks,
			bool addRedundancy,
			LUN startingLun
		)
		;

		//
		// <summary>
		// Serve virtual disks to a port (iSCSI target).
		// </summary>
		//

		[
			OperationContract,
			RequiredPrivileges(VirtualDiskPrivileges.Map)
		]
		VirtualLogicalUnitData[] ServeVirtualDisksToPort(string portId, string[] virtualDisks, bool addRedundancy)
		;

		//
		// <summary>
		// Serve a virtual disk to a host via nexus.
		// </summary>
		//

		[
			OperationContract,
			RequiredPrivileges(VirtualDiskPrivileges.Map)
		]
		VirtualLogicalUnitData[] ServeVirtualDiskToNexus(
			string hostId,
			ScsiPortNexusData firstMapping,
			ScsiPortNexusData secondMapping,
			LUN firstLun, LUN secondLun,
			string virtualDiskId,
			bool addRedundancy
		)
		;

		//
		// <summary>
		// Create a new VIM disk datastore.
		// </summary>
		//

		[
			OperationContract,
			RequiredPrivileges(VirtualDiskPrivileges.Map)
		]
		void CreateVimDiskDataStore(string vimDiskId);

		/// <summary>
		/// Removing a VIM datastore takes the Delete privilege, while creating one
		/// (CreateVimDiskDataStore) takes only Map.
		/// </summary>
		[
			OperationContract,
			RequiredPrivileges(VirtualDiskPrivileges.Delete)
		]
		void DeleteVimDataStore(string vimDiskId);

		//
		// <summary>
		// Set VIM disk multipath policy.
		// </summary>
		//

		[
			OperationContract,
			RequiredPrivileges(VirtualDiskPrivileges.Map)
		]
		void SetVimDiskMultipathPolicy(
			string vimDiskId,
			VimMultipathPolicy policy
		)
		;

		//
		// <summary>
		// Expand VIM datastore.
		// </summary>
		//

		[
			OperationContract,
			RequiredPrivileges(VirtualDiskPrivileges.Modify)
		]
		VirtualDiskData ExpandVimDatastore(string vimDatastoreId, DataSize size)
		;

		//
		// <summary>
		// Rename VIM datastore.
		// </summary>
		//

		[
			OperationContract,
			RequiredPrivileges(VirtualDiskPrivileges.Modify)
		]
		void RenameVimDatastore(string vimDatastoreId, string updatedName)
		;

		/// <summary>
		/// Only Read is needed here, unlike attach and detach, which need Modify. It returns the
		/// datastore data with its tags as they stand now.
		/// </summary>
		[
			OperationContract,
			RequiredPrivileges(GeneralPrivileges.Read)
		]
		VimDatastoreData RefreshVimDatastoreTags(string vimDatastoreId)
		;

		/// <summary>
		/// Removes the given tag ids from the datastore and returns the updated datastore data.
		/// Needs Modify.
		/// </summary>
		[
			OperationContract,
			RequiredPrivileges(VirtualDiskPrivileges.Modify)
		]
		VimDatastoreData DetachVimDatastoreTags(string vimDatastoreId, string[] vimTagIds)
		;

		/// <summary>
		/// Adds the given tag ids to the datastore and returns the updated datastore data. Pairs
		/// with DetachVimDatastoreTags and needs the same privilege.
		/// </summary>
		[
			OperationContract,
			RequiredPrivileges(VirtualDiskPrivileges.Modify)
		]
		VimDatastoreData AttachVimDatastoreTags(string vimDatastoreId, string[] vimTagIds)
		;

		//
		// <summary>
		// Unserve virtual disks from a host.
		// </summary>
		//

		[
			OperationContract,
			RequiredPrivileges(VirtualDiskPrivileges.Delete)
		]
		void UnserveVirtualDisksFromHost(string hostId, string[] virtualDisks)
		;

		//
		// <summary>
		// Unserve virtual disks from a port.
		// </summary>
		//

		[
			OperationContract,
			RequiredPrivileges(VirtualDiskPrivileges.Delete)
		]
		void UnserveVirtualDisksFromPort(string portId, string[] virtualDisks)
		;

		/// <summary>
		/// Creates a disk and serves it to the host in one call, so the caller must hold both
		/// Create and Map. It returns the logical units made by the serving step, as
		/// ServeVirtualDisksToHost does.
		/// </summary>
		[
			OperationContract,
			RequiredPrivileges(VirtualDiskPrivileges.Create, VirtualDiskPrivileges.Map)
		]
		VirtualLogicalUnitData[] CreateAndServe(
			string hostId,
			DataSize diskSize,
			string diskName,
			int numberOfDataCopies,
			string storageProfileId,
			bool nVMeEnabled,
			bool enableEncryption,
			bool compressionEnabled,
			bool deduplicationEnabled,
			bool staleDataEnabled,
			uint staleDataWeight,
			bool cyberResilienceRatingEnabled
		);

		/// <summary>
		/// Modify is the privilege needed, not Map, even though the call leaves the disk's serving
		/// untouched.
		/// </summary>
		[
			OperationContract,
			RequiredPrivileges(VirtualDiskPrivileges.Modify)
		]
		void FlushVirtualDiskCache(string virtualDiskId);

		//
		// <summary>
		// Bind VVOL to a host.
		// </summary>
		//

		[
			OperationContract,
			RequiredPrivileges(VirtualDiskPrivileges.Map)
		]
		VVOLBindingData BindVVOLToHost(
			string vvolId,
			string protocolEndpointId,
			string hostId
		)
		;

		//
		// <summary>
		// Unbind VVOL from a host.
		// </summary>
		//

		[
			OperationContract,
			RequiredPrivileges(VirtualDiskPrivileges.Map)
		]
		void UnbindVVOLFromHost(
			string vvolId,
			string protocolEndpointId,
			string hostId,
			LUN subLun
		)
		;
	}
}
