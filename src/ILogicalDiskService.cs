using System;
using System.ServiceModel;
using EvveVex.Executive.Scsi;

namespace EvveVex.Executive
{
    /// <summary>
    /// This service contract provides access to the logical disks in the Storage Pool.
    /// </summary>
    [ServiceContract(Name = @"IStorageServices", CallbackContract = typeof(ILogicalDiskServiceCallback))]
    [StandardFaults()]
    public interface ILogicalDiskService
    {
        // Methods available in this service
        #region Logical Disk Methods
        [OperationContract]
        [PerformUnlocked]
        [LogOperation(Enabled = false)]
        [RequiredPrivileges(GeneralPrivileges.View)]
        LogicalDiskData[] GetLogicalDisks();


        /// <summary>
        /// Registers an existing logical disk in a pool (the "pool" becomes the owner of the disk).
        /// </summary>
        /// <remarks>
        /// NOTE: This method is applicable also for unlocked SANsymphony. In this case MappingLickenseManager is in unlocked state and returns zero as DataDevice.MaxLogicalUnitsCount. This mean that MappingLickenseManager.CanCreateLogicalUnits(true) returns false.
        /// </remarks>
        [OperationContract]
        [RequiredPrivileges( VirtualDiskPrivileges.Create )]
        PoolLogicalDiskData RegisterPoolLogicalDisk(string poolId, string name, string alias, DataSize size, DataSize sectorSize);


        /// <summary>
        /// Registers an existing logical disk in a pool (the "pool" becomes the owner of the disk), instead of "name" parameter, "mappingName" is passed which will create an alias for the logical disk.
        /// </summary>
        /// <remarks>
        /// NOTE: This method is applicable also for unlocked SANsymphony. In this case MappingLickenseManager is in unlocked state and returns zero as DataDevice.MaxLogicalUnitsCount. This mean that MappingLickenseManager.CanCreateLogicalUnits(true) returns false.
        /// </remarks>
        [OperationContract]
        [RequiredPrivileges( VirtualDiskPrivileges.Create )]
        PoolLogicalDiskData MergePoolLogicalDisk(string poolId, string mappingName, string alias, DataSize size, DataSize sectorSize, string existingDiskId);


        /// <summary>
        /// Registers an existing logical disk to be added to a pool as a stream log disk.
        /// </summary>
        /// <remarks>
        /// The disk is merged as a special stream log disk of the pool (the pool becomes the owner of the disk).
        /// MaxLogicalDisks in DataDevice.ChangeNotify() is not checked for the newly added log disk because 
        /// it is always assigned to an existing main log disk where serial changes are updated. Hence, don't check 
        /// it here to prevent message 2120.
        /// </remarks>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Create)]
        void MergeStream(string sourceLogicalDiskId, string streamLogicalDiskId, DataSize streamSize, long retentionTime, bool sequentialStorage);


        /// <summary>
        /// Registers an existing physical disk as a logical disk on a host (the "host" becomes the owner of the disk).
        /// </summary>
        /// <remarks>
        /// <para>
        /// <b>Removed:</b> This method no longer checks that the target host does not have too many logical disks.
        /// </para>
        /// </remarks>
        /// <preliminary version="11.0.2466.0, November 12, 2019" />
        [OperationContract]
        [RequiredPrivileges( VirtualDiskPrivileges.Create )]
        PassThroughLogicalDiskData MergePassThroughLogicalDisk(
            string mappingName,
            string alias,
            DataSize size,
            DataSize sectorSize,
            string physicalDiskId,
            string existingDiskId,
            string serverHostId);


        /// <summary>
        /// Creates a disk with automatic configuration and assignment as hot spare if required and possible.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges( VirtualDiskPrivileges.Create )]
        PoolLogicalDiskData CreatePoolLogicalDisk( string poolId, PoolVolumeType type, DataSize size, DataSize sectorSize,
            DataSize minQuota, DataSize maxQuota, bool encryptionEnabled );


        /// <summary>
        /// Creates a shared disk with automatic configuration and assignment as hot spare if required and possible.
        /// This method will automatically create 2 RecoveryGroup managed logical disks, one for each server in the HA group.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges( VirtualDiskPrivileges.Create )]
        LogicalDiskData[] CreateSharedLogicalDisk( string sharedPoolId, string firstServerId, string secondServerId,
            PoolVolumeType type, DataSize size, DataSize sectorSize, DataSize minQuota, DataSize maxQuota, bool encryptionEnabled );


        /// <summary>
        /// Apply explicitly set or automatically calculated quota to the disk.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges( VirtualDiskPrivileges.Configure )]
        PoolLogicalDiskData ConfigPoolLogicalDisk( string baseLogicalDiskId, DataSize minQuota, DataSize maxQuota );


        /// <summary>
        /// Returns the allocation per member; GetLogicalDiskAllocationMap returns a single bitmap
        /// instead.
        /// </summary>
        [OperationContract]
        [LogOperation(Enabled = false)]
        [RequiredPrivileges(GeneralPrivileges.View)]
        MemberAllocationInfoData[] GetLogicalDiskChunkAllocationMap( string logicalDiskId );


        /// <summary>
        /// Returns member chunk allocation map.
        /// </summary>
        /// <remarks>
        /// Operation is applicable for all types of logical disks.
        /// </remarks>
        /// <preliminary version="12.3.2074.0, November 21, 2018" />
        [OperationContract]
        [LogOperation(Enabled = false)]
        [RequiredPrivileges(GeneralPrivileges.View)]
        BitArrayEx GetLogicalDiskAllocationMap(string logicalDiskId);


        /// <summary>
        /// Removal is announced through ILogicalDiskServiceCallback.LogicalDiskRemoved with only
        /// the disk id.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges( VirtualDiskPrivileges.Delete )]
        void DeleteLogicalDisk( string logicalDiskId );


        // NOTE: This method is called irrespective of whether the physical disk actually has any space allocated on it; it 
        // merely serves to indicate that this disk should be used as a stream log disk for the given storage pool.
        [OperationContract]
		[RequiredPrivileges( VirtualDiskPrivileges.Configure )]
        StreamLogicalDiskData AttachStream( string baseLogicalDiskId,
                                            string poolId,
                                            DataSize logDiskSize,
                                            DataSize streamSize );


        /// <summary>
        /// Attach a stream log disk to a virtual disk group, as a stream log disk group.
        /// </summary>
        /// <remarks>
        /// Operation merges a virtual disk group to a logical disk, then add the stream to the logical disk part
        /// of the group and finally convert the logical disk back to a virtual disk group again.
        /// </remarks>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Configure)]
        VirtualDiskGroupData AttachStreamToGroup(string baseVirtualDiskGroupId, string poolId, string serverId);


        /// <summary>
        /// Start-style method: it returns before the stream is detached, so watch the disk's change
        /// events for the result.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Configure)]
        void StartDetachStream( string baseLogicalDiskId );


        /// <summary>
        /// Detach stream logical disks part of the virtual disk group.
        /// </summary>
        /// <remarks>
        /// If the virtual disk group has only one stream log disk, it will be automatically converted back
        /// into a pool reserved logical disk after detaching the stream.
        /// </remarks>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Configure)]
        void StartDetachStreamFromGroup(string baseVirtualDiskGroupId);


        /// <summary>
        /// The group form of this call is EnableSequentialStorageOnGroup.
        /// </summary>
        [OperationContract]
		[RequiredPrivileges( VirtualDiskPrivileges.Configure )]
        StreamLogicalDiskData EnableSequentialStorage( string baseLogicalDiskId );


        /// <summary>
        /// Change storage behaviour of group of logical disks to sequential on all stream logical disks 
        /// part of the virtual disk group.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Configure)]
        VirtualDiskGroupData EnableSequentialStorageOnGroup(string baseVirtualDiskGroupId);


        /// <summary>
        /// Start-style method: it returns before sequential storage is disabled.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Configure)]
        void StartDisableSequentialStorage( string baseLogicalDiskId );

        /// <summary>
        /// Disable sequential storage behaviour on all stream log disks of a logical disk group.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Configure)]
        void StartDisableSequentialStorageOnGroup(string baseVirtualDiskGroupId);


        /// <summary>
        /// Takes a TimeSpan for retention, whereas MergeStream takes retentionTime as a long.
        /// </summary>
        [OperationContract]
		[RequiredPrivileges( VirtualDiskPrivileges.Configure )]
        StreamLogicalDiskData UpdateStreamProperties( string baseLogicalDiskId,
                                                      DataSize streamSize,
                                                      TimeSpan retentionPeriod );


        /// <summary>
        /// Changes online state of a logical disk.
        /// </summary>
        /// <remarks>
        ///  <para>
        ///  If existing log disk containing pending journal writes has been forced online, a new log disk is automatically allocated (ready to be forced again). This allows for the old disk and any volumes using it to recover.
        /// </para>
        /// <para>
        /// <b>WARNING</b>: New log disk chunks may not be immediatly available after forcing
        /// an existing log disk online as this method returns once the service has had a chance to allocate the new log disk.
        /// Any new IO will be serviced when the new log disk is ready (slight delay in writing the first stream entry)
        /// </para>
        /// </remarks>
        [OperationContract]
		[RequiredPrivileges( VirtualDiskPrivileges.Configure )]
        LogicalDiskData ForceLogicalDiskOnline( string logicalDiskId );


        /// <summary>
        /// Direct the service to start offline reclamation of a deleted virtual disk.
        /// </summary>
        /// <remarks>
        ///  <para>
        ///  This method results in the deletion of all mappings to the disk and the non-graceful removal of
        ///  the disk from the service. The service will take chunk ownership from the specified disk and reassign these
        ///  chunks to service immediatly before attempting to offline again. The idea is to break any remaining references to chunks
        ///  that the service can't gracefully let go of (after deletion) without corrupting memory.  Once the disk leaves
        ///  for some reason, the following chunks are checked to see if they are reclaimable (like CoC reclamation)
        ///  This method does lime what some old PML code did to reap invalid disks... except in a recoverable way.
        ///  We start this process by modifying the metadata of the disk. 
        ///  </para>
        ///  <para>
        ///  At this point we are commited to reclamation and can't go back even if the service is crashed 
        ///  in the middle of this operation. The old PML can not go back.
        ///  We can do one last check to make sure that the metadata is valid and fixable.
        ///  </para>
        ///  <para>
        ///  
        ///  We step through the log disk and metadata and clear or remove all allocated chunks with the following exceptions.
        ///  
        ///  1. Skip descriptor chunks or nonlog disks (they can be handeled by the normal service disk removal process)
        ///  2. Skip any chunks or entries that belong to other disks (i.e. any entries but the ones that where last pending for the disk due to a machine crash)
        /// </para>
        /// </remarks>
        [OperationContract]
        [RequiredPrivileges( VirtualDiskPrivileges.Configure )]
        PoolLogicalDiskData StartLogicalDiskReclamation( string logicalDiskId );


        /// <summary>
        /// Attemps to stop any currently in progress logical disk reclamation
        /// </summary>
        /// <remarks>
        /// If the disk is already removed, this operation will always succeed with a <c>null</c> result.
        /// </remarks>
        [OperationContract]
        [RequiredPrivileges( VirtualDiskPrivileges.Configure )]
        PoolLogicalDiskData AbortLogicalDiskReclamation( string logicalDiskId );


        /// <summary>
        /// Attempts to abort a move storage on a virtual disk.
        /// </summary>
        /// <remarks>
        /// Changes the state of the virtual disk from <see cref="LogicalDiskState.Updating"/> 
        /// to normal. <para/>
        /// If the move storage has already completed (or aborted), this operation will 
        /// have no effect.
        /// </remarks>
        /// <preliminary version="13.2.8.0, July 21, 2019"/>
        [OperationContract]
        [RequiredPrivileges( VirtualDiskPrivileges.Configure )]
        LogicalDiskData AbortMoveStorageSource( string logicalDiskId );
        #endregion
    }
}
