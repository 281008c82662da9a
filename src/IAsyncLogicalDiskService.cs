using System;
using System.ServiceModel;

namespace EvveVex.Executive
{
	#region IAsyncLogicalDiskService Contract

	/// <summary>
	/// Defines the asynchronous Logical Disk service contract.
	/// </summary>
	[StandardFaults]
	[ServiceContract(
		Name             = "IStorageServices",
		CallbackContract = typeof(ILogicalDiskServiceCallback)
		)]
	public interface IAsyncLogicalDiskService
	{

		/// <summary>
		/// Begins the logical disk enumeration operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginGetLogicalDisks(
			AsyncCallback 		callback,
			object 				asyncState		);


		/// <summary>
		/// Concludes the logical disk enumeration operation and returns the 
        /// logical disks.
		/// </summary>
		LogicalDiskData[] EndGetLogicalDisks(IAsyncResult result);



		/// <summary>
		/// Begins the pool logical disk registration operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginRegisterPoolLogicalDisk(
            string              poolId,
			string 				name, 
			string				alias,
            DataSize            size,
			DataSize            sectorSize,
			AsyncCallback 		callback,
			object 				asyncState		);


		/// <summary>
		/// Concludes the logical disk registration operation and returns the 
        /// pool logical disk.
		/// </summary>
		PoolLogicalDiskData EndRegisterPoolLogicalDisk( IAsyncResult result );



		/// <summary>
		/// Begins the pool logical disk merge operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginMergePoolLogicalDisk(
            string              poolId,
			string 				mappingName, 
			string				alias,
            DataSize            size,
			DataSize            sectorSize,
			string              existingDiskId,
			AsyncCallback 		callback,
			object 				asyncState		);


		/// <summary>
		/// Concludes the logical disk merge operation and returns the pool logical disk.
		/// </summary>
		PoolLogicalDiskData EndMergePoolLogicalDisk( IAsyncResult result );



		/// <summary>
		/// Begins the merge stream operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginMergeStream(
			string				sourceLogicalDiskId,
			string				streamLogicalDiskId,
			DataSize			streamSize,
			long				retentionTime,
			bool				sequentialStorage, 
			AsyncCallback 		callback,
			object 				asyncState		);


		/// <summary>
		/// Concludes the merge stream operation.
		/// </summary>
		PoolLogicalDiskData EndMergeStream( IAsyncResult result );



		/// <summary>
		/// Begins the pass-through logical disk merge operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginMergePassThroughLogicalDisk(
            string              mappingName,
            string              alias, 
            DataSize            size,
			DataSize            sectorSize,
            string              physicalDiskId,
			string              existingDiskId,
			string              serverHostId,
			AsyncCallback       callback,
			object              asyncState		);


		/// <summary>
		/// Concludes the pass-through logical disk merge operation.
		/// </summary>
		PassThroughLogicalDiskData EndMergePassThroughLogicalDisk( IAsyncResult result );


		/// <summary>
		/// Create and setup a new pool logical disk accounting for specified min and
		/// max allocations limits. The newly created logical disk is attached or bound only
		/// if the pool operates in an auxiliary (i.e. non-primary) role.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginCreatePoolLogicalDisk(
			string				poolId,
			PoolVolumeType		type,
			DataSize			size,
			DataSize			sectorSize,
			DataSize			minQuota,
			DataSize			maxQuota, 
			bool				encryptionEnabled,
			AsyncCallback		callback,
			object				asyncState		);


		/// <summary>
		/// Concludes the logical disk creation operation and returns the pool logical disk.
		/// </summary>
		PoolLogicalDiskData EndCreatePoolLogicalDisk( IAsyncResult result );



		/// <summary>
        /// Create and setup a shared pool logical disk, accounting for specified min and
		/// max allocations limits.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginCreateSharedLogicalDisk(
			string				sharedPoolId,
			string				firstServerId,
			string				secondServerId,
			PoolVolumeType		type,
			DataSize			size,
			DataSize			sectorSize,
			DataSize			minQuota,
			DataSize			maxQuota, 
			bool				encryptionEnabled,
			AsyncCallback		callback,
			object				asyncState	);


		/// <summary>
		/// Concludes the logical disk creation operation and returns the logical disks.
		/// </summary>
		LogicalDiskData[] EndCreateSharedLogicalDisk( IAsyncResult result );



		/// <summary>
		/// Reconfigures the quota usage on a pool logical disk. The newly adjusted 
		/// limits take effect immediately following the operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginConfigPoolLogicalDisk(
			string				baseLogicalDiskId,
			DataSize			minQuota,
			DataSize			maxQuota,
			AsyncCallback		callback,
			object				asyncState		);


		/// <summary>
		/// Concludes the pool logical disk configuration operation 
        /// and returns the backing pool.
		/// </summary>
		PoolLogicalDiskData EndConfigPoolLogicalDisk(IAsyncResult result);



		/// <summary>
		/// Begins the storage pool chunk allocation map enumeration operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginGetLogicalDiskChunkAllocationMap(
			string				logicalDiskId,
			AsyncCallback		callback,
			object				asyncState	);


		/// <summary>
		/// Concludes the chunk allocation map enumeration operation 
        /// and returns the chunk map.
		/// </summary>
		MemberAllocationInfoData[] EndGetLogicalDiskChunkAllocationMap(
			IAsyncResult		result	);

		/// <summary>
		/// Starts the storage pool chunk allocation map enumeration operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginGetLogicalDiskAllocationMap(
			string				logicalDiskId,
			AsyncCallback		callback,
			object				asyncState	);

		/// <summary>
		/// Concludes the chunk allocation map enumeration operation 
		/// and returns the chunk map.
		/// </summary>
		BitArrayEx EndGetLogicalDiskAllocationMap( IAsyncResult		result	);

		/// <summary>
		/// Starts pool logical disk deletion (i.e. unregistration) operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginDeleteLogicalDisk(
			string 				logicalDiskId,
			AsyncCallback		callback,
			object 				asyncState		);


		/// <summary>
		/// Concludes the pool logical disk deletion (i.e. unregistration) operation.
		/// </summary>
		void EndDeleteLogicalDisk( IAsyncResult result );



		/// <summary>
		/// Attaches a new stream logical disk to an existing pool logical disk.	
		/// The stream may be thin provisioned and share storage with other streams 
		/// as well as growing beyond the originally allocated size.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginAttachStream(
			string 				baseLogicalDiskId,
			string 				poolId,
            DataSize            logDiskSize,
            DataSize            streamSize,
			AsyncCallback 		callback,
			object 				asyncState	);


		/// <summary>
		/// Concludes the stream logical disk attach operation.
		/// </summary>
		StreamLogicalDiskData EndAttachStream( IAsyncResult result );



        /// <summary>
		/// Attaches a new stream logical disk to an existing pool logical disk and
        /// places it into the virtual disk group.	
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginAttachStreamToGroup(
            string baseVirtualDiskGroupId,
			string poolId,
            string serverId,
			AsyncCallback callback,
			object asyncState	);


		/// <summary>
		/// Concludes the stream virtual disk group attach operation.
		/// </summary>
		VirtualDiskGroupData EndAttachStreamToGroup( IAsyncResult result );



		/// <summary>
		/// Makes an existing pool logical disk a sequential log.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginEnableSequentialStorage(
            string baseLogicalDiskId,
			AsyncCallback callback,
			object asyncState	);


		/// <summary>
		/// Concludes the sequential log creation operation.
		/// </summary>
		StreamLogicalDiskData EndEnableSequentialStorage( IAsyncResult result );



        /// <summary>
		/// Makes an existing pool logical disk a sequential log.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginEnableSequentialStorageOnGroup(
            string baseVirtualDiskGroupId,
			AsyncCallback callback,
			object asyncState	);


		/// <summary>
		/// Concludes the sequential log creation operation.
		/// </summary>
		VirtualDiskGroupData EndEnableSequentialStorageOnGroup( IAsyncResult result );



		/// <summary>
		/// Detaches a stream logical disk from its base pool logical disk.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginStartDetachStream(
            string baseLogicalDiskId,
			AsyncCallback callback,
			object asyncState	);


		/// <summary>
		/// Concludes the stream logical disk detach operation.
		/// </summary>
		void EndStartDetachStream( IAsyncResult result );



        /// <summary>
		/// Detaches a stream logical disk from its base pool logical disk.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginStartDetachStreamFromGroup(
            string baseVirtualDiskGroupId,
			AsyncCallback callback,
			object asyncState	);


		/// <summary>
		/// Concludes the stream virtual disk group detach operation.
		/// </summary>
		void EndStartDetachStreamFromGroup( IAsyncResult result );



		/// <summary>
		/// Reverts a sequential log back to its normal state.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginStartDisableSequentialStorage(
            string baseLogicalDiskId,
			AsyncCallback callback,
			object asyncState	);


		/// <summary>
		/// Concludes the sequential log reversion operation.
		/// </summary>
		void EndStartDisableSequentialStorage( IAsyncResult result );



		/// <summary>
		/// Reverts a sequential log back to its normal state.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginStartDisableSequentialStorageOnGroup(
            string baseVirtualDiskGroupId,
			AsyncCallback callback,
			object asyncState	);


		/// <summary>
		/// Concludes the sequential log reversion operation.
		/// </summary>
		void EndStartDisableSequentialStorageOnGroup( IAsyncResult result );



		/// <summary>
		/// Adjusts ths size and retention period in seconds of the specified sequential log.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginUpdateStreamProperties(
			string 				baseLogicalDiskId,
            DataSize            streamSize,
			TimeSpan			retentionPeriod,
			AsyncCallback		callback,
			object              asyncState	);


		/// <summary>
		/// Concludes the set sequential attributes operation.
		/// </summary>
		StreamLogicalDiskData EndUpdateStreamProperties( IAsyncResult result );



		/// <summary>
		/// Starts the force logical disk online operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginForceLogicalDiskOnline(
			string logicalDiskId,
			AsyncCallback callback,
			object asyncState		);


		/// <summary>
		/// Concludes the force logical disk online operation.
		/// </summary>
		LogicalDiskData EndForceLogicalDiskOnline( IAsyncResult result );



		/// <summary>
		/// Operation to initiate the reclamation for specified logical disk.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginStartLogicalDiskReclamation(
			string				logicalDiskId,
			AsyncCallback		callback,
			object				asyncState	);


		/// <summary>
		/// Concludes the logical disk reclaim operation.
		/// </summary>
		PoolLogicalDiskData EndStartLogicalDiskReclamation( IAsyncResult result );



		/// <summary>
		/// Abort the on-going logical disk reclamation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginAbortLogicalDiskReclamation(
			string				logicalDiskId,
			AsyncCallback		callback,
			object				asyncState	);


		/// <summary>
		/// Concludes the logical disk abort reclaim operation.
		/// </summary>
		PoolLogicalDiskData EndAbortLogicalDiskReclamation( IAsyncResult result );



		/// <summary>
		/// Begins the operation that aborts moving the storage source of the given logical disk.
		/// WCF pairs this method with EndAbortMoveStorageSource by name when AsyncPattern is true,
		/// and exposes both as a single operation named AbortMoveStorageSource. Renaming either
		/// method, or changing the End method so it no longer takes just the IAsyncResult, breaks
		/// that pairing. Several interfaces here share the contract name IStorageServices, so this
		/// operation name must stay unique across all of them. The End method returns
		/// LogicalDiskData, not the PoolLogicalDiskData that the reclamation calls return, so
		/// callers must not cast the result to the pool type.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginAbortMoveStorageSource(
			string				logicalDiskId,
			AsyncCallback		callback,
			object				asyncState	);


		/// <summary>
		/// Concludes the move storage source abort operation.
		/// </summary>
		LogicalDiskData EndAbortMoveStorageSource( IAsyncResult result );


	}


	#endregion IAsyncLogicalDiskService Contract
}
