/*
 * Declares the client-side asynchronous WCF contracts for replication, configuration, disk pool,
 * executive and authorization calls. Most calls use the Begin/End pattern. Begin takes the
 * arguments plus an AsyncCallback and a state object and returns an IAsyncResult. The matching End
 * takes that IAsyncResult and returns the typed result or throws the service fault. Some disk pool
 * work instead uses synchronous Start/Complete pairs, where Start returns an OperationData and a
 * later Complete call with an operation id returns the final data. Each contract names a callback
 * contract, so channels built on these contracts are duplex.
 */
#region EvveVex.Executive.PublicContracts.IStorageServices[PublicContracts]
using EvveVex.Executive.BasicTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

namespace EvveVex.Executive {
#region class members

#region EvveVex.Executive.AsyncReplicationService
	// Methods for asynchronous replication management
	#region EvveVex.Executive.AsyncReplicationService asynchronous programming contract
	[ServiceContract(Name = "IStorageServices", CallbackContract = typeof(IAsyncReplicationServiceCallback))]
	[StandardFaults]
	public interface IAsyncAsyncReplicationService {
        #region EvveVex.Executive.AsyncReplicationService.GetAsyncReplications
		// List async replications
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginGetAsyncReplications(AsyncCallback callback, Object asyncState);

		/// <summary>
		/// WCF finds this End method by name from BeginGetAsyncReplications and exposes the pair as
		/// one operation named GetAsyncReplications; the End method has no OperationContract of its
		/// own, and removing it while the Begin remains makes the contract fail to load.
		/// </summary>
		AsyncReplicationData[] EndGetAsyncReplications(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.AsyncReplicationService.CreateAsyncReplication
		// Create async replication
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginCreateAsyncReplication(ReplicationEndpoint firstServerEndpoint, ReplicationEndpoint secondServerEndpoint, Boolean offlineInit, Boolean duplicateDiskId, AsyncCallback callback, Object asyncState);

		/// <summary>
		/// Returns the data of the replication created between the two endpoints; the offlineInit
		/// and duplicateDiskId flags passed to Begin are only carried by this contract, and their
		/// effect is decided by the service.
		/// </summary>
		AsyncReplicationData EndCreateAsyncReplication(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.AsyncReplicationService.DeleteAsyncReplication
		// Delete async replication
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginDeleteAsyncReplication(String replicationId, Boolean force, AsyncCallback callback, Object asyncState);

		/// <summary>
		/// Returns nothing, but it must still be called with the IAsyncResult from Begin, because a
		/// fault raised by the service only reaches the caller as an exception thrown from the End
		/// call.
		/// </summary>
		void EndDeleteAsyncReplication(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.AsyncReplicationService.ReverseAsyncReplication
		// Reverse async replication
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginReverseAsyncReplication(String replicationId, AsyncCallback callback, Object asyncState);

		/// <summary>
		/// Reversal yields no data here, so a caller that wants the replication state afterwards
		/// has to read it with GetAsyncReplications.
		/// </summary>
		void EndReverseAsyncReplication(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.AsyncReplicationService.ForceActivateAsyncReplication
		// Force activate async replication
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginForceActivateAsyncReplication(String replicationId, AsyncCallback callback, Object asyncState);

		/// <summary>
		/// Unlike reverse and delete, force activation returns the updated AsyncReplicationData, so
		/// the caller gets the new state in the same round trip.
		/// </summary>
		AsyncReplicationData EndForceActivateAsyncReplication(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.AsyncReplicationService.CancelDeactivateAsyncReplication
		// Cancel async replication deactivatation
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginCancelDeactivateAsyncReplication(String replicationId, AsyncCallback callback, Object asyncState);

		/// <summary>
		/// Returns the replication data as it stands after the pending deactivation is cancelled.
		/// </summary>
		AsyncReplicationData EndCancelDeactivateAsyncReplication(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.AsyncReplicationService.CancelDeleteAsyncReplication
		// Cancel async replication deletion
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginCancelDeleteAsyncReplication(String replicationId, AsyncCallback callback, Object asyncState);

		/// <summary>
		/// Returns the replication data as it stands after the pending deletion is cancelled.
		/// </summary>
		AsyncReplicationData EndCancelDeleteAsyncReplication(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.AsyncReplicationService.PauseAsyncReplication
		// Pause async replication
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginPauseAsyncReplication(String replicationId, Boolean paused, AsyncCallback callback, Object asyncState);

		/// <summary>
		/// The single Boolean paused argument means this one operation covers both directions: true
		/// requests a pause and false requests a resume.
		/// </summary>
		AsyncReplicationData EndPauseAsyncReplication(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.AsyncReplicationService.MarkAsyncReplicationCheckpoint
		// Mark a replication checkpoint
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginMarkAsyncReplicationCheckpoint(String replicationId, AsyncCallback callback, Object asyncState);

		/// <summary>
		/// A void End, like the other marker calls; any failure to place the checkpoint surfaces
		/// only as an exception from this call.
		/// </summary>
		void EndMarkAsyncReplicationCheckpoint(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.AsyncReplicationService.MarkGroupConsistencyPoint
		// Mark a group consistency point
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginMarkGroupConsistencyPoint(String virtualDiskGroupId, Byte userDefinedCode, AsyncCallback callback, Object asyncState);

		/// <summary>
		/// The matching Begin works on a virtual disk group id rather than a replication id, and
		/// its Byte userDefinedCode limits the caller's tag to the range 0 to 255.
		/// </summary>
		void EndMarkGroupConsistencyPoint(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.AsyncReplicationService.GetGroupConsistencyPoints
		// Get group-consistent restore points
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginGetGroupConsistencyPoints(String virtualDiskGroupId, AsyncCallback callback, Object asyncState);

		/// <summary>
		/// The other list calls in this file return arrays, but this one is typed as
		/// ICollection&lt;GroupConsistencyPoint&gt;, so callers should rely only on ICollection
		/// members.
		/// </summary>
		ICollection<GroupConsistencyPoint> EndGetGroupConsistencyPoints(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.AsyncReplicationService.AddReplicationConsistencyRollbacks
		// Add async replication consistency-check rollbacks
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginAddReplicationConsistencyRollbacks(String virtualDiskGroupId, DateTime restorePoint, Boolean duplicateDiskId, AsyncCallback callback, Object asyncState);

		/// <summary>
		/// The Begin half takes a group id, a DateTime restore point and the duplicateDiskId flag,
		/// and the result comes back as a single RollbackGroupData for the whole group.
		/// </summary>
		RollbackGroupData EndAddReplicationConsistencyRollbacks(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.AsyncReplicationService.SetAsyncReplicationSnapshot
		// Reset async replication
		//The replication to be reset should be in a passive state
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginSetAsyncReplicationSnapshot(
		    String replicationId,
		    String snapshotId,
		    AsyncCallback callback,
		    Object asyncState
		);

		/// <summary>
		/// Returns the replication data after the snapshot given by snapshotId has been applied to
		/// the replication given by replicationId.
		/// </summary>
		AsyncReplicationData EndSetAsyncReplicationSnapshot(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.AsyncReplicationService.EnableAsyncReplicationTestMode
		// Test mode
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginEnableAsyncReplicationTestMode(String replicationId, Boolean enabled, AsyncCallback callback, Object asyncState);

		/// <summary>
		/// The enabled flag on Begin both switches test mode on and off; the returned data reflects
		/// the state after the change.
		/// </summary>
		AsyncReplicationData EndEnableAsyncReplicationTestMode(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.AsyncReplicationService.SetAsyncReplicationInitType
		// Set replication client twin-initialization type
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginSetAsyncReplicationInitType(
			String replicationId,
			ReplicationInitType initType,
			AsyncCallback callback,
			Object asyncState
		);

		/// <summary>
		/// Returns the replication data after the ReplicationInitType value passed to Begin has
		/// been stored.
		/// </summary>
		AsyncReplicationData EndSetAsyncReplicationInitType(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.AsyncReplicationService.StartAsyncReplicationOfflineInit
		// Start offline initialization
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginStartAsyncReplicationOfflineInit(
			String replicationId,
			String bufferLocation,
			AsyncCallback callback,
			Object asyncState
		);

		/// <summary>
		/// The Begin half takes bufferLocation as a plain string, and this contract does not check
		/// its format.
		/// </summary>
		AsyncReplicationData EndStartAsyncReplicationOfflineInit(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.AsyncReplicationService.CancelAsyncReplicationOfflineInit
		// Cancel offline initialization
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginCancelAsyncReplicationOfflineInit(String replicationId, AsyncCallback callback, Object asyncState);

		/// <summary>
		/// Returns the replication data once offline initialization has been cancelled for the
		/// given replication id.
		/// </summary>
		AsyncReplicationData EndCancelAsyncReplicationOfflineInit(IAsyncResult result);
        #endregion

    }
    #endregion 

    /// <summary>
    /// Extends the replication contract through interface inheritance, so a channel of this type
    /// exposes the base Begin/End pairs as well as the four below; it repeats the same wire name
    /// and the same callback type as the base, which keeps the derived and base callback contracts
    /// compatible.
    /// </summary>
    [ServiceContract(Name = "IStorageServices", CallbackContract = typeof(IAsyncReplicationServiceCallback))]
    [StandardFaults]
    public interface IAsyncAsyncReplicationServiceEx : IAsyncAsyncReplicationService
    {
        #region EvveVex.Executive.AsyncReplicationService.SetAsyncReplication
        // Create async replication
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetAsyncReplication(ReplicationEndpoint localEndpoint, ReplicationEndpoint remoteEndpoint, Boolean skipDiskInitialization, Boolean duplicateDiskId, Boolean isActiveSide, AsyncCallback callback, Object asyncState);

        /// <summary>
        /// The Begin half names the endpoints local and remote rather than first and second, and
        /// adds isActiveSide, which the base CreateAsyncReplication call does not have.
        /// </summary>
        AsyncReplicationData EndSetAsyncReplication(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.AsyncReplicationService.Deactivate
        // Deactivate async replication
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDeactivate(String replicationId, AsyncCallback callback, Object asyncState);

        /// <summary>
        /// Returns the replication data after deactivation has been requested for the given
        /// replication id.
        /// </summary>
        AsyncReplicationData EndDeactivate(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.AsyncReplicationService.InitiateDelete
        // initiate deletion of a replication
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginInitiateDelete(String replicationId, AsyncCallback callback, Object asyncState);

        /// <summary>
        /// Starts deletion without returning data; like the other void Ends, it still has to be
        /// called so that faults are seen.
        /// </summary>
        void EndInitiateDelete(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.AsyncReplicationService.NotifyPartner
        // notify partner (this is used when group members get out of sync)
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginNotifyPartner(String replicationId, AsyncReplicationNotification notification, AsyncCallback callback, Object asyncState);

        /// <summary>
        /// The Begin half sends an AsyncReplicationNotification value for one replication id, and
        /// nothing comes back apart from a possible fault.
        /// </summary>
        void EndNotifyPartner(IAsyncResult result);
        #endregion
    }
    #endregion // EvveVex.Executive.AsyncReplicationService

#region EvveVex.Executive.ConfigurationService
	// Methods for cluster configuration
	#region EvveVex.Executive.ConfigurationService asynchronous programming contract
	[ServiceContract(Name = "IStorageServices", CallbackContract=typeof(IConfigurationServiceCallback))]
	[StandardFaults]
	public interface IAsyncConfigurationService
    {
        // Get configuration
		[OperationContract (AsyncPattern=true)]
		IAsyncResult BeginGetConfiguration(AsyncCallback callback, Object asyncState);
		/// <summary>
		/// Every configuration call returns a full ConfigurationData, so the caller can replace its
		/// local copy with the result of any of the four calls.
		/// </summary>
		ConfigurationData EndGetConfiguration(IAsyncResult result);

        // Reset catalog
		[OperationContract (AsyncPattern=true)]
		IAsyncResult BeginResetConfiguration(AsyncCallback callback, Object asyncState);
		/// <summary>
		/// Returns the configuration data that the service reports once the reset has completed.
		/// </summary>
		ConfigurationData EndResetConfiguration(IAsyncResult result);

        // Select configuration source view
		[OperationContract (AsyncPattern=true)]
		IAsyncResult BeginChangeConfigurationView(String nodeId, AsyncCallback callback, Object asyncState);
		/// <summary>
		/// The nodeId on Begin selects the node whose view is returned here.
		/// </summary>
		ConfigurationData EndChangeConfigurationView(IAsyncResult result);

        // Synchronize configuration
		[OperationContract (AsyncPattern=true)]
		IAsyncResult BeginSynchronizeConfiguration(String fromNodeId, AsyncCallback callback, Object asyncState);
		/// <summary>
		/// fromNodeId on Begin names the node used as the source of the synchronization; the
		/// resulting configuration data is returned.
		/// </summary>
		ConfigurationData EndSynchronizeConfiguration(IAsyncResult result);
	}
	#endregion 
	#endregion // EvveVex.Executive.ConfigurationService

#region EvveVex.Executive.DiskPoolService
	// Methods for disk pool management
	#region EvveVex.Executive.DiskPoolService asynchronous programming contract
	[ServiceContract(Name = "IStorageServices", CallbackContract=typeof(IDiskPoolServiceCallback))]
	[StandardFaults]
	public interface IAsyncDiskPoolService {
        #region EvveVex.Executive.DiskPoolService.GetDiskPools
		/// <summary>
		/// The disk pool contract mixes two styles: Begin/End pairs, and synchronous Start/Complete
		/// pairs that split one long operation into two request-reply calls.
		/// </summary>
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginGetDiskPools(AsyncCallback callback, Object asyncState);

		/// <summary>
		/// Returns every disk pool as an array; callers should not assume an order.
		/// </summary>
		DiskPoolData[] EndGetDiskPools(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.DiskPoolService.GetSharedDiskPools
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginGetSharedDiskPools(AsyncCallback callback, Object asyncState);

		/// <summary>
		/// Shared pools come back as SharedDiskPoolData, a different type from the one the plain
		/// pool list uses.
		/// </summary>
		SharedDiskPoolData[] EndGetSharedDiskPools(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.DiskPoolService.CreatePool
		/// <summary>
		/// Both halves of this legacy pair carry [Obsolete], so code that calls either one gets a
		/// compiler warning; the two must be kept or removed together, because WCF rejects a Begin
		/// method that has no matching End.
		/// </summary>
		[OperationContract(AsyncPattern=true)]
		[Obsolete]
		IAsyncResult BeginCreatePool(String serverId, UInt32 blockSize, UInt32 chunkSize, String poolAlias, String description, String[] physicalDiskIds, AsyncCallback callback, Object asyncState);

        /// <summary>
        /// Marked obsolete along with its Begin half; the non-obsolete route to the same
        /// DiskPoolData is StartCreatePool followed by CompleteCreatePool.
        /// </summary>
        [Obsolete]
		DiskPoolData EndCreatePool(IAsyncResult result);

        /// <summary>
        /// Takes the same six pool arguments as the obsolete Begin, but as a plain request-reply
        /// call that returns an OperationData as soon as the service accepts the work.
        /// </summary>
        [OperationContract]
        [UseAwaitAsyncLocking]
        OperationData StartCreatePool(String serverId, UInt32 blockSize, UInt32 chunkSize, String poolAlias, String description, String[] physicalDiskIds);

        /// <summary>
        /// Takes an operation id string and returns the same DiskPoolData type that EndCreatePool
        /// returned.
        /// </summary>
        [OperationContract]
        DiskPoolData CompleteCreatePool(String operationId);
        #endregion

        #region EvveVex.Executive.DiskPoolService.CreatePoolEx
		/// <summary>
		/// The obsolete extended form adds maxTierNumber and tierReservedPct to the basic create
		/// arguments.
		/// </summary>
		[OperationContract(AsyncPattern=true)]
		[Obsolete]
		IAsyncResult BeginCreatePoolEx(String serverId, UInt32 blockSize, UInt32 chunkSize, String poolAlias, String description, String[] physicalDiskIds, Int32 maxTierNumber, Int32 tierReservedPct, AsyncCallback callback, Object asyncState);
		[Obsolete]
		DiskPoolData EndCreatePoolEx(IAsyncResult result);

        /// <summary>
        /// Apart from the tier settings, this Start call takes physicalDiskTiers and
        /// deduplicationEnabled, which the obsolete BeginCreatePoolEx lacks, so only this path can
        /// set them when the pool is created.
        /// </summary>
        [OperationContract]
        [UseAwaitAsyncLocking]
        OperationData StartCreatePoolEx(String serverId, UInt32 blockSize, UInt32 chunkSize, String poolAlias, String description, String[] physicalDiskIds, Int32[] physicalDiskTiers, Int32 maxTierNumber, Int32 tierReservedPct, Boolean deduplicationEnabled);

        /// <summary>
        /// Returns the created pool once the operation with the given id has finished.
        /// </summary>
        [OperationContract]
        DiskPoolData CompleteCreatePoolEx(String operationId);
        #endregion

        #region EvveVex.Executive.DiskPoolService.RegisterPool
		/// <summary>
		/// Registers an existing pool by id and PoolType rather than building one from physical
		/// disk ids.
		/// </summary>
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginRegisterPool(String serverId, String poolId, PoolType type, UInt32 chunkSize, String poolAlias, String description, AsyncCallback callback, Object asyncState);

		DiskPoolData EndRegisterPool(IAsyncResult result);
		#endregion
		
		#region EvveVex.Executive.DiskPoolService.MergePool
		/// <summary>
		/// Takes the registration arguments plus the tier settings and the smpaApproved flag.
		/// </summary>
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginMergePool(String serverId, String poolId, PoolType type, UInt32 chunkSize, String poolAlias, String description, Int32 maxTierNumber, Int32 tierReservedPct, Boolean smpaApproved, AsyncCallback callback, Object asyncState);

		DiskPoolData EndMergePool(IAsyncResult result);
		#endregion

        #region EvveVex.Executive.DiskPoolService.GetPoolLogicalDisks
		/// <summary>
		/// Returns the logical disks of a single pool, given by poolId.
		/// </summary>
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginGetPoolLogicalDisks(String poolId, AsyncCallback callback, Object asyncState);

		PoolLogicalDiskData[] EndGetPoolLogicalDisks(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.DiskPoolService.GetPoolPhysicalDisks
		/// <summary>
		/// Returns the physical disks of a single pool as PhysicalDiskData, not as pool members.
		/// </summary>
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginGetPoolPhysicalDisks(String poolId, AsyncCallback callback, Object asyncState);

		PhysicalDiskData[] EndGetPoolPhysicalDisks(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.DiskPoolService.GetPoolMembers
		/// <summary>
		/// Takes no pool id, unlike the two calls above, and returns PoolMemberData records.
		/// </summary>
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginGetPoolMembers(AsyncCallback callback, Object asyncState);

		PoolMemberData[] EndGetPoolMembers(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.DiskPoolService.SetPoolInfo
		/// <summary>
		/// Changes only the alias and description; tier settings need SetPoolInfoEx.
		/// </summary>
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginSetPoolInfo(String poolid, String alias, String description, AsyncCallback callback, Object asyncState);

		DiskPoolData EndSetPoolInfo(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.DiskPoolService.SetPoolInfoEx
		/// <summary>
		/// Adds maxTierNumber, tierReservedPct and smpaApproved to the fields that SetPoolInfo can
		/// change.
		/// </summary>
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginSetPoolInfoEx(String poolid, String alias, String description, Int32 maxTierNumber, Int32 tierReservedPct, Boolean smpaApproved, AsyncCallback callback, Object asyncState);

		DiskPoolData EndSetPoolInfoEx(IAsyncResult result);
        #endregion

		#region EvveVex.Executive.DiskPoolService.GetChunkAllocationMap
		/// <summary>
		/// The allocation map and the reclamation map below share the result type
		/// MemberAllocationInfoData[], one entry per member.
		/// </summary>
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginGetChunkAllocationMap(String poolId, AsyncCallback callback, Object asyncState);

		MemberAllocationInfoData[] EndGetChunkAllocationMap(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.DiskPoolService.GetChunkReclamationMap
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginGetChunkReclamationMap(String poolId, AsyncCallback callback, Object asyncState);

		MemberAllocationInfoData[] EndGetChunkReclamationMap(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.DiskPoolService.GetChunkHeatMap
		/// <summary>
		/// Of the three map calls, this is the only one that takes an Int64 lastUpdateTimeStamp
		/// along with the pool id.
		/// </summary>
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginGetChunkHeatMap(String poolId, Int64 lastUpdateTimeStamp, AsyncCallback callback, Object asyncState);

		PoolHeatmapData EndGetChunkHeatMap(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.DiskPoolService.ImportPool
		/// <summary>
		/// Returns the DiskPoolData of the pool that was imported by id.
		/// </summary>
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginImportPool(String poolId, AsyncCallback callback, Object asyncState);

		DiskPoolData EndImportPool(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.DiskPoolService.DeletePool
		/// <summary>
		/// Deletion returns nothing; calling End is still the only way to see a fault.
		/// </summary>
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginDeletePool(String poolId, AsyncCallback callback, Object asyncState);

		void EndDeletePool(IAsyncResult result);
        #endregion

		#region EvveVex.Executive.DiskPoolService.AddPhysicalDisk
		/// <summary>
		/// Obsolete pair for adding a disk; Start/CompleteAddPhysicalDisk below take the same two
		/// ids.
		/// </summary>
		[OperationContract(AsyncPattern=true)]
		[Obsolete]
		IAsyncResult BeginAddPhysicalDisk(String poolId, String diskId, AsyncCallback callback, Object asyncState);

		[Obsolete]
		PoolMemberData EndAddPhysicalDisk(IAsyncResult result);

        /// <summary>
        /// Returns an OperationData at once; the resulting PoolMemberData comes from
        /// CompleteAddPhysicalDisk.
        /// </summary>
        [OperationContract]
        [UseAwaitAsyncLocking]
        OperationData StartAddPhysicalDisk(String poolId, String diskId);

		[OperationContract]
		PoolMemberData CompleteAddPhysicalDisk(String operationId);
        #endregion

        #region EvveVex.Executive.DiskPoolService.AddPhysicalDiskEx
		/// <summary>
		/// Obsolete tiered variant; the diskTier argument carries over to StartAddPhysicalDiskEx.
		/// </summary>
		[OperationContract(AsyncPattern=true)]
		[Obsolete]
		IAsyncResult BeginAddPhysicalDiskEx(String poolId, String diskId, Int32 diskTier, AsyncCallback callback, Object asyncState);
		[Obsolete]
		PoolMemberData EndAddPhysicalDiskEx(IAsyncResult result);

        /// <summary>
        /// Same arguments as the obsolete BeginAddPhysicalDiskEx, but split across the
        /// Start/Complete calls.
        /// </summary>
        [OperationContract]
        [UseAwaitAsyncLocking]
        OperationData StartAddPhysicalDiskEx(String poolId, String diskId, Int32 diskTier);

		[OperationContract]
		PoolMemberData CompleteAddPhysicalDiskEx(String operationId);
        #endregion

        #region EvveVex.Executive.DiskPoolService.AddMirrorDisk
		/// <summary>
		/// Identified by a relationId instead of a poolId, yet it returns the same PoolMemberData
		/// as the other add calls.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginAddMirrorDisk(String relationId, String diskId, AsyncCallback callback, Object asyncState);

		PoolMemberData EndAddMirrorDisk(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.DiskPoolService.RemovePhysicalDisk
		/// <summary>
		/// Removal returns the disk as PhysicalDiskData, while cancelling a removal returns
		/// PoolMemberData.
		/// </summary>
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginRemovePhysicalDisk(String poolId, String diskId, AsyncCallback callback, Object asyncState);

		PhysicalDiskData EndRemovePhysicalDisk(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.DiskPoolService.CancelRemovePhysicalDisk
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginCancelRemovePhysicalDisk(String poolId, String diskId, AsyncCallback callback, Object asyncState);

		PoolMemberData EndCancelRemovePhysicalDisk(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.DiskPoolService.PurgePoolMember
		/// <summary>
		/// Purges by member id; allowDataLoss is passed to the service as given.
		/// </summary>
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginPurgePoolMember(String memberId, Boolean allowDataLoss, AsyncCallback callback, Object asyncState);

		PoolMemberData EndPurgePoolMember(IAsyncResult result);
        #endregion

		#region EvveVex.Executive.DiskPoolService.GetDiskChunkStatistics
		/// <summary>
		/// Chunk statistics are requested per pool member id, not per pool.
		/// </summary>
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginGetDiskChunkStatistics(String memberId, AsyncCallback callback, Object asyncState);

		PoolPhysicalDiskChunkStatistics EndGetDiskChunkStatistics(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.DiskPoolService.SetPoolMemberProperties
		/// <summary>
		/// diskTier is the only member property this call can change.
		/// </summary>
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginSetPoolMemberProperties(String memberId, Int32 diskTier, AsyncCallback callback, Object asyncState);

		PoolMemberData EndSetPoolMemberProperties(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.DiskPoolService.GetDvaPools
		/// <summary>
		/// The Dva queries here take no arguments and each returns a full array.
		/// </summary>
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginGetDvaPools(AsyncCallback callback, Object asyncState);

		DvaPoolData[] EndGetDvaPools(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.DiskPoolService.GetDvaPoolDisks
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginGetDvaPoolDisks(AsyncCallback callback, Object asyncState);

		DvaPoolDiskData[] EndGetDvaPoolDisks(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.DiskPoolService.GetDvaPoolDevices
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginGetDvaPoolDevices(AsyncCallback callback, Object asyncState);

		DvaPoolDeviceData[] EndGetDvaPoolDevices(IAsyncResult result);
        #endregion

		#region EvveVex.Executive.DiskPoolService.ImportDvaPools
        /// <summary>
        /// Its Complete half returns only a Boolean, not pool data.
        /// </summary>
        [OperationContract]
        [UseAwaitAsyncLocking]
		OperationData StartImportDvaPools(String serverId, Boolean force);

		[OperationContract]
		Boolean CompleteImportDvaPools(String operationId);
		#endregion

		#region EvveVex.Executive.DiskPoolService.CreateDvaPool
        /// <summary>
        /// The RAID level uses the RaidComponents.RaidLevels enum, and logPhysicalDiskId is passed
        /// apart from the data disk ids.
        /// </summary>
        [OperationContract]
        [UseAwaitAsyncLocking]
		OperationData StartCreateDvaPool(String serverId, String logPhysicalDiskId, String[] physicalDiskIds, Boolean deduplicationEnabled, Boolean compressionEnabled, RaidComponents.RaidLevels RaidLevel);

		[OperationContract]
		DvaPoolData CompleteCreateDvaPool(String operationId);
		#endregion

		#region EvveVex.Executive.DiskPoolService.DeleteDvaPool
        [OperationContract]
        [UseAwaitAsyncLocking]
		OperationData StartDeleteDvaPool(String poolId, Boolean force);

        /// <summary>
        /// Returns nothing, but it must still be called with the operation id to finish the delete
        /// and to see any fault.
        /// </summary>
        [OperationContract]
		void CompleteDeleteDvaPool(String operationId);
        #endregion

		#region EvveVex.Executive.DiskPoolService.RepairDvaPool
        [OperationContract]
		[UseAwaitAsyncLocking]
		OperationData StartRepairDvaPool(String poolId);

        /// <summary>
        /// Void like the delete completion; the repair result can only be seen through a fault or a
        /// later query.
        /// </summary>
        [OperationContract]
		void CompleteRepairDvaPool(String operationId);
        #endregion
		
		#region EvveVex.Executive.DiskPoolService.AddDvaPoolDisk
        /// <summary>
        /// isSLOGDisk and isL2ARCDisk are independent flags on the disk being added.
        /// </summary>
        [OperationContract]
        [UseAwaitAsyncLocking]
		OperationData StartAddDvaPoolDisk(String poolId, String physicalDiskId, Boolean isSLOGDisk, Boolean isL2ARCDisk);

		[OperationContract]
		DvaPoolDiskData CompleteAddDvaPoolDisk(String operationId);
		#endregion

		#region EvveVex.Executive.DiskPoolService.RemoveDvaPoolDisk
        /// <summary>
        /// Declared with bool where the other calls use Boolean; both are the same System.Boolean
        /// type.
        /// </summary>
        [OperationContract]
		[UseAwaitAsyncLocking]
		OperationData StartRemoveDvaPoolDisk(String poolDiskId, bool force);

		[OperationContract]
		PhysicalDiskData CompleteRemoveDvaPoolDisk(String operationId);
        #endregion

		#region EvveVex.Executive.DiskPoolService.RemoveDvaPoolMirrorDisk
        /// <summary>
        /// Removes a mirror by its label and returns every physical disk that was freed, which is
        /// why the Complete call returns an array.
        /// </summary>
        [OperationContract]
		[UseAwaitAsyncLocking]
		OperationData StartRemoveDvaPoolMirrorDisk(String poolId, String mirrorLabel, Boolean force);

		[OperationContract]
		PhysicalDiskData[] CompleteRemoveDvaPoolMirrorDisk(String operationId);
        #endregion

        #region EvveVex.Executive.DiskPoolService.AddDvaPoolRaidDisk
        /// <summary>
        /// The parameter physicalDiskId is a String[] despite its singular name, and the Complete
        /// call returns one DvaPoolDiskData per added disk.
        /// </summary>
        [OperationContract]
		[UseAwaitAsyncLocking]
		OperationData StartAddDvaRaidPoolDisk(String poolId, String[] physicalDiskId);

		[OperationContract]
		DvaPoolDiskData[] CompleteAddDvaRaidPoolDisk(String operationId);
        #endregion

        #region EvveVex.Executive.DiskPoolService.ReplaceDvaPoolRaidDisk
        /// <summary>
        /// Takes the pool id and the old and new disk ids; the Complete call returns the one
        /// replacement disk's data.
        /// </summary>
        [OperationContract]
		[UseAwaitAsyncLocking]
		OperationData StartReplaceDvaRaidPoolDisk(String poolId, String oldDisk, String newDisk);

		[OperationContract]
		DvaPoolDiskData CompleteReplaceDvaRaidPoolDisk(String operationId);
        #endregion

		#region EvveVex.Executive.DiskPoolService.CreateDvaPoolVol
		/// <summary>
		/// Volume creation uses the Begin/End pattern rather than Start/Complete; size is a
		/// DataSize, and destinationPoolId is a separate argument from poolId.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginCreateDvaPoolVol(String poolId, DataSize size, Boolean deduplicationEnabled, Boolean compressionEnabled, String destinationPoolId, AsyncCallback callback, Object asyncState);

		DvaPoolVolData EndCreateDvaPoolVol(IAsyncResult result);
		#endregion

		#region EvveVex.Executive.DiskPoolService.DeleteDvaPoolVol
		[OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDeleteDvaPoolVol(String poolVolId, AsyncCallback callback, Object asyncState);

		/// <summary>
		/// Void End; it must still be called to observe a failed volume deletion.
		/// </summary>
		void EndDeleteDvaPoolVol(IAsyncResult result);
		#endregion

		#region EvveVex.Executive.DiskPoolService.GetDvaPoolVols
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginGetDvaPoolVols(AsyncCallback callback, Object asyncState);

		DvaPoolVolData[] EndGetDvaPoolVols(IAsyncResult result);
		#endregion

		#region EvveVex.Executive.DiskPoolService.ToggleDiskPoolDeduplication
		/// <summary>
		/// A single Boolean sets deduplication on or off, and the pool data is returned after the
		/// change.
		/// </summary>
		[OperationContract (AsyncPattern = true)]
		IAsyncResult BeginToggleDiskPoolDeduplication(String poolId, Boolean deduplicationEnabled, AsyncCallback callback, Object asyncState);

		DiskPoolData EndToggleDiskPoolDeduplication(IAsyncResult result);
		#endregion

		#region EvveVex.Executive.DiskPoolService.AddDvaPoolSpecialMirror
        /// <summary>
        /// Takes an array of physical disk ids and returns one DvaPoolDiskData per disk through
        /// CompleteAddDvaPoolSpecialMirror.
        /// </summary>
        [OperationContract]
		[UseAwaitAsyncLocking]
		OperationData StartAddDvaPoolSpecialMirror(String poolId, String[] physicalDiskIds);

		[OperationContract]
		DvaPoolDiskData[] CompleteAddDvaPoolSpecialMirror(String operationId);
        #endregion
	}
	#endregion 
	#endregion // EvveVex.Executive.DiskPoolService

#region EvveVex.Executive.ExecutiveService
	// Methods for executive command and control
	#region EvveVex.Executive.ExecutiveService asynchronous programming contract
	[ServiceContract(Name = "IExecutiveService", CallbackContract = typeof(IExecutiveServiceCallback))]
	[StandardFaults]
	public interface IAsyncExecutiveService : IAsyncPublicService, IAsyncSubscriptionService, IAsyncVersionService {
        #region EvveVex.Executive.ExecutiveService.StartExecutive
		/// <summary>
		/// Besides these five pairs, the executive contract inherits the operations of
		/// IAsyncPublicService, IAsyncSubscriptionService and IAsyncVersionService, and it is
		/// published under the wire name IExecutiveService rather than IStorageServices.
		/// </summary>
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginStartExecutive(AsyncCallback callback, Object asyncState);

		void EndStartExecutive(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.ExecutiveService.StopExecutive
        [OperationContract(AsyncPattern = true)]
		IAsyncResult BeginStopExecutive(AsyncCallback callback, Object asyncState);

		void EndStopExecutive(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.ExecutiveService.GetControllerAddress
        [OperationContract(AsyncPattern = true)]
		IAsyncResult BeginGetControllerAddress(AsyncCallback callback, Object asyncState);

		/// <summary>
		/// Returns the controller address as a plain string.
		/// </summary>
		String EndGetControllerAddress(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.ExecutiveService.DiagnosticMethod
        /// <summary>
        /// Sends a DiagnosticOpcode with a string array of inputs, and End returns a string array;
        /// the contract places no rules on either array.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
		IAsyncResult BeginDiagnosticMethod(DiagnosticOpcode opcode, String[] inParams, AsyncCallback callback, Object asyncState);

		String[] EndDiagnosticMethod(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.ExecutiveService.SetDiagnosticMode
		/// <summary>
		/// A single Boolean switches diagnostic mode, and End returns nothing.
		/// </summary>
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginSetDiagnosticMode(Boolean inParam, AsyncCallback callback, Object asyncState);

		void EndSetDiagnosticMode(IAsyncResult result);
        #endregion

    }
    #endregion 

    /// <summary>
    /// This ServiceContract sets no Name, so WCF uses the interface name IAsyncExecutiveServiceEx
    /// and it does not match IExecutiveService on the wire, although it inherits all of that
    /// contract's operations.
    /// </summary>
    [ServiceContract(CallbackContract = typeof(IExecutiveServiceCallback))]
    [StandardFaults]
    public interface IAsyncExecutiveServiceEx : IAsyncExecutiveService
    {
        #region EvveVex.Executive.ExecutiveService.AnnounceController
        /// <summary>
        /// Takes a controller id string and a NodeId; from here on, the extended contract names its
        /// state parameter state instead of asyncState.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAnnounceController(String controllerId, NodeId nodeId, AsyncCallback callback, Object state);

        void EndAnnounceController(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.ExecutiveService.EnterUpdateMode
        /// <summary>
        /// EnterUpdateMode and ExitUpdateMode return nothing, and InUpdateMode below is the way to
        /// read the current mode.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginEnterUpdateMode(AsyncCallback callback, Object state);

        void EndEnterUpdateMode(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.ExecutiveService.ExitUpdateMode
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginExitUpdateMode(AsyncCallback callback, Object state);

        void EndExitUpdateMode(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.ExecutiveService.InUpdateMode
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginInUpdateMode(AsyncCallback callback, Object state);

        /// <summary>
        /// Returns whether the executive is in update mode.
        /// </summary>
        Boolean EndInUpdateMode(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.ExecutiveService.AddNode
        /// <summary>
        /// Nodes are added and updated by id and address strings, and removed by id alone.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAddNode(String id, String address, AsyncCallback callback, Object state);

        void EndAddNode(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.ExecutiveService.RemoveNode
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRemoveNode(String id, AsyncCallback callback, Object state);

        void EndRemoveNode(IAsyncResult result);
        #endregion

        #region EvveVex.Executive.ExecutiveService.UpdateNode
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdateNode(String id, String address, AsyncCallback callback, Object state);

        void EndUpdateNode(IAsyncResult result);
        #endregion

		#region EvveVex.Executive.ExecutiveService.GetPublicServicesState
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginGetPublicServicesState(AsyncCallback callback, Object state);

		/// <summary>
		/// Returns the public services state as one PublicServicesState value.
		/// </summary>
		PublicServicesState EndGetPublicServicesState(IAsyncResult result);
        #endregion
    }
    #endregion // EvveVex.Executive.ExecutiveService

    #region EvveVex.Executive.AuthorizationService

    // Methods for user authorization via users and roles management

    #region EvveVex.Executive.AuthorizationService asynchronous programming contract

    [ServiceContract(Name = "IStorageServices", CallbackContract = typeof(IAuthorizationServiceCallback))]
    [StandardFaults]
    public interface IAsyncAuthorizationService
    {
        // Get all ownerships
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetOwnerships(AsyncCallback callback, object asyncState);
        /// <summary>
        /// Each authorization End is found by WCF from its Begin by name, so renaming one half
        /// alone breaks the contract.
        /// </summary>
        OwnershipData[] EndGetOwnerships(IAsyncResult result);

        // Get users
        [OperationContract( AsyncPattern = true)]
        IAsyncResult BeginGetUsers(AsyncCallback callback, object asyncState);
        UserData[] EndGetUsers(IAsyncResult result);

        // Create a new user
        [OperationContract( AsyncPattern = true)]
        IAsyncResult BeginCreateUser(string name, string description, string emailAddress, AsyncCallback callback, object asyncState);
        /// <summary>
        /// Returns the new user; its id is what the id-based user calls below take.
        /// </summary>
        UserData EndCreateUser(IAsyncResult result);

        // Delete a user
        [OperationContract( AsyncPattern = true)]
        IAsyncResult BeginDeleteUser(string userId, AsyncCallback callback, object asyncState);
        void EndDeleteUser(IAsyncResult result);

        // Modify user properties
        [OperationContract( AsyncPattern = true)]
        IAsyncResult BeginSetUserProperties(string userId, string name, string description, string emailAddress, AsyncCallback callback, object asyncState);
        UserData EndSetUserProperties(IAsyncResult result);

        // Obtain the Administrator user
        [OperationContract( AsyncPattern = true)]
        IAsyncResult BeginGetAdministrator(AsyncCallback callback, object asyncState);
        UserData EndGetAdministrator(IAsyncResult result);

        // Obtain the Current user
        [OperationContract( AsyncPattern = true)]
        IAsyncResult BeginGetCurrentUser(AsyncCallback callback, object asyncState);
        UserData EndGetCurrentUser(IAsyncResult result);

        // Assign a role to a user
        [OperationContract( AsyncPattern = true)]
        IAsyncResult BeginAssignRole(string userId, string roleId, AsyncCallback callback, object asyncState);
        /// <summary>
        /// Assigning and de-assigning a role both return the updated UserData.
        /// </summary>
        UserData EndAssignRole(IAsyncResult result);

        // De-assign a role from a user
        [OperationContract( AsyncPattern = true)]
        IAsyncResult BeginDeassignRole(string userId, string roleId, AsyncCallback callback, object asyncState);
        UserData EndDeassignRole(IAsyncResult result);

        // Get roles
        [OperationContract( AsyncPattern = true)]
        IAsyncResult BeginGetRoles(AsyncCallback callback, object asyncState);
        RoleData[] EndGetRoles(IAsyncResult result);

        // Create a new role
        [OperationContract( AsyncPattern = true)]
        IAsyncResult BeginCreateRole(string alias, string description, PrivilegeSet privileges, AsyncCallback callback, object asyncState);
        /// <summary>
        /// Roles carry a PrivilegeSet, which is given again in full when the role is changed.
        /// </summary>
        RoleData EndCreateRole(IAsyncResult result);

        // Modify role properties
        [OperationContract( AsyncPattern = true)]
        IAsyncResult BeginSetRoleProperties(string roleId, string name, string description, PrivilegeSet privileges, AsyncCallback callback, object asyncState);
        RoleData EndSetRoleProperties(IAsyncResult result);

        // Obtain the Owners role
        [OperationContract( AsyncPattern = true)]
        IAsyncResult BeginGetOwnersRole(AsyncCallback callback, object asyncState);
        RoleData EndGetOwnersRole(IAsyncResult result);

        // Obtain the Readers role
        [OperationContract( AsyncPattern = true)]
        IAsyncResult BeginGetReadersRole(AsyncCallback callback, object asyncState);
        RoleData EndGetReadersRole(IAsyncResult result);

        // Remove a role
        [OperationContract( AsyncPattern = true)]
        IAsyncResult BeginRemoveRole(string roleId, AsyncCallback callback, object asyncState);
        void EndRemoveRole(IAsyncResult result);

        // Create a new ownership - identifiable->user 1:1
        [OperationContract( AsyncPattern = true)]
        IAsyncResult BeginAssignIdentifiable(string userId, string identifiableId, AsyncCallback callback, object asyncState);
        /// <summary>
        /// Returns the ownership that links one identifiable to one user.
        /// </summary>
        OwnershipData EndAssignIdentifiable(IAsyncResult result);

        // Delete an ownership
        [OperationContract( AsyncPattern = true)]
        IAsyncResult BeginUnassignIdentifiable(string ownershipId, AsyncCallback callback, object asyncState);
        void EndUnassignIdentifiable(IAsyncResult result);

        // Get user-role realations 
        [OperationContract( AsyncPattern = true)]
        IAsyncResult BeginGetUserRoleRelations(AsyncCallback callback, object asyncState);
        /// <summary>
        /// Returns every user-role relation in one array.
        /// </summary>
        UserRoleRelationData[] EndGetUserRoleRelations(IAsyncResult result);
    }

    #endregion
    #endregion

#endregion

}

#endregion // EvveVex.Executive.PublicContracts.IStorageServices
