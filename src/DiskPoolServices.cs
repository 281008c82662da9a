using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

namespace EvveVex.Executive
{
	#region IDiskPoolService [WCF Service]

    /// <summary>
    /// WCF contract for the StorageServices disk pool service.
    /// </summary>
    [ServiceContract(
        Name = "IStorageServices",
        CallbackContract = typeof( IDiskPoolServiceCallback )
        )]
    [StandardFaults]
    public interface IDiskPoolService
    {
		#region GetDiskPools

		/// <summary>
		/// Get list of disk pools managed by this server.
		/// </summary>
		/// <returns>List of <see cref="DiskPoolData"/>.</returns>
		[OperationContract]
		[RequiredPrivileges( GeneralPrivileges.AccessSystem )]
		[PerformUnlocked]
		[LogOperation( Enabled = false )]
        DiskPoolData[] GetDiskPools();

        #endregion

        #region GetSharedDiskPools

		/// <summary>
		/// Get list of shared disk pools.
		/// </summary>
		/// <returns>List of <see cref="SharedDiskPoolData"/>.</returns>
		[OperationContract]
		[RequiredPrivileges( GeneralPrivileges.AccessSystem )]
		[PerformUnlocked]
		[LogOperation( Enabled = false )]
        SharedDiskPoolData[] GetSharedDiskPools();

        #endregion

        #region CreatePool

        /// <summary>
        /// Begins an asynchronous operation to create a new disk pool using the specified physical 
        /// disks.
        /// </summary>
        /// <param name="serverId">The physical server identifier.</param>
        /// <param name="blockSize">The disk pool block-size.</param>
        /// <param name="chunkSize">The disk pool chunk-size.</param>
        /// <param name="poolAlias">The (unique) alias for the disk pool.</param>
        /// <param name="description">An optional user description for the disk pool.</param>
        /// <param name="physicalDiskIds">An array of physical disk identifiers to include in the pool.
        /// Identifiers are available in the results of <see cref="GetDiskPools"/>.</param>
        /// <param name="callback">An AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
        /// <param name="asyncState">A user-defined object that qualifies or contains information for an asynchronous operation.</param>
        /// <returns>An IAsyncResult that represents the status of the asynchronous operation being requested. </returns>
		[RequiredPrivileges( DiskPoolPrivileges.Create )]
		[OperationContract( AsyncPattern = true )]
		[Obsolete]
        IAsyncResult BeginCreatePool( string serverId, uint blockSize, uint chunkSize, string poolAlias, string description, string[] physicalDiskIds, AsyncCallback callback, object asyncState );

        /// <summary>
        /// Ends an asynchronous operation to create a new disk pool using the specified physical 
        /// disks.
        /// </summary>
        /// <param name="result">The IAsyncResult.</param>
        /// <returns>
        /// The new disk pool.
        /// </returns>
		[Obsolete]
        DiskPoolData EndCreatePool( IAsyncResult result );

		/// <summary>
		/// Task-style replacement for the obsolete BeginCreatePool/EndCreatePool pair, with the
		/// same parameters. It returns an OperationData right away instead of blocking the channel.
		/// The caller then passes that operation's identifier to CompleteCreatePool to get the
		/// pool. The DiskPoolPrivileges.Create check sits on this call, which starts the work.
		/// </summary>
		[OperationContract]
		[UseAwaitAsyncLocking]
		[RequiredPrivileges( DiskPoolPrivileges.Create )]
		OperationData StartCreatePool( string serverId, uint blockSize, uint chunkSize, string poolAlias, string description, string[] physicalDiskIds );

		/// <summary>
		/// Second half of StartCreatePool. The operationId identifies the operation returned by
		/// StartCreatePool. The result is the new DiskPoolData, which EndCreatePool returned in the
		/// older pattern.
		/// </summary>
		[OperationContract]
		DiskPoolData CompleteCreatePool(string operationId);

		#endregion

		#region CreatePoolEx

		/// <summary>
		/// Begins an asynchronous operation to create a new disk pool using the specified physical 
		/// disks.
		/// </summary>
		/// <param name="serverId">The physical server identifier.</param>
		/// <param name="blockSize">The disk pool block-size.</param>
		/// <param name="chunkSize">The disk pool chunk-size.</param>
		/// <param name="poolAlias">The (unique) alias for the disk pool.</param>
		/// <param name="description">An optional user description for the disk pool.</param>
		/// <param name="physicalDiskIds">An array of physical disk identifiers to include in the pool.
		/// Identifiers are available in the results of <see cref="GetDiskPools"/>.</param>
		/// <param name="physicalDiskTiers">An array of the physical disk tier levels.</param>
		/// <param name="tierReservedPct">The percentage of reserved space for top level chunks.</param>
		/// <param name="callback">An AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
		/// <param name="asyncState">A user-defined object that qualifies or contains information for an asynchronous operation.</param>
		/// <returns>An IAsyncResult that represents the status of the asynchronous operation being requested. </returns>
		[RequiredPrivileges( DiskPoolPrivileges.Create )]
		[OperationContract( AsyncPattern = true )]
		[Obsolete]
		IAsyncResult BeginCreatePoolEx( string serverId, uint blockSize, uint chunkSize, string poolAlias, string description, string[] physicalDiskIds, int[] physicalDiskTiers, int maxTierNumber, int tierReservedPct, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Ends an asynchronous operation to create a new disk pool using the specified physical 
		/// disks.
		/// </summary>
		/// <param name="result">The IAsyncResult.</param>
		/// <returns>
		/// The new disk pool.
		/// </returns>
		[Obsolete]
		DiskPoolData EndCreatePoolEx( IAsyncResult result );

		/// <summary>
		/// Replacement for the obsolete BeginCreatePoolEx that adds deduplicationEnabled, which the
		/// Begin form does not accept. The physicalDiskTiers array is positional with
		/// physicalDiskIds, so element i gives the tier of disk i. The two arrays should keep the
		/// same order and length.
		/// </summary>
		[OperationContract]
		[UseAwaitAsyncLocking]
		[RequiredPrivileges( DiskPoolPrivileges.Create )]
		OperationData StartCreatePoolEx( string serverId, uint blockSize, uint chunkSize, string poolAlias, string description, string[] physicalDiskIds, int[] physicalDiskTiers, int maxTierNumber, int tierReservedPct, bool deduplicationEnabled );

		/// <summary>
		/// Finishes a StartCreatePoolEx operation, given its identifier, and yields the created
		/// pool.
		/// </summary>
		[OperationContract]
		DiskPoolData CompleteCreatePoolEx( string operationId );

		#endregion

		#region RegisterPool

		/// <summary>
		/// Registers an existing storage pool for monitoring.
		/// </summary>
		/// <param name="serverId">The physical server identifier.</param>
		/// <param name="poolId">The storage pool identifier.</param>
		/// <param name="type">The type of pool, either fixed or variable by write.</param>
		/// <param name="chunkSize">The disk pool chunk-size.</param>
		/// <returns>
		/// The new disk pool.
		/// </returns>
		[OperationContract]
		[RequiredPrivileges( DiskPoolPrivileges.Create )]
		DiskPoolData RegisterPool( string serverId, string poolId, PoolType type, uint chunkSize, string poolAlias, string description );

		#endregion

		#region MergePool

		/// <summary>
		/// Merges an existing storage pool into this pool.
		/// </summary>
		/// <param name="serverId">The physical server identifier.</param>
		/// <param name="poolId">The storage pool identifier.</param>
		/// <param name="type">The type of pool, either fixed or variable by write.</param>
		/// <param name="chunkSize">The disk pool chunk-size.</param>
		/// <returns>
		/// The new disk pool.
		/// </returns>
		[OperationContract]
		[RequiredPrivileges( DiskPoolPrivileges.Create )]
		DiskPoolData MergePool( string serverId, string poolId, PoolType type, uint chunkSize, string poolAlias, string description, int maxTierNumber, int tierReservedPct, bool smpaApproved );

		#endregion

		#region GetPoolLogicalDisks

		/// <summary>
		/// Get list of logical disks corresponding to disk pool.
		/// </summary>
		/// <param name="poolId">The disk pool identifier.</param>
		/// <returns>List of <see cref="PoolLogicalDiskData"/> objects.</returns>
		[OperationContract]
		[RequiredPrivileges( GeneralPrivileges.AccessSystem )]
		PoolLogicalDiskData[] GetPoolLogicalDisks( string poolId );

		#endregion

		#region GetPoolPhysicalDisks

		/// <summary>
		/// Get list of physical disks corresponding to disk pool.
		/// </summary>
		/// <param name="poolId">The disk pool identifier.</param>
		/// <returns>List of <see cref="PhysicalDiskData"/> objects.</returns>
		[OperationContract]
		[RequiredPrivileges( GeneralPrivileges.AccessSystem )]
		[PerformUnlocked]
		PhysicalDiskData[] GetPoolPhysicalDisks( string poolId );

		#endregion

		#region GetPoolMembers

		/// <summary>
		/// Get mapping between physical disks and disk pools.
		/// </summary>
		/// <returns>
		/// An array containing the pool membership (<see cref="PoolMemberData"/>) for each
		/// pool; for each <see cref="PoolMemberData.DiskPool">disk pools</see> 
		/// there will be an array element for each 
		/// <see cref="PoolMemberData.UsedDisk">physical disk</see> included therein.
		/// </returns>
		[OperationContract]
		[RequiredPrivileges( GeneralPrivileges.AccessSystem )]
		[PerformUnlocked]
		[LogOperation( Enabled = false )]
		PoolMemberData[] GetPoolMembers();

        #endregion

		#region SetPoolInfo

		/// <summary>
		/// Sets the disk pool alias/description information.
		/// </summary>
		/// <param name="poolid">The disk pool identifier to change information for.</param>
		/// <param name="alias">The new (unique) alias.</param>
		/// <param name="description">The new user description.</param>
		/// <returns>
		/// The (new) information entered for the disk pool.
		/// </returns>
		[OperationContract]
		[RequiredPrivileges( DiskPoolPrivileges.Edit )]
		DiskPoolData SetPoolInfo( string poolid, string alias, string description );

		#endregion

		#region SetPoolInfoEx

		/// <summary>
		/// Sets the disk pool alias/description information.
		/// </summary>
		/// <param name="poolid">The disk pool identifier to change information for.</param>
		/// <param name="alias">The new (unique) alias.</param>
		/// <param name="description">The new user description.</param>
		/// <param name="tierReservedPct">The new percentage of reserved space for top level chunks.</param>
		/// <returns>
		/// The (new) information entered for the disk pool.
		/// </returns>
		[OperationContract]
		[RequiredPrivileges( DiskPoolPrivileges.Edit )]
		DiskPoolData SetPoolInfoEx( string poolid, string alias, string description, int maxTierNumber, int tierReservedPct, bool smpaApproved );

		#endregion

		#region GetChunkAllocationMap

		/// <summary>
		/// Gets the summary allocation map for chunks in a disk pool.
		/// </summary>
		/// <param name="poolId">The disk pool identifier.</param>
		/// <returns>
		/// Chunk allocation map for each pooled disk.
		/// </returns>
		[OperationContract]
		[RequiredPrivileges( GeneralPrivileges.AccessSystem )]
		[LogOperation( Enabled = false )]
		MemberAllocationInfoData[] GetChunkAllocationMap( string poolId );

		/// <summary>
		/// Gets the summary chunk reclamation map for chunks released in a disk pool.
		/// </summary>
		/// <param name="poolId">The disk pool identifier.</param>
		/// <returns>
		/// Chunk reclamation map for each pooled disk.
		/// </returns>
		[OperationContract]
		[RequiredPrivileges( GeneralPrivileges.AccessSystem )]
		[LogOperation( Enabled = false )]
		MemberAllocationInfoData[] GetChunkReclamationMap( string poolId );

		/// <summary>
		/// lastUpdateTimeStamp is sent with each heat-map request for the pool. This call is not
		/// logged because clients may request it often.
		/// </summary>
		[OperationContract]
		[RequiredPrivileges( GeneralPrivileges.AccessSystem )]
		[LogOperation( Enabled = false )]
		PoolHeatmapData GetChunkHeatMap(string poolId, long lastUpdateTimeStamp);

		#endregion

        #region ImportPool

        /// <summary>
        /// Imports the pool identified with a known pool (e.g. from another server application).
        /// </summary>
        /// <param name="poolId">The disk pool identifier.</param>
        /// <returns>If successful, the imported disk pool, otherwise null.</returns>
		[OperationContract]
		[RequiredPrivileges( DiskPoolPrivileges.SetAccessPermissions )]
		DiskPoolData ImportPool( string poolId );

        #endregion

        #region DeletePool

        /// <summary>
        /// Deletes the disk pool.
        /// </summary>
        /// <param name="poolId">The disk pool identifier to delete.</param>
        [OperationContract]
		[RequiredPrivileges( DiskPoolPrivileges.Delete )]
		void DeletePool( string poolId );

        #endregion

        #region AddPhysicalDisk

        /// <summary>
        /// Begins an asynchronous operation to add a physical disk to a pool.
        /// </summary>
        /// <param name="poolId">The disk pool to add the physical disk <paramref name="diskId"/> to.</param>
        /// <param name="diskId">The physical disk to add.</param>
        /// <param name="callback">An AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
        /// <param name="asyncState">A user-defined object that qualifies or contains information for an asynchronous operation.</param>
        /// <returns>An IAsyncResult that represents the status of the asynchronous operation being requested. </returns>
		[OperationContract( AsyncPattern = true )]
		[Obsolete]
		[RequiredPrivileges( DiskPoolPrivileges.AddDisks )]
		IAsyncResult BeginAddPhysicalDisk( string poolId, string diskId, AsyncCallback callback, object asyncState );

		/// <summary>
        /// Ends an asynchronous operation to add a physical disk to a pool.
		/// </summary>
        /// <param name="result">The IAsyncResult.</param>
        /// <returns>
        /// The new disk pool membership.
        /// </returns>
        [Obsolete]
		PoolMemberData EndAddPhysicalDisk( IAsyncResult result );

		/// <summary>
		/// Replacement for the obsolete BeginAddPhysicalDisk. It is gated by
		/// DiskPoolPrivileges.AddDisks like the Begin form, and starts the add as a tracked
		/// operation.
		/// </summary>
		[OperationContract]
		[UseAwaitAsyncLocking]
		[RequiredPrivileges( DiskPoolPrivileges.AddDisks )]
		OperationData StartAddPhysicalDisk( string poolId, string diskId );

		/// <summary>
		/// Returns the new pool membership for an operation started by StartAddPhysicalDisk.
		/// </summary>
		[OperationContract]
		PoolMemberData CompleteAddPhysicalDisk( string operationId );
		#endregion

		#region AddPhysicalDiskEx

		/// <summary>
		/// Begins an asynchronous operation to add a physical disk to a pool.
		/// </summary>
		/// <param name="poolId">The disk pool to add the physical disk <paramref name="diskId"/> to.</param>
		/// <param name="diskId">The physical disk to add.</param>
		/// <param name="diskTier">Tier level of the physical disk.</param>
		/// <param name="callback">An AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
		/// <param name="asyncState">A user-defined object that qualifies or contains information for an asynchronous operation.</param>
		/// <returns>An IAsyncResult that represents the status of the asynchronous operation being requested. </returns>
		[OperationContract( AsyncPattern = true )]
		[Obsolete]
		[RequiredPrivileges( DiskPoolPrivileges.AddDisks )]
		IAsyncResult BeginAddPhysicalDiskEx( string poolId, string diskId, int diskTier, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Ends an asynchronous operation to add a physical disk to a pool.
		/// </summary>
		/// <param name="result">The IAsyncResult.</param>
		/// <returns>
		/// The new disk pool membership.
		/// </returns>
		[Obsolete]
		PoolMemberData EndAddPhysicalDiskEx( IAsyncResult result );

		/// <summary>
		/// Same as StartAddPhysicalDisk, but also assigns the disk's tier level on insertion. The
		/// obsolete BeginAddPhysicalDiskEx takes the same arguments.
		/// </summary>
		[OperationContract]
		[UseAwaitAsyncLocking]
		[RequiredPrivileges( DiskPoolPrivileges.AddDisks )]
		OperationData StartAddPhysicalDiskEx( string poolId, string diskId, int diskTier );

		/// <summary>
		/// Returns the membership created by a StartAddPhysicalDiskEx operation.
		/// </summary>
		[OperationContract]
		PoolMemberData CompleteAddPhysicalDiskEx( string operationId );

		#endregion

		#region AddMirrorDisk

		/// <summary>
		/// Adds a mirror disk to a mirror relation to form a cache/offload relation.
		/// </summary>
		/// <param name="relationId">The relation identifier to add the disk to.</param>
		/// <param name="diskId">The physical disk identifier to add to the mirror.</param>
		/// <returns>If successful, the updated mirror relation, otherwise throws an exception.</returns>
		/// <exception cref="EvveVex.Executive.ExecutiveFault">Exceptions Cacheing or Offload cannot 
		/// be established, or if adding the mirror disk fails due to an underlying server issue.
		/// </exception>
		[OperationContract]
		[RequiredPrivileges( DiskPoolPrivileges.AddDisks )]
		PoolMemberData AddMirrorDisk( string relationId, string diskId );

        #endregion
		
		#region RemovePhysicalDisk

		/// <summary>
        /// Removes a physical disk from a disk pool membership.
        /// </summary>
        /// <param name="poolId">The disk pool to remove the physical disk <paramref name="diskId"/> from.</param>
        /// <param name="diskId">The physical disk.</param>
        /// <returns>The physical disk, or null if was not removed.</returns>
		[OperationContract]
		[RequiredPrivileges( DiskPoolPrivileges.RemoveDisks )]
		PhysicalDiskData RemovePhysicalDisk( string poolId, string diskId );

        #endregion

        #region CancelRemovePhysicalDisk

		/// <summary>
		/// Cancels removing a physical disk from a disk pool membership.
		/// </summary>
		/// <param name="poolId">The disk pool to remove the physical disk <paramref name="diskId"/> from.</param>
		/// <param name="diskId">The physical disk.</param>
		/// <returns>If successful the updated pool membership, otherwise throws an exception.</returns>
		/// <exception cref="EvveVex.Executive.ExecutiveFault">With <see cref="ExecutiveFault.Message">FaultData.Message</see> 
		/// <c>Disk in use</c> if the disk is in use, otherwise a more generic exception description.</exception>
		[OperationContract]
		[RequiredPrivileges( DiskPoolPrivileges.Edit )]
		PoolMemberData CancelRemovePhysicalDisk( string poolId, string diskId );

        #endregion

		#region PurgePoolMember

		/// <summary>
		/// Removes a physical disk from a disk pool membership.
		/// </summary>
		/// <param name="memberId">The pool member to remove from the disk pool (corresponds to <see cref="PoolMemberData.Id"/>).</param>
		[OperationContract]
		[RequiredPrivileges( DiskPoolPrivileges.RemoveDisks )]
		PoolMemberData PurgePoolMember( string memberId, bool allowDataLoss );

        #endregion
		
		#region GetDiskChunkStatistics

        /// <summary>
        /// Get disk chunk usage statistics for a specific physical disk pool member.
        /// </summary>
        /// <param name="memberId">A <see cref="PoolMemberData.Id">pool member</see> identifier.</param>
        /// <returns>The chunk statistics.</returns>
        [OperationContract]
		PoolPhysicalDiskChunkStatistics GetDiskChunkStatistics( string memberId );

        #endregion

		#region SetPoolMemberProperties

		/// <summary>
		/// Sets the specified storage pool member's properties, values not set in the member object will not be updated.
		/// </summary>
		/// <param name="memberId">Identifier of the pool member to update.</param>
		/// <param name="diskTier">The new disk tier level to assign (optional).</param>
		/// <returns>If successful the updated pool member, otherwise an exception thrown.</returns>
		[OperationContract]
		[RequiredPrivileges( DiskPoolPrivileges.Edit )]
		PoolMemberData SetPoolMemberProperties(string memberId, int diskTier);

		#endregion

		#region GetDvaPools

		/// <summary>
		/// Get list of DVA pools managed by this server.
		/// </summary>
		/// <returns>List of <see cref="DvaPoolData"/>.</returns>
		[OperationContract]
		[RequiredPrivileges(GeneralPrivileges.AccessSystem)]
		[PerformUnlocked]
		[LogOperation(Enabled = false)]
		DvaPoolData[] GetDvaPools();

		#endregion

		#region GetDvaPoolDisks

		/// <summary>
		/// Read-only listing that is unlocked and unlogged, like the other Get calls used for
		/// polling.
		/// </summary>
		[OperationContract]
		[RequiredPrivileges(GeneralPrivileges.AccessSystem)]
		[PerformUnlocked]
		[LogOperation(Enabled = false)]
		DvaPoolDiskData[] GetDvaPoolDisks();

		#endregion

		#region GetDvaPoolDevices

		/// <summary>
		/// Read-only listing of DVA pool devices. It is unlocked and unlogged.
		/// </summary>
		[OperationContract]
		[RequiredPrivileges(GeneralPrivileges.AccessSystem)]
		[PerformUnlocked]
		[LogOperation(Enabled = false)]
		DvaPoolDeviceData[] GetDvaPoolDevices();

		#endregion
		
        #region ImportDvaPools

		/// <summary>
		/// Starts importing DVA pools found on the given server as a tracked operation. The force
		/// flag is passed straight through to the server side.
		/// </summary>
		[OperationContract]
		[UseAwaitAsyncLocking]
		[RequiredPrivileges(DiskPoolPrivileges.Edit)]
		OperationData StartImportDvaPools(string serverId, bool force);

		/// <summary>
		/// The boolean reports the outcome of the import operation named by operationId.
		/// </summary>
		[OperationContract]
		bool CompleteImportDvaPools(string operationId);

		#endregion
		
		#region CreateDvaPool

		/// <summary>
		/// Starts creating a DVA pool from a separate log disk plus the data disks, at the given
		/// RAID level. Deduplication and compression are fixed at creation here. Only deduplication
		/// has a later toggle in this contract, through ToggleDiskPoolDeduplication.
		/// </summary>
		[OperationContract]
		[UseAwaitAsyncLocking]
		[RequiredPrivileges(DiskPoolPrivileges.Create)]
		OperationData StartCreateDvaPool(string serverId, string logPhysicalDiskId, string[] physicalDiskIds, bool deduplicationEnabled, bool compressionEnabled, RaidComponents.RaidLevels RaidLevel);

		/// <summary>
		/// Returns the DVA pool created by the StartCreateDvaPool operation named by operationId.
		/// </summary>
		[OperationContract]
		DvaPoolData CompleteCreateDvaPool( string operationId );

		#endregion

        #region DeleteDvaPool

		/// <summary>
		/// Starts deleting a DVA pool. This requires DiskPoolPrivileges.Delete. Completion is
		/// observed through CompleteDeleteDvaPool.
		/// </summary>
		[OperationContract]
		[UseAwaitAsyncLocking]
		[RequiredPrivileges(DiskPoolPrivileges.Delete)]
		OperationData StartDeleteDvaPool(string poolId, bool force);

		/// <summary>
		/// Nothing is returned. Clients learn of the removal through the DvaPoolRemoved callback.
		/// </summary>
		[OperationContract]
		void CompleteDeleteDvaPool(string operationId);

		#endregion

		#region RepairDvaPool

		/// <summary>
		/// Starts a repair of the DVA pool as a tracked operation. It carries the same privilege as
		/// deletion.
		/// </summary>
		[OperationContract]
		[UseAwaitAsyncLocking]
		[RequiredPrivileges(DiskPoolPrivileges.Delete)]
		OperationData StartRepairDvaPool(string poolId);

		/// <summary>
		/// Nothing is returned. A changed pool state arrives through the DvaPoolChanged callback.
		/// </summary>
		[OperationContract]
		void CompleteRepairDvaPool(string operationId);

		#endregion

		#region AddDvaPoolDisk

		/// <summary>
		/// Adds one disk to a DVA pool. The two flags mark the disk as a SLOG or an L2ARC device
		/// rather than a plain data disk.
		/// </summary>
		[OperationContract]
		[UseAwaitAsyncLocking]
		[RequiredPrivileges(DiskPoolPrivileges.AddDisks)]
		OperationData StartAddDvaPoolDisk(string poolId, string physicalDiskId, bool isSLOGDisk, bool isL2ARCDisk);

		/// <summary>
		/// Returns the pool disk added by the StartAddDvaPoolDisk operation.
		/// </summary>
		[OperationContract]
		DvaPoolDiskData CompleteAddDvaPoolDisk(string operationId);

		#endregion

		#region AddDvaRaidPoolDisk

		/// <summary>
		/// Adds several disks in one call, as a RAID group. The result in
		/// CompleteAddDvaRaidPoolDisk is therefore an array.
		/// </summary>
		[OperationContract]
		[UseAwaitAsyncLocking]
		[RequiredPrivileges(DiskPoolPrivileges.AddDisks)]
		OperationData StartAddDvaRaidPoolDisk(string poolId, string[] physicalDiskId);

		/// <summary>
		/// One DvaPoolDiskData is returned for each disk added by the StartAddDvaRaidPoolDisk
		/// operation.
		/// </summary>
		[OperationContract]
		DvaPoolDiskData[] CompleteAddDvaRaidPoolDisk(string operationId);

		#endregion

		#region ReplaceDvaRaidPoolDisk

		/// <summary>
		/// Swaps oldDisk for newDisk inside a RAID group of the pool. It is gated by AddDisks,
		/// since a disk is brought into the pool.
		/// </summary>
		[OperationContract]
		[UseAwaitAsyncLocking]
		[RequiredPrivileges(DiskPoolPrivileges.AddDisks)]
		OperationData StartReplaceDvaRaidPoolDisk(string poolId, string oldDisk, string newDisk);

		/// <summary>
		/// Returns the pool disk that took the place of the old one.
		/// </summary>
		[OperationContract]
		DvaPoolDiskData CompleteReplaceDvaRaidPoolDisk(string operationId);

		#endregion

		#region RemoveDvaPoolDisk

		/// <summary>
		/// Takes a pool disk identifier, not a physical disk identifier plus a pool identifier. The
		/// force flag is passed through unchanged.
		/// </summary>
		[OperationContract]
		[UseAwaitAsyncLocking]
		[RequiredPrivileges(DiskPoolPrivileges.RemoveDisks)]
		OperationData StartRemoveDvaPoolDisk(string poolDiskId, bool force);

		/// <summary>
		/// Returns the physical disk freed by the StartRemoveDvaPoolDisk operation.
		/// </summary>
		[OperationContract]
		PhysicalDiskData CompleteRemoveDvaPoolDisk(string operationId);

		#endregion

		/// <summary>
		/// Removes a whole mirror, identified by its label within the pool, rather than a single
		/// disk.
		/// </summary>
		[OperationContract]
		[UseAwaitAsyncLocking]
		[RequiredPrivileges(DiskPoolPrivileges.RemoveDisks)]
		OperationData StartRemoveDvaPoolMirrorDisk(string poolId, string mirrorLabel, bool force);

		/// <summary>
		/// Returns every physical disk released by removing the mirror, so the result is an array.
		/// </summary>
		[OperationContract]
		PhysicalDiskData[] CompleteRemoveDvaPoolMirrorDisk(string operationId);

		#region CreateDvaPoolVol

		/// <summary>
		/// Synchronous, unlike most DVA changes here. It creates a volume of the given DataSize in
		/// a pool. A destinationPoolId is also passed and handed on unchanged.
		/// </summary>
		[OperationContract]
		[RequiredPrivileges(DiskPoolPrivileges.AddDisks)]
		DvaPoolVolData CreateDvaPoolVol(string poolId, DataSize size, bool deduplicationEnabled, bool compressionEnabled, string destinationPoolId);

		#endregion

		#region DeleteDvaPoolVol

		/// <summary>
		/// Deletes a DVA pool volume by its own identifier. The force flag is passed through
		/// unchanged.
		/// </summary>
		[OperationContract]
		[RequiredPrivileges(DiskPoolPrivileges.RemoveDisks)]
		void DeleteDvaPoolVol(string poolVolId, bool force);

		#endregion

		#region GetDvaPoolVols

		/// <summary>
		/// Unlocked and unlogged, so clients can refresh the DVA volume list often.
		/// </summary>
		[OperationContract]
		[RequiredPrivileges(GeneralPrivileges.AccessSystem)]
		[PerformUnlocked]
		[LogOperation(Enabled = false)]
		DvaPoolVolData[] GetDvaPoolVols();

		#endregion

		#region ToggleDiskPoolDeduplication

		/// <summary>
		/// Changes deduplication on an existing disk pool and returns the updated pool.
		/// </summary>
		[OperationContract]
		[RequiredPrivileges(DiskPoolPrivileges.Edit)]
		DiskPoolData ToggleDiskPoolDeduplication(string poolId, bool deduplicationEnabled);

		#endregion

		#region AddDvaPoolSpecialMirror

		/// <summary>
		/// Adds a special mirror made of the listed disks to a DVA pool.
		/// </summary>
		[OperationContract]
		[UseAwaitAsyncLocking]
		[RequiredPrivileges(DiskPoolPrivileges.AddDisks)]
		OperationData StartAddDvaPoolSpecialMirror(string poolId, string[] physicalDiskIds);

		/// <summary>
		/// Returns one pool disk for each disk in the special mirror added by
		/// StartAddDvaPoolSpecialMirror.
		/// </summary>
		[OperationContract]
		DvaPoolDiskData[] CompleteAddDvaPoolSpecialMirror(string operationId);

		#endregion
	}

    /// <summary>
	/// Callback interface for clients subscribed to the disk pool service.
    /// </summary>
    [ServiceContract]
	public interface IDiskPoolServiceCallback
    {
		#region DiskPoolAdded

		/// <summary>
		/// Notification of newly added disk pool.
		/// </summary>
		/// <param name="pool">The pool that was added.</param>
		[OperationContract( IsOneWay = true )]
		[CallbackOperationIntroducedOnDate("2000-01-01")]
		void DiskPoolAdded(DiskPoolData pool);

		#endregion

		#region DiskPoolRemoved

		/// <summary>
		/// Notification of removed disk pool.
		/// </summary>
		/// <param name="poolId">The identifier of the pool that was removed.</param>
		[OperationContract( IsOneWay = true )]
		[CallbackOperationIntroducedOnDate("2000-01-01")]
		void DiskPoolRemoved(string poolId);

		#endregion

		#region DiskPoolChanged

		/// <summary>
		/// Notification of changed disk pool.
		/// </summary>
		/// <param name="pool">The disk pool that have been changed.</param>
		[OperationContract( IsOneWay = true )]
		[CallbackOperationIntroducedOnDate("2000-01-01")]
		void DiskPoolChanged(DiskPoolData pool);

		#endregion
		
		#region SharedDiskPoolAdded

        /// <summary>
		/// Notification of newly added shared disk pool.
        /// </summary>
        /// <param name="sharedPool">The shared pool that was added.</param>
        [OperationContract( IsOneWay = true )]
		[CallbackOperationIntroducedOnDate("2000-01-01")]
		void SharedDiskPoolAdded(SharedDiskPoolData sharedPool);

        #endregion
		
        #region SharedDiskPoolRemoved

        /// <summary>
		/// Notification of removed shared disk pool.
        /// </summary>
        /// <param name="sharedPoolId">The identifier of the shared pool that was removed.</param>
        [OperationContract( IsOneWay = true )]
		[CallbackOperationIntroducedOnDate("2000-01-01")]
		void SharedDiskPoolRemoved(string sharedPoolId);

        #endregion
		
		#region SharedDiskPoolChanged

		/// <summary>
		/// Notification of changed shared disk pool.
		/// </summary>
		/// <param name="sharedPool">The shared disk pool that has been changed.</param>
		[OperationContract( IsOneWay = true )]
		[CallbackOperationIntroducedOnDate("2000-01-01")]
		void SharedDiskPoolChanged(SharedDiskPoolData sharedPool);

		#endregion
		
		#region PoolMemberChanged

		/// <summary>
		/// Notification of changed storage pool member.
		/// </summary>
		/// <param name="relation">Storage pool member that has been changed.</param>
		[OperationContract( IsOneWay = true )]
		[CallbackOperationIntroducedOnDate( "2000-01-01" )]
		void PoolMemberChanged(PoolMemberData relation);

		#endregion
		
		#region PoolMemberAdded

		/// <summary>
		/// Notification of a newly added pool member.
		/// </summary>
		/// <param name="relation">The relation that has been added.</param>
		[OperationContract( IsOneWay = true )]
		[CallbackOperationIntroducedOnDate("2000-01-01")]
		void PoolMemberAdded(PoolMemberData relation);

		#endregion

		#region PoolMemberRemoved

		/// <summary>
		/// Notification of a removed pool member.
		/// </summary>
		/// <param name="relationId">The identifier of the relation that has been removed.</param>
		[OperationContract(IsOneWay = true)]
		[CallbackOperationIntroducedOnDate("2000-01-01")]
		void PoolMemberRemoved(string relationId);

		#endregion

		/// <summary>
		/// The DVA callbacks are one-way, so the server does not wait for clients to handle them. A
		/// client-side failure is not reported back to the server.
		/// </summary>
		[OperationContract(IsOneWay = true)]
		[CallbackOperationIntroducedOnDate("2020-04-17")]
		void DvaPoolAdded(DvaPoolData pool);

		/// <summary>
		/// Only the identifier is sent, so clients have to find and drop their cached copy
		/// themselves.
		/// </summary>
		[OperationContract(IsOneWay = true)]
		[CallbackOperationIntroducedOnDate("2020-04-17")]
		void DvaPoolRemoved(string poolId);

		/// <summary>
		/// Carries the whole updated pool, which clients can use to replace their cached copy.
		/// </summary>
		[OperationContract(IsOneWay = true)]
		[CallbackOperationIntroducedOnDate("2020-04-17")]
		void DvaPoolChanged(DvaPoolData pool);

		[OperationContract( IsOneWay = true )]
		[CallbackOperationIntroducedOnDate("2020-04-17")]
		void DvaPoolDiskAdded(DvaPoolDiskData disk);

		/// <summary>
		/// Only the identifier of the removed pool disk is sent.
		/// </summary>
		[OperationContract( IsOneWay = true )]
		[CallbackOperationIntroducedOnDate("2020-04-17")]
		void DvaPoolDiskRemoved(string diskId);

		/// <summary>
		/// The device notifications carry a different introduction marker from the other DVA
		/// callbacks.
		/// </summary>
		[OperationContract( IsOneWay = true )]
		[CallbackOperationIntroducedOnDate("2021-12-10")]
		void DvaPoolDeviceAdded( DvaPoolDeviceData device );

		/// <summary>
		/// Only the identifier of the removed device is sent.
		/// </summary>
		[OperationContract( IsOneWay = true )]
		[CallbackOperationIntroducedOnDate("2021-12-10")]
		void DvaPoolDeviceRemoved( string deviceId );

		[OperationContract( IsOneWay = true )]
		[CallbackOperationIntroducedOnDate("2021-12-10")]
		void DvaPoolDeviceChanged( DvaPoolDeviceData device );


		[OperationContract(IsOneWay = true)]
		[CallbackOperationIntroducedOnDate("2020-04-17")]
		void DvaPoolDiskChanged(DvaPoolDiskData disk);

		[OperationContract(IsOneWay = true)]
		[CallbackOperationIntroducedOnDate("2020-04-17")]
		void DvaPoolVolAdded(DvaPoolVolData vol);

		/// <summary>
		/// Only the identifier of the removed volume is sent.
		/// </summary>
		[OperationContract(IsOneWay = true)]
		[CallbackOperationIntroducedOnDate("2020-04-17")]
		void DvaPoolVolRemoved(string volId);

		[OperationContract(IsOneWay = true)]
		[CallbackOperationIntroducedOnDate("2020-04-17")]
		void DvaPoolVolChanged(DvaPoolVolData vol);
	}

	#endregion
}
