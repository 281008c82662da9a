/*
 * Declares the virtual disk part of a duplex WCF storage contract, published under the service
 * name IStorageServices, as Begin/End pairs in the asynchronous programming model. Each Begin
 * method is the wire operation and carries the request parameters. WCF pairs it with the End
 * method that has the same suffix, and that End method's return type forms the reply. A caller
 * passes the IAsyncResult from a Begin call to its matching End to get the result or have the
 * fault rethrown. Server-to-client notifications travel on IVirtualDiskServiceCallback, and one
 * operation is split instead into a Start/Complete pair of plain request-reply calls.
 */
using System;
using System.Linq;
using System.ServiceModel;
using EvveVex.Executive.Scsi;
using EvveVex.Executive.Snmp;
using System.ServiceModel.Channels;

namespace EvveVex.Executive
{
	/// <summary>
	/// IAsyncVirtualizationServices merges this contract with others under the same Name, so every
	/// operation name here must stay unique across all of them. WCF strips the Begin prefix, so
	/// BeginAddMirror is published as AddMirror.
	/// </summary>
	[ServiceContract(Name = "IStorageServices", CallbackContract = typeof(IVirtualDiskServiceCallback)), StandardFaults]
	public interface IAsyncVirtualDiskService
	{
        /// <summary>
        /// Parameters before the AsyncCallback become message parts named after the parameters, so
        /// renaming one changes the wire contract. The callback and asyncState stay on the caller's
        /// side and are never sent.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAddMirror(string virtualDiskId, string logicalDiskId, bool addRedundancy, string sourceLogicalDiskId, AsyncCallback callback, object asyncState);
        /// <summary>
        /// End methods carry no OperationContract; WCF finds this one through the shared AddMirror
        /// suffix, so renaming only one half of a pair breaks the contract when it is loaded.
        /// </summary>
        VirtualDiskData EndAddMirror(IAsyncResult result);

        /// <summary>
        /// Adding disks to a group replies with an array of VirtualDiskData, while the removal
        /// below replies with nothing.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAddVirtualDisksToGroup(string groupId, string[] virtualDiskIds, AsyncCallback callback, object asyncState);
        VirtualDiskData[] EndAddVirtualDisksToGroup(IAsyncResult result);

        /// <summary>
        /// The lowercase "from" is part of the published name RemoveVirtualDisksfromGroup, and
        /// client and service must spell it the same way.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRemoveVirtualDisksfromGroup(string groupId, string[] virtualDiskIds, AsyncCallback callback, object asyncState);
        /// <summary>
        /// A void End still waits for the reply, because the operation is not one-way, and it
        /// rethrows any fault the service returned.
        /// </summary>
        void EndRemoveVirtualDisksfromGroup(IAsyncResult result);

		/// <summary>
		/// Only the callback and state follow Begin here, so the request message has no body
		/// parameters.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetVirtualDisks(AsyncCallback callback, object asyncState);
		VirtualDiskData[] EndGetVirtualDisks(IAsyncResult result);

		/// <summary>
		/// The create operations form a family in which each Ex variant is a separate operation
		/// name, so callers of an earlier variant are unaffected when a later one is added.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginCreateVirtualDisk(VirtualDiskData virtualDisk, string[] assignToUsers, AsyncCallback callback, object asyncState);
		VirtualDiskData EndCreateVirtualDisk(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginMergeVirtualDisk(VirtualDiskData virtualDisk, AsyncCallback callback, object asyncState);
        VirtualDiskData EndMergeVirtualDisk(IAsyncResult result);

		/// <summary>
		/// CreateVirtualDiskEx adds a first logical disk id to the basic create.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginCreateVirtualDiskEx(VirtualDiskData virtualDisk, string firstLogicalDiskId, string[] assignToUsers, AsyncCallback callback, object asyncState);
		VirtualDiskData EndCreateVirtualDiskEx(IAsyncResult result);

		/// <summary>
		/// Ex2 goes on to add second and backup logical disk ids and the addRedundancy flag.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginCreateVirtualDiskEx2(VirtualDiskData virtualDisk, string firstLogicalDiskId,
			string secondLogicalDiskId, string backupLogicalDiskId, bool addRedundancy, string[] assignToUsers,
			AsyncCallback callback, object asyncState);
		VirtualDiskData EndCreateVirtualDiskEx2(IAsyncResult result);

		/// <summary>
		/// Ex3 drops addRedundancy and instead takes a ScsiPortNexusData and a LUN for each of the
		/// first, second and backup disks.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginCreateVirtualDiskEx3(VirtualDiskData virtualDisk, string firstLogicalDiskId,
			string secondLogicalDiskId, string backupLogicalDiskId, ScsiPortNexusData firstMapping,
			ScsiPortNexusData secondMapping, ScsiPortNexusData backupMapping, LUN firstLun,
			LUN secondLun, LUN backupLun, string[] assignToUsers, AsyncCallback callback, object asyncState);
		VirtualDiskData EndCreateVirtualDiskEx3(IAsyncResult result);

		/// <summary>
		/// This call creates disks from pools rather than from named logical disks and returns an
		/// array. numDisks is a uint, so a negative count cannot be sent.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginCreateVirtualDisks(VirtualDiskData virtualDisk, PoolVolumeType type, string firstPoolId,
			string secondPoolId, string backupPoolId, uint numDisks, bool addRedundancy, string[] assignToUsers,
			AsyncCallback callback, object asyncState);
		VirtualDiskData[] EndCreateVirtualDisks(IAsyncResult result);

		/// <summary>
		/// The Ex form adds the per-role mappings and LUNs but has no addRedundancy parameter,
		/// unlike the plain form.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginCreateVirtualDisksEx(VirtualDiskData virtualDisk, PoolVolumeType type, string firstPoolId,
			string secondPoolId, string backupPoolId, ScsiPortNexusData firstMapping, ScsiPortNexusData secondMapping,
			ScsiPortNexusData backupMapping, LUN firstLun, LUN secondLun, LUN backupLun, uint numDisks,
			string[] assignToUsers, AsyncCallback callback, object asyncState);
		VirtualDiskData[] EndCreateVirtualDisksEx(IAsyncResult result);


		/// <summary>
		/// Obsolete is set on both halves, so the compiler warns at every call site, yet the
		/// operation stays in the contract and on the wire.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		[Obsolete]
		IAsyncResult BeginBindLogicalDisk(string virtualDiskId, string logicalDiskId, LogicalDiskRole role, bool createMirrorMappings, bool createClientMappings, bool addRedundancy, AsyncCallback callback, object state);
		[Obsolete]
		VirtualDiskData EndBindLogicalDisk(IAsyncResult result);

		/// <summary>
		/// The merged bind takes only a role, without the mapping and redundancy flags of the
		/// obsolete bind.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginBindMergedLogicalDisk(string virtualDiskId, string logicalDiskId, LogicalDiskRole role, AsyncCallback callback, object state);
		VirtualDiskData EndBindMergedLogicalDisk(IAsyncResult result);
		
		[OperationContract(AsyncPattern = true)]
		[Obsolete]
		IAsyncResult BeginUnbindLogicalDisk(string virtualDiskId, string logicalDiskId, AsyncCallback callback, object state);
		[Obsolete]
		VirtualDiskData EndUnbindLogicalDisk(IAsyncResult result);
		
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAddMirrorAutomatic(string virtualDiskId, AsyncCallback callback, object state);
		VirtualDiskData EndAddMirrorAutomatic(IAsyncResult result);

        /// <summary>
        /// This form targets the listed disks; BeginRestoreRedundancy below takes no id list at
        /// all.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRestoreVirtualDiskRedundancy(string[] virtualDiskIds, bool force, AsyncCallback callback, object state);
        VirtualDiskData[] EndRestoreVirtualDiskRedundancy(IAsyncResult result);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginRestoreRedundancy(bool force, AsyncCallback callback, object state);
		VirtualDiskData[] EndRestoreRedundancy(IAsyncResult result);	
	
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginReplaceLogicalDisk(string virtualDiskId, string newlogicalDiskId, LogicalDiskRole role, AsyncCallback callback, object state);
		VirtualDiskData EndReplaceLogicalDisk(IAsyncResult result);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginMoveStorageSource(string virtualDiskId, string poolId, string serverId, AsyncCallback callback, object state);
		VirtualDiskData EndMoveStorageSource(IAsyncResult result);

        /// <summary>
        /// MoveStorageSourceEx takes two string arrays where the single form takes one virtual disk
        /// id, and nothing in the contract ties their lengths together.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginMoveStorageSourceEx(string[] logicalDisks, string[] pools, AsyncCallback callback, object state);
        VirtualDiskData[] EndMoveStorageSourceEx(IAsyncResult result);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginSplitVirtualDisk(string virtualDiskId, AsyncCallback callback, object state);
		VirtualDiskData[] EndSplitVirtualDisk(IAsyncResult result);

		/// <summary>
		/// This form replies with one VirtualDiskData; the Ex form below takes many ids and a
		/// serverId and replies with an array.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginSplitAndUnserveMirror(string virtualDiskId, string logicalDiskId, bool force, AsyncCallback callback, object state);
		VirtualDiskData EndSplitAndUnserveMirror(IAsyncResult result);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginSplitAndUnserveMirrorEx(string[] virtualDiskIds, string serverId, bool force, AsyncCallback callback, object state);
		VirtualDiskData[] EndSplitAndUnserveMirrorEx(IAsyncResult result);

		/// <summary>
		/// Unlike the Begin/End pairs, Start and Complete are two separate request-reply
		/// operations, each its own round trip. UseAwaitAsyncLocking is set on Start only, and the
		/// two calls are linked only by the string given to Complete.
		/// </summary>
		[OperationContract]
		[UseAwaitAsyncLocking]
		OperationData StartSplitAndUnserveMirrorEx(string virtualDiskId, string logicalDiskId, bool force);
		[OperationContract]
		VirtualDiskData CompleteSplitAndUnserveMirrorEx(string operationId);

		/// <summary>
		/// resiliencyEnabled is the only nullable flag, so a caller can send null as well as true
		/// or false. Every other flag always carries a value.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginSetVirtualDiskProperties(string virtualDiskId, string alias, string description, bool writeThrough, string storageProfileId, bool manualRecovery, bool mirrorTrunkMappingEnabled, bool nVMe, string preferredServer, bool? resiliencyEnabled, bool encryptionEnabled, bool cyberResilienceRatingEnabled, AsyncCallback callback, object state);
		VirtualDiskData EndSetVirtualDiskProperties(IAsyncResult result);

		/// <summary>
		/// The new size travels as a DataSize value rather than a raw number.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginSetVirtualDiskSize(string virtualDiskId, DataSize size, AsyncCallback callback, object state);
		VirtualDiskData EndSetVirtualDiskSize(IAsyncResult result);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginSetVirtualDiskDeviceScsiId(string virtualDiskId, string newRawDeviceScsiId, AsyncCallback callback, object state);
		VirtualDiskData EndSetVirtualDiskDeviceScsiId(IAsyncResult result);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginSetInquiryData(string virtualDiskId, InquiryData inquiryData, AsyncCallback callback, object state);
		VirtualDiskData EndSetInquiryData(IAsyncResult result);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginEnableVirtualDiskTpThresholds(string virtualDiskId, bool enableTpThresholds, AsyncCallback callback, object state);
		VirtualDiskData EndEnableVirtualDiskTpThresholds(IAsyncResult result);		

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginSetSnapshotSource(string virtualDiskId, string poolId, AsyncCallback callback, object state);
		VirtualDiskData EndSetSnapshotSource(IAsyncResult result);

		/// <summary>
		/// The plural delete adds an unserve flag; both forms reply with nothing.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDeleteVirtualDisk(string virtualDiskId, bool deleteLogicalDisks, AsyncCallback callback, object asyncState);
		void EndDeleteVirtualDisk(IAsyncResult result);

		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDeleteVirtualDisks(string[] virtualDiskIds, bool deleteLogicalDisks, bool unserve, AsyncCallback callback, object asyncState);
		void EndDeleteVirtualDisks(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetNextVirtualDiskAlias(string baseAlias, AsyncCallback callback, object asyncState);

        string EndGetNextVirtualDiskAlias(IAsyncResult result);

        /// <summary>
        /// DateTimeOffset keeps the caller's UTC offset along with the time stamp.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetNextSnapshotOrRollbackAlias(string vdAlias, AliasType aliasType, DateTimeOffset timeStamp, AsyncCallback callback, object asyncState);

        string EndGetNextSnapshotOrRollbackAlias(IAsyncResult result);

        #region Virtual disk groups

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetNextVirtualDiskGroupAlias(AsyncCallback callback, object asyncState);

        string EndGetNextVirtualDiskGroupAlias(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetVirtualDiskGroups(AsyncCallback callback, object asyncState);
        VirtualDiskGroupData[] EndGetVirtualDiskGroups(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCreateVirtualDiskGroup(string alias, string description, AsyncCallback callback, object asyncState);
        VirtualDiskGroupData EndCreateVirtualDiskGroup(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginMergeVirtualDiskGroup(string id, string alias, string description, StorageDomainSettings domainSettings,AsyncCallback callback, object asyncState);
        VirtualDiskGroupData EndMergeVirtualDiskGroup(IAsyncResult result);

        /// <summary>
        /// The consistency point index is a uint, and the setter below sends a uint back for the
        /// same group id.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetCurrentConsistencyPointIndex(string virtualDiskGroupId, AsyncCallback callback, object asyncState);
        uint EndGetCurrentConsistencyPointIndex(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetConsistencyPointIndexConfig(string virtualDiskGroupId, uint index, AsyncCallback callback, object asyncState);
        void EndSetConsistencyPointIndexConfig(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetVirtualDiskGroupProperties(string virtualDiskGroupId, string alias, string description, StorageDomainSettings domainSettings, AsyncCallback callback, object asyncState);
        VirtualDiskGroupData EndSetVirtualDiskGroupProperties(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRemoveVirtualDiskGroup(string groupId, AsyncCallback callback, object asyncState);
        void EndRemoveVirtualDiskGroup(IAsyncResult result);

        #endregion

        #region Numa Reclamation
        /// <summary>
        /// Start and abort both take only the base virtual disk id and reply with nothing, so a
        /// caller learns of failure only through a rethrown fault.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginStartVirtualDiskReclamation(string baseVirtualDiskId, AsyncCallback callback, object asyncState);
        void EndStartVirtualDiskReclamation(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAbortVirtualDiskReclamation(string baseVirtualDiskId, AsyncCallback callback, object asyncState);
        void EndAbortVirtualDiskReclamation(IAsyncResult result);
        #endregion

        #region Create VD from existing VD
        /// <summary>
        /// The obsolete form takes explicit first and second source mapping arrays, whereas the Ex
        /// form replaces them with a single autoMap flag.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        [Obsolete]
        IAsyncResult BeginCreateVirtualDiskFromVirtualDisk(string virtualDiskId, VirtualDiskData creationData, ScsiPortNexusData[] firstSourceMappings, ScsiPortNexusData[] secondSourceMappings, AsyncCallback callback, object asyncState);
        [Obsolete]
        VirtualDiskData EndCreateVirtualDiskFromVirtualDisk(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCreateVirtualDiskFromVirtualDiskEx(string virtualDiskId, VirtualDiskData creationData, bool autoMap, AsyncCallback callback, object asyncState);
        VirtualDiskData EndCreateVirtualDiskFromVirtualDiskEx(IAsyncResult result);
        #endregion

        #region VD mirroring recovery
        /// <summary>
        /// Pause and resume are addressed by virtual disk id and reply with nothing.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginPauseMirrorDiskRecovery(string virtualDiskId, AsyncCallback callback, object asyncState);
        void EndPauseMirrorDiskRecovery(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginResumeMirrorDiskRecovery(string virtualDiskId, AsyncCallback callback, object asyncState);
        void EndResumeMirrorDiskRecovery(IAsyncResult result);
        #endregion

        #region LD access control

        /// <summary>
        /// This operation replies with LogicalDiskData rather than VirtualDiskData.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetLogicalDiskAccess(string logicalDiskId, bool accessEnabled, AsyncCallback callback, object asyncState);
        LogicalDiskData EndSetLogicalDiskAccess(IAsyncResult result);

		#endregion

		#region Set LD role

		/// <summary>
		/// The roles are given only as three logical disk ids, with no virtual disk id, yet the
		/// reply is a VirtualDiskData.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginSetLogicalDiskRole(string firstLdId, string secondLdId, string backupLdId, AsyncCallback callback, object asyncState);
		VirtualDiskData EndSetLogicalDiskRole(IAsyncResult result);

		#endregion

		#region Create VD from VDT

		/// <summary>
		/// numDisks is unsigned here as well, and the reply is an array with one entry per created
		/// disk.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginCreateVirtualDisksFromTemplate(VirtualDiskData virtualDisk, string templateId, uint numDisks, string[] assignToUsers, AsyncCallback callback, object asyncState);
		VirtualDiskData[] EndCreateVirtualDisksFromTemplate(IAsyncResult result);

        #endregion


        #region Witness

        /// <summary>
        /// The witness is referenced by id; its definitions are managed through
        /// IAsyncWitnessService.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginConfigureVirtualDiskWitness(string witnessId, string virtualDiskId, WitnessOptionSetting witnessOption, AsyncCallback callback, object asyncState);
        VirtualDiskData EndConfigureVirtualDiskWitness(IAsyncResult result);

        #endregion

        #region Deduplication and Compression

        /// <summary>
        /// staleDataWeight is sent as a uint next to the three flags.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetVirtualDiskCompressionOptions(string virtualDiskId, bool deduplicationEnabled, bool compressionEnabled, bool staleDataEnabled, uint staleDataWeight, AsyncCallback callback, object asyncState);
        VirtualDiskData EndSetVirtualDiskCompressionOptions(IAsyncResult result);

        #endregion
    }
}
