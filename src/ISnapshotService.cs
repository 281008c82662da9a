using System.ServiceModel;

namespace EvveVex.Executive
{
   /// <summary>
   /// Defines the operational contract for snapshot-related services.
   /// </summary>
   [ServiceContract( Name = "IStorageServices"
      , CallbackContract = typeof ( ISnapshotServiceCallback )
   )]
   [StandardFaults]
   public interface ISnapshotService
   {
      /// <summary>
      /// Designates a server map store.
      /// </summary>
      /// <param name="serverId">ID of the server for which to create a map store.</param>
      /// <param name="poolId">ID of the pool from which to allocate storage.</param>
      /// <returns>A <see cref="ServerHostData"/> containing information about the
      /// server whose map store was created.</returns>
      [OperationContract]
      [RequiredPrivileges ( SnapshotPrivileges.ConfigureMapStore )]
      ServerHostData DesignateMapStore ( string serverId, string poolId );

      /// <summary>
      /// Registers a server map store.
      /// </summary>
      /// <param name="logicalDiskId">ID of the logical disk for use as a map store.</param>
      [OperationContract,]
      [RequiredPrivileges ( SnapshotPrivileges.ConfigureMapStore )]
      void RegisterMapStore ( string logicalDiskId );

      /// <summary>
      /// Deletes a server map store.
      /// </summary>
      /// <param name="serverId">ID of the server for which the map store will be deleted.</param>
      /// <returns>A <see cref="ServerHostData"/> containing information about the
      /// server whose map store was deleted.</returns>
      [OperationContract,]
      [RequiredPrivileges ( SnapshotPrivileges.ConfigureMapStore )]
      ServerHostData DeleteMapStore ( string serverId );

      /// <summary>
      /// Returns an array of snapshots that exist on the system.
      /// </summary>
      /// <returns>An array <see cref="SnapshotData"/> objects.</returns>
      [OperationContract,]
      [PerformUnlocked]
      [LogOperation( Enabled = false )]
      [RequiredPrivileges( GeneralPrivileges.ReadOnlyAccess )]
      SnapshotData[] GetSnapshots();

      /// <summary>
      /// Returns the specified bitmap for the given virtual disk.
      /// </summary>
      /// <param name="virtualDiskId">The ID of the virtual disk for which to return the bitmap.</param>
      /// <param name="type">The type of the bitmap to retrieve.</param>
      /// <param name="segmentStartOffsetBytes">The start offset of the result bitmap segment.</param>
      /// <param name="segmentLengthBytes">The length of the result bitmap segment.</param>
      /// <returns>The requested bitmap.</returns>
      [OperationContract,]
      [LogOperation( Enabled = false )]
      [RequiredPrivileges( GeneralPrivileges.ReadOnlyAccess )]
      SnapshotBitmapData GetSnapshotBitMap(
         string virtualDiskId
         , BitMapType type
         , DataSize segmentStartOffsetBytes
         , DataSize segmentLengthBytes
      );

      /// <summary>
      /// Creates a new snapshot for an existing virtual disk.
      /// </summary>
      /// <param name="virtualDiskId">The ID of the virtual disk for which to
      /// create a snapshot</param>
      /// <param name="name">The name to assign to the snapshot.</param>
      /// <param name="description">The description to assign to the snapshot.</param>
      /// <param name="destinationPoolId">The ID of the storage pool from which to allocate space.</param>
      /// <param name="type">The type of snapshot to create.</param>
      /// <param name="duplicateDiskId">When <b>true</b>, allocate a logical unit number that duplicates the
      /// disk identifier of the source logical disk. This enables identification of
      /// the snapshot as a replication image of the source disk on a host side.
      /// For example, this is useful when replicating back to the same host.</param>
      /// <param name="storageProfileId">The ID of the storage profile to apply (if not <b>null</b>).</param>
      /// <param name="assignToUsers">An array of initiator user IDs to be assigned rights to the new logical unit.</param>
      /// <param name="compressionEnabled">If <b>true</b>, compression is enabled on the virtual disk, otherwise the
      /// <b>false</b>, the value of the thin provisioning storage source is used (if the tier supports compression).
      /// </param>
      /// <returns>A <see cref="SnapshotData"/> object representing the state of the new object, after
      /// it was created.</returns>
      /// <remarks>
      /// This API asynchronously returns an object whose type is derived from the <see cref="AsyncOperationData"/> type.
      /// To determine the result of the executed operation, perform the following steps:
      /// <list type="numbered">
      /// <item><description>Determine the type of <see cref="VirtualDiskRelationData"/> object returned, and cast the
      /// that value to <see cref="AsyncOperationData"/>.</description></item>
      /// <item><description>Evaluate the <see cref="AsyncOperationData.CurrentStatus"/> property to determine whether the operation has been
      /// initiated. If the value is <see cref="AsyncMessageStatus.Initiated"/>, proceed to step 3.</description></item>
      /// <item><description>Call the <see cref="AsyncOperationData.GetResultObject"/> method on the
      /// just-retrieved <see cref="AsyncOperationData"/> pointer to obtain a <see cref="SnapshotData"/>
      /// object that describes the state of the snapshot upon successful invocation of the operation.</description></item>
      /// </list>
      /// </remarks>
      [OperationContract,]
      [RequiredPrivileges( SnapshotPrivileges.ManageAccess )]
      SnapshotData CreateSnapshot(
          string virtualDiskId
         , string name
         , string description
         , string destinationPoolId
         , SnapshotType type
         , bool duplicateDiskId
         , string storageProfileId
         , string[] assignToUsers
         , bool compressionEnabled
      );

      /// <summary>
      /// Creates a new snapshot of the specified type for an existing virtual disk.
      /// </summary>
      /// <param name="virtualDiskId">The ID of the virtual disk for which to
      /// create a snapshot</param>
      /// <param name="name">The name to assign to the snapshot.</param>
      /// <param name="description">The description to assign to the snapshot.</param>
      /// <param name="physicalDiskId">The ID of the physical disk to allocate.</param>
      /// <returns>A <see cref="SnapshotData"/> object representing the state of the new object, after
      /// it was created.</returns>
      [OperationContract]
      [RequiredPrivileges( SnapshotPrivileges.ManageAccess )]
      SnapshotData CreateSnapshotWithPassthruDestination(
         string virtualDiskId
         , string name
         , string description
         , string physicalDiskId
      );

      /// <summary>
      /// Creates a new snapshot group with one or more child snapshots.
      /// </summary>
      /// <param name="virtualDiskGroupId">The ID of the source virtual disk group.</param>
      /// <param name="name">The name of the new snapshot group.</param>
      /// <param name="description">The description assigned to the new snapshot group.</param>
      /// <param name="destinationPoolId">The ID of the storage pool from which to allocate space.</param>
      /// <param name="type">The type of snapshots in the snapshot group.</param>
      /// <param name="duplicateDiskId">When <b>true</b>, duplicate the disk identifier of the source logical disk.</param>
      /// <param name="storageProfileId">The ID of the storage profile to apply (if not <b>null</b>).</param>
      /// <returns>A <see cref="SnapshotGroupData"/> object representing the state of the
      /// new snapshot group object, after it has been created.</returns>	
      /// <remarks>
      /// This API asynchronously returns an object whose type is derived from the <see cref="AsyncOperationData"/> type.
      /// To determine the result of the executed operation, perform the following steps:
      /// <list type="numbered">
      /// <item><description>Determine the type of <see cref="VirtualDiskRelationData"/> object returned, and cast the
      /// that value to <see cref="AsyncOperationData"/>.</description></item>
      /// <item><description>Evaluate the <see cref="AsyncOperationData.CurrentStatus"/> property to determine whether the operation has been
      /// initiated. If the value is <see cref="AsyncMessageStatus.Initiated"/>, proceed to step 3.</description></item>
      /// <item><description>Call the <see cref="AsyncOperationData.GetResultObject"/> method on the
      /// just-retrieved <see cref="AsyncOperationData"/> pointer to obtain a <see cref="SnapshotGroupData"/>
      /// object that describes the state of the snapshot group upon successful invocation of the operation.</description></item>
      /// </list>
      /// </remarks>
      [OperationContract,]
      [RequiredPrivileges( SnapshotPrivileges.ManageAccess )]
      SnapshotGroupData CreateSnapshotGroup(
         string virtualDiskGroupId
         , string name
         , string description
         , string destinationPoolId
         , SnapshotType type
         , bool duplicateDiskId
         , string storageProfileId
      );

      /// <summary>
      /// Creates a new snapshot group with one or more child snapshots.
      /// </summary>
      /// <param name="virtualDiskGroupId">The ID of the source virtual disk group.</param>
      /// <param name="name">The name of the new snapshot group.</param>
      /// <param name="description">The description assigned to the new snapshot group.</param>
      /// <param name="snapshotGroupProperties">An array of <see cref="SnapshotGroupCreationData"/> containing the properties for each snapshot to be created.</param>
      /// <param name="type">The type of the snapshot.</param>
      /// <param name="duplicateDiskId">When <b>true</b>, duplicate the disk identifier of the source logical disks.</param>
      /// <returns>A <see cref="SnapshotGroupData"/> object representing the state of the
      /// new snapshot group object, after it has been created.</returns>	
      /// <remarks>
      /// This API asynchronously returns an object whose type is derived from the <see cref="AsyncOperationData"/> type.
      /// To determine the result of the executed operation, perform the following steps:
      /// <list type="numbered">
      /// <item><description>Determine the type of <see cref="VirtualDiskRelationData"/> object returned, and cast the
      /// that value to <see cref="AsyncOperationData"/>.</description></item>
      /// <item><description>Evaluate the <see cref="AsyncOperationData.CurrentStatus"/> property to determine whether the operation has been
      /// initiated. If the value is <see cref="AsyncMessageStatus.Initiated"/>, proceed to step 3.</description></item>
      /// <item><description>Call the <see cref="AsyncOperationData.GetResultObject"/> method on the
      /// just-retrieved <see cref="AsyncOperationData"/> pointer to obtain a <see cref="SnapshotGroupData"/>
      /// object that describes the state of the snapshot group upon successful invocation of the operation.</description></item>
      /// </list>
      /// </remarks>
      [OperationContract,]
      [RequiredPrivileges(SnapshotPrivileges.ManageAccess)]
      SnapshotGroupData CreateSnapshotGroupEx(
          string virtualDiskGroupId
          , string name
          , string description
          , SnapshotGroupCreationData[] snapshotGroupProperties
          , SnapshotType type
          , bool duplicateDiskId
      );

      /// <summary>
      /// Merges changes from an existing snapshot group to a new group of base disks.
      /// </summary>
      /// <param name="id">The ID of the group of snapshots to merge.</param>
      /// <param name="virtualDiskGroupId">The ID of the existing virtual disk group to serve as the destination
      /// for the merge operation.</param>
      /// <param name="name">The new name of the snapshot group.</param>
      /// <param name="description">The new description of the snapshot group.</param>
      /// <param name="domainSettings">A <see cref="StorageDomainSettings"/> object that represents the destination storage domain settings of the resulting disk.</param>
      /// <returns>A <see cref="SnapshotGroupData"/> object representing the state of the snapshots after
      /// the merge operation has been executed.</returns>
      [OperationContract]
      [RequiredPrivileges( SnapshotPrivileges.ManageAccess )]
      SnapshotGroupData MergeSnapshotGroup(
         string id, string virtualDiskGroupId, string name, string description, StorageDomainSettings domainSettings
      );

      /// <summary>
      /// Adds one or more snapshots to a group.
      /// </summary>
      /// <param name="groupId">The ID of the snapshot group to which to add the snapshots.</param>
      /// <param name="snapshotRelationIds">An array of strings, where each string represents the ID of a snapshot
      /// to add to the group.</param>
      [OperationContract]
      [RequiredPrivileges( SnapshotPrivileges.ManageAccess )]
      void AddSnapshotsToGroup(
         string groupId
         , string[] snapshotRelationIds
      );

      /// <summary>
      /// Registers a relation between two logical disks as a snapshot.
      /// </summary>
      /// <param name="srcLogicalDisk">The ID of the logical disk that serves as the source.</param>
      /// <param name="dstLogicalDisk">The ID of the logical disk that serves as the destination.</param>
      /// <param name="type">The type of snapshot.</param>
      /// <returns>A <see cref="SnapshotData"/> object describing the state of the snapshot.</returns>
      /// <remarks>
      /// The two disks cannot be part of an existing parent-child relation prior to this operation.
      /// </remarks>
      [OperationContract]
      [RequiredPrivileges( SnapshotPrivileges.ManageAccess )]
      SnapshotData RegisterSnapshot(
         string srcLogicalDisk, string dstLogicalDisk, SnapshotType type
      );

      /// <summary>
      /// Removes one or more snapshots from a group.
      /// </summary>
      /// <param name="groupId">The ID of the snapshot group to which to add the snapshots.</param>
      /// <param name="snapshotRelationIds">An array of strings, where each string represents the ID of a snapshot
      /// to remove from the group.</param>
      [OperationContract]
      [RequiredPrivileges( SnapshotPrivileges.ModifyAccess )]
      void RemoveSnapshotsFromGroup(
         string groupId
         , string[] snapshotRelationIds
      );

      /// <summary>
      /// Deletes an existing snapshot from the system.
      /// </summary>
      /// <param name="snapshotId">The ID of the snapshot to delete.</param>
      [OperationContract,]
      [RequiredPrivileges( SnapshotPrivileges.DeleteAccess )]
      void DeleteSnapshot( string snapshotId );

      /// <summary>
      /// Splits an existing snapshot group from the system, turning the snapshot group into an independent virtual
      /// disk group, while preserving the source disk history up to the instant the split is executed.
      /// </summary>
      /// <param name="snapshotGroupId">The ID of the snapshot group to split.</param>
      /// <returns>A <see cref="VirtualDiskGroupData"/> object representing the new
      /// independent virtual disk group created from the split operation.</returns>
      [OperationContract]
      [RequiredPrivileges( SnapshotPrivileges.DeleteAccess )]
      VirtualDiskGroupData SplitSnapshotGroup( string snapshotGroupId );


      /// <summary>
      /// Converts the specified snapshot to a full, writable look-alike of its source, while preserving
      /// the source disk history up to the snapshot's restore point.
      /// </summary>
      /// <param name="snapshotId">The ID of the snapshot to convert.</param>
      /// <returns>A <see cref="SnapshotData"/> object representing the converted
      /// snapshot.</returns>
      [OperationContract]
      [RequiredPrivileges( SnapshotPrivileges.ModifyAccess )]
      SnapshotData ConvertToFullSnapshot( string snapshotId );

      /// <summary>
      /// Converts the specified snapshot group to a group of full, writable disks, while preserving the source disk history up to the snapshot's restore point.
      /// </summary>
      /// <param name="snapshotGroupId">The ID of the snapshot group to convert.</param>
      /// <returns>A <see cref="SnapshotGroupData"/> object representing the converted snapshot group.</returns>
      [OperationContract]
      [RequiredPrivileges(SnapshotPrivileges.ModifyAccess)]
      SnapshotGroupData ConvertToFullSnapshotGroup(string snapshotGroupId);

      /// <summary>
      /// Deletes the existing snapshot and creates a new snapshot with the same properties.
      /// </summary>
      /// <param name="snapshotId">The snapshot ID.</param>
      /// <returns>A <see cref="SnapshotData"/> object representing the new
      /// snapshot.</returns>
      [OperationContract]
      [RequiredPrivileges(SnapshotPrivileges.ManageAccess)]
      SnapshotData Resnap(
         string snapshotId
      );

      /// <summary>
      /// Deletes the existing snapshots in the snapshot group and creates new snapshot with the same properties.
      /// </summary>
      /// <param name="snapshotGroupId">The snapshot group ID.</param>
      /// <returns>A <see cref="SnapshotGroupData"/> object representing the new
      /// snapshot.</returns>
      [OperationContract]
      [RequiredPrivileges(SnapshotPrivileges.ManageAccess)]
      SnapshotGroupData ResnapSnapshotGroup(
         string snapshotGroupId
      );

      /// <summary>
      /// Reverts the source logical disk of the snapshot to the state preserved in the snapshot.
      /// <br/><br/>The snapshot cannot be of type NoSourceDependency.
      /// </summary>
      /// <param name="snapshotId">The snapshot ID.</param>
      /// <returns>A <see cref="SnapshotData"/> object representing the state of the snapshot object,
      /// after it has been applied.</returns>
      [OperationContract]
      [RequiredPrivileges(SnapshotPrivileges.ShadowMasterAccess)]
      SnapshotData Revert(
         string snapshotId
      );

      /// <summary>
      /// Reverts the source logical disks of the snapshot group to the state preserved in the snapshot group.
      /// <br/><br/>The snapshot group cannot be of type NoSourceDependency.
      /// </summary>
      /// <param name="snapshotGroupId">The snapshot group ID.</param>
      /// <returns>A <see cref="SnapshotGroupData"/> object representing the state of the snapshot group object,
      /// after it has been applied.</returns>
      [OperationContract]
      [RequiredPrivileges(SnapshotPrivileges.ShadowMasterAccess)]
      SnapshotGroupData RevertSnapshotGroup(
         string snapshotGroupId
      );

      /// <summary>
      /// Aborts an in-progress operation on a snapshot.
      /// </summary>
      /// <param name="snapshotId">The ID of the snapshot on which to abort the operations.</param>
      /// <returns>A <see cref="SnapshotData"/> object representing the state of the snapshot after
      /// the operation has completed.</returns>
      [OperationContract]
      [RequiredPrivileges(SnapshotPrivileges.DeleteAccess)]
      SnapshotData AbortSnapshotOperation(string snapshotId);

      /// <summary>
      /// Aborts an in-progress operation on a snapshot group.
      /// </summary>
      /// <param name="snapshotGroupId">The ID of the snapshot group on which to abort the operations.</param>
      /// <returns>A <see cref="SnapshotGroupData"/> object representing the state of the snapshot group after
      /// the operation has completed.</returns>
      [OperationContract]
      [RequiredPrivileges(SnapshotPrivileges.DeleteAccess)]
      SnapshotGroupData AbortSnapshotGroupOperation(string snapshotGroupId);

      /// <summary>
      /// Sets general properties of a snapshot.
      /// </summary>
      /// <param name="virtualDiskId">The ID of the virtual disk on which the snapshot was based.</param>
      /// <param name="alias">The alias to assign to the snapshot.</param>
      /// <param name="description">The description to assign to the snapshot.</param>
      /// <param name="writeThrough">When <b>true</b>, perform synchronous write operations to the snapshot's
      /// underlying storage.</param>
      /// <param name="storageProfileId">The ID of the storage profile to assign to the snapshot (if not <b>null</b>).</param>
      /// <param name="manualRecovery">When <b>true</b>, indicates that the snapshot should never
      /// automtically recover lost access to its underlying storage - requiring that access is manually resumed by re-enabling the snapshot</param>
      /// <param name="mirrorTrunkMappingEnabled">Enables or disables mirror trunks on the virtual disk; when set to false, the virtual disk will not be included
      /// in any mirror trunks created, regardless of policy.</param>
      /// <param name="nVMe">When <b>true</b>, the snapshot allows connections using the NVMe-FC protocol like INQUIRY commands,
      /// when false it allows standard commands like SCSI INQUIRY commands.</param>
      /// <param name="preferredServer">Gets the preferred server for the virtual disk's LUN allegiance, or a value indicating that there is no preferred server.</param>
      /// <param name="resiliencyEnabled">Whether the virtual disk has resiliency enabled or disabled.</param>
      /// <param name="encryptionEnabled">Whether the virtual disk is recommended to have at-rest encryption enabled.</param>
      /// <param name="cyberResilienceRatingEnabled">Whether the virtual disk allows Cyber Resilience Rating tagging, indicating how well protected
      /// it is from cyber attacks; whether the virtual disk allows to automatically inherit the parent disk's CRR tag.</param>
      /// <returns>A <see cref="VirtualDiskData"/> object representing the snapshot after
      /// the operation has completed.</returns>
      [OperationContract]
      [RequiredPrivileges( SnapshotPrivileges.ModifyAccess )]
      VirtualDiskData SetSnapshotProperties(
         string virtualDiskId, string alias, string description,
         bool writeThrough, string storageProfileId, bool manualRecovery, bool mirrorTrunkMappingEnabled, bool nVMe, string preferredServer, bool? resiliencyEnabled, bool encryptionEnabled, bool cyberResilienceRatingEnabled
      );

      /// <summary>
      /// Get snapshot group creation properties for all disks in a disk group.
      /// </summary>
      /// <param name="virtualDiskGroupId">The ID of the source virtual disk group.</param>
      /// <returns>A <see cref="SnapshotGroupCreationData"/>[] of objects, each representing the snapshot creation jobs for a given disk.</returns>
      [OperationContract]
      [RequiredPrivileges(GeneralPrivileges.ReadOnlyAccess)]
      SnapshotGroupCreationData[] GetSnapshotGroupCreationProperties(string virtualDiskGroupId);
   }

   /// <summary>
   /// Defines the callback interface for the snapshot service.
   /// </summary>
   [ServiceContract()]
   public interface ISnapshotServiceCallback
   {
      /// <summary>
      /// Notifies the client of the addition of a new snapshot to the system.
      /// </summary>
      /// <param name="snapshot">The snapshot data for the new snapshot.</param>
      [OperationContract( IsOneWay = true )]
      [CallbackOperationIntroducedOnDate( "2000-01-01" )]
      void SnapshotAdded( SnapshotData snapshot );

      /// <summary>
      /// Notifies the client of the removal of a snapshot from the system.
      /// </summary>
      /// <param name="snapshotId">The ID of the removed snapshot.</param>
      [OperationContract( IsOneWay = true )]
      [CallbackOperationIntroducedOnDate( "2000-01-01" )]
      void SnapshotRemoved( string snapshotId );

      /// <summary>
      /// Notifies the client of changes to a snapshot.
      /// </summary>
      /// <param name="snapshot">The new data for the changed snapshot.</param>
      /// <remarks>
      /// The data for the changed snapshot contains all information about the snapshot &#8212; even unchanged data.
      ///	</remarks>
      [OperationContract( IsOneWay = true )]
      [CallbackOperationIntroducedOnDate( "2000-01-01" )]
      void SnapshotChanged( SnapshotData snapshot );

      /// <summary>
      /// Notifies the client of changes to a snapshot group.
      /// </summary>
      /// <param name="snapshotGroup">The new data for the changed snapshot group.</param>
      /// <remarks>
      /// The data for the changed snapshot group contains all information about the snapshot group &#8212; even unchanged data.
      ///	</remarks>
      [OperationContract( IsOneWay = true )]
      [CallbackOperationIntroducedOnDate( "2000-01-01" )]
      void SnapshotGroupChanged( SnapshotGroupData snapshotGroup );
   }
}
