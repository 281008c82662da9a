using System;
using System.ServiceModel;

namespace EvveVex.Executive
{
   /// <summary>
   /// Defines the operational contract for rollback-related services.
   /// </summary>
   [ServiceContract(Name = "IStorageServices"
      , CallbackContract = typeof(IRollbackServiceCallback)
   )]
   [StandardFaults]
   public interface IRollbackService
   {
      /// <summary>
      /// Returns an array of rollbacks that exist on the system.
      /// </summary>
      /// <returns>An array <see cref="RollbackData"/> objects.</returns>
      [OperationContract]
      [PerformUnlocked]
      [LogOperation(Enabled = false)]
      [RequiredPrivileges(GeneralPrivileges.ReadOnlyAccess)]
      RollbackData[] GetRollbacks();

      /// <summary>
      /// Creates a new rollback for an existing logical disk.
      /// </summary>
      /// <param name="sourceLogicalDiskId">The ID of the logical disk for which a rollback
      /// will be created.</param>
      /// <param name="destinationBaseDiskId">The ID of the virtual disk to serve as the destination
      /// basis to be used to create the rollback.</param>
      /// <param name="restorePoint">A date and time representing the restore point to be associated with the rollback.</param>
      /// <param name="autoExpire">Expires the rollback after an indeterminate duration.</param>
      /// <returns>A <see cref="RollbackData"/> object representing the state of the new rollback object,
      /// after it has been created.</returns>
      /// <remarks>
      /// The destination base virtual disk specified must hold only unwritten data (<b>i.e.</b>, be in the
      /// <see cref="VirtualDiskState.InPool"/> state, so as to avoid conflicts. It must also not be in any other
      /// relation.
      /// </remarks>
      [OperationContract]
      [RequiredPrivileges(RollbackPrivileges.ManageAccess)]
      RollbackData CreateRollback(string sourceLogicalDiskId, string destinationBaseDiskId, DateTime restorePoint, bool autoExpire);

      /// <summary>
      /// Creates a new rollback for an existing logical disk, and a storage pool.
      /// </summary>
      /// <param name="name">The name of the rollback to create.</param>
      /// <param name="description">The description of the rollback to create.</param>
      /// <param name="profileId">The ID of the storage profile to assign to the new virtual disk.</param>
      /// <param name="poolId">The ID of the storage pool from which to allocate space.</param>
      /// <param name="restorePoint">A timestamp representing the restore point to be associated with the rollback.</param>
      /// <param name="autoExpire">Expires the rollback after an indeterminate duration.</param>
      /// <param name="duplicateDiskId">When <b>true</b>, allocate a logical unit number that duplicates the disk identifier of the source logical disk. This enables identification of
      /// the snapshot as a replication image of the source disk on a host side. For example, this is useful when replicating back to the same host.</param>
      /// <param name="sourceVirtualDiskId">The ID of the virtual disk from which to duplicate the disk identifier when the <paramref name="duplicateDiskId "/> parameter is <b>true</b>.</param>
      /// <param name="assignToUsers">An array of initiator user IDs to be assigned rights to the new logical unit.</param>
      /// <param name="compressionEnabled">If <b>true</b>, compression is enabled on the virtual disk, otherwise the
      /// <b>false</b>, the value of the thin provisioning storage source is used (if the tier supports compression).
      /// </param>
      /// <returns>A <see cref="RollbackData"/> object representing the state of the new rollback object,
      /// after it has been created.</returns>
      /// <remarks>
      /// <para>
      /// The destination base virtual disk specified must hold only unwritten data (<b>i.e.</b>, be in the
      /// <see cref="VirtualDiskState.InPool"/> state, so as to avoid conflicts. It must also not be in any other
      /// relation.
      /// </para>
      /// <para>
      /// This API asynchronously returns an object whose type is derived from the <see cref="AsyncOperationData"/> type.
      /// To determine the result of the executed operation, perform the following steps:
      /// <list type="numbered">
      /// <item><description>Determine the type of <see cref="VirtualDiskRelationData"/> object returned, and cast the
      /// that value to <see cref="AsyncOperationData"/>.</description></item>
      /// <item><description>Evaluate the <see cref="AsyncOperationData.CurrentStatus"/> property to determine whether the operation has been
      /// initiated. If the value is <see cref="AsyncMessageStatus.Initiated"/>, proceed to step 3.</description></item>
      /// <item><description>Call the <see cref="AsyncOperationData.GetResultObject"/> method on the
      /// just-retrieved <see cref="AsyncOperationData"/> pointer to obtain a <see cref="RollbackData"/>
      /// object that describes the state of the rollback upon successful invocation of the operation.</description></item>
      /// </list>
      /// </para>
      /// </remarks>
      [OperationContract]
      [RequiredPrivileges(RollbackPrivileges.ManageAccess)]
      RollbackData CreateRollbackAndDestination(string name, string description, string profileId, string poolId, DateTime restorePoint,
         bool autoExpire, bool duplicateDiskId, string sourceVirtualDiskId, string[] assignToUsers, bool compressionEnabled);

      /// <summary>
      /// Creates a new rollback marker for an existing logical disk.
      /// </summary>
      /// <param name="sourceLogicalDiskId">The ID of the logical disk for which a rollback
      /// will be created.</param>
      /// <param name="destinationBaseDiskId">The ID of the virtual disk to serve as the destination
      /// basis to be used to create the rollback.</param>
      /// <param name="autoExpire">Expires the rollback after an indeterminate duration.</param>
      /// <returns>A <see cref="RollbackData"/> object representing the state of the new rollback marker object,
      /// after it has been created.</returns>
      /// <remarks>
      /// The destination base virtual disk specified must hold only unwritten data (<b>i.e.</b>, be in the
      /// <see cref="VirtualDiskState.InPool"/> state, so as to avoid conflicts. It must also not be in any other
      /// relation.
      /// </remarks>
      [OperationContract]
      [RequiredPrivileges(RollbackPrivileges.ManageAccess)]
      RollbackData CreateRollbackMarker(string sourceLogicalDiskId, string destinationBaseDiskId, bool autoExpire);

      /// <summary>
      /// Merges changes from a rollback into its base disk.
      /// </summary>
      /// <param name="sourceLogicalDiskId">The ID of the logical disk of the rollback to merge.</param>
      /// <param name="destinationBaseDiskId">The ID of the base disk to serve as the destination
      /// for the merge operation.</param>
      /// <param name="restorePoint">A date and time representing the restore point to which the rollback will be merged.</param>
      /// <param name="autoExpire">Expires the rollback after an indeterminate duration following the merge operation.</param>
      /// <returns>A <see cref="RollbackData"/> object representing the state of the new rollback object,
      /// after it has been merged.</returns>
      /// <remarks>
      /// The changes merged from the rollback will either consume source virtual storage already allocated on the
      /// system, or will consume new source virtual storage on the system to the extent necessary.
      /// </remarks>
      [OperationContract]
      [RequiredPrivileges(RollbackPrivileges.ManageAccess)]
      RollbackData MergeRollback(string sourceLogicalDiskId, string destinationBaseDiskId, DateTime restorePoint, bool autoExpire);

      /// <summary>
      /// Deletes an existing rollback from the system.
      /// </summary>
      /// <param name="rollbackId">The ID of the rollback to delete.</param>
      [OperationContract]
      [RequiredPrivileges(RollbackPrivileges.DeleteAccess)]
      void DeleteRollback(string rollbackId);

      /// <summary>
      /// Splits an existing rollback from the system, turning the rollback into an independent virtual disk, while
      /// preserving the source disk history up to the point of the split.
      /// </summary>
      /// <param name="rollbackId">The ID of the rollback to split.</param>
      /// <returns>A <see cref="VirtualDiskData"/> object representing the new independent virtual
      /// disk created from the split operation.</returns>
      [OperationContract]
      [RequiredPrivileges(RollbackPrivileges.SplitAccess)]
      VirtualDiskData SplitRollback(string rollbackId);

      /// <summary>
      /// Reverts the source logical disk to the state preserved in the rollback.
      /// </summary>
      /// <param name="rollbackId">The ID of the rollback to apply.</param>
      /// <returns>A <see cref="RollbackData"/> object representing the state of the rollback object,
      /// after it has been applied.</returns>
      [OperationContract]
      [RequiredPrivileges(RollbackPrivileges.ModifyAccess)]
      RollbackData RevertRollback(string rollbackId);

      /// <summary>
      /// Splits an existing rollback group from the system, turning the rollback group into an independent virtual disk group, while
      /// preserving the source disk history up to the point of the split.
      /// </summary>
      /// <param name="rollbackGroupId">The ID of the rollback group to split.</param>
      /// <returns>A <see cref="VirtualDiskGroupData"/> object representing the new independent virtual
      /// disk group created from the split operation.</returns>
      [OperationContract]
      [RequiredPrivileges(RollbackPrivileges.SplitAccess)]
      VirtualDiskGroupData SplitRollbackGroup(string rollbackGroupId);

      /// <summary>
      /// Reverts the source logical disk to the state preserved in the rollback group.
      /// </summary>
      /// <param name="rollbackGroupId">The ID of the rollback group to apply.</param>
      /// <returns>A <see cref="RollbackGroupData"/> object representing the state of the rollback group object,
      /// after it has been applied.</returns>
      [OperationContract]
      [RequiredPrivileges(RollbackPrivileges.ModifyAccess)]
      RollbackGroupData RevertRollbackGroup(string rollbackGroupId);

      /// <summary>
      /// Creates a new rollback group with one or more child rollbacks.
      /// </summary>
      /// <param name="virtualDiskGroupId">The ID of the source virtual disk group.</param>
      /// <param name="name">The name of the new snapshot group.</param>
      /// <param name="description">The description assigned to the new snapshot group.</param>
      /// <param name="destinationPoolId">The ID of the storage pool from which to allocate space.</param>
      /// <param name="restorePoint">A date and time representing the restore point to be associated with the rollback.</param>
      /// <param name="autoExpire">Expires the rollback after an indeterminate duration.</param>
      /// <param name="duplicateDiskId">When <b>true</b>, duplicate the disk identifier of the source logical disk.</param>
      /// <param name="storageProfileId">The ID of the storage profile to apply (if not <b>null</b>).</param>
      /// <param name="compressionEnabled">If <b>true</b>, compression is enabled on the virtual disk, otherwise the
      /// <b>false</b>, the value of the thin provisioning storage source is used (if the tier supports compression).
      /// </param>
      /// <returns>A <see cref="RollbackGroupData"/> object representing the state of the new rollback object,
      /// after it has been created.</returns>	
      [OperationContract]
      [RequiredPrivileges(RollbackPrivileges.ManageAccess)]
      RollbackGroupData CreateRollbackGroup(string virtualDiskGroupId, string name, string description, string destinationPoolId, DateTime restorePoint, bool autoExpire, bool duplicateDiskId, string storageProfileId, bool compressionEnabled);

      /// <summary>
      /// Merges changes from an existing rollback group into its base group.
      /// </summary>
      /// <param name="id">The ID of the rollback group.</param>
      /// <param name="virtualDiskGroupId">The ID of the existing snapshot group to serve as the base
      /// for the rollback group.</param>
      /// <param name="name">The new name of the snapshot group.</param>
      /// <param name="description">The new description to assign to the snapshot group.</param>
      /// <param name="domainSettings">A <see cref="StorageDomainSettings"/> object that represents the destination storage domain settings of the resulting disk.</param>
      /// <returns>A <see cref="RollbackGroupData"/> object representing the state of the rollback object,
      /// after it has been merged.</returns>
      [OperationContract]
      [RequiredPrivileges(RollbackPrivileges.ManageAccess)]
      RollbackGroupData MergeRollbackGroup(string id, string virtualDiskGroupId, string name, string description, StorageDomainSettings domainSettings);

      /// <summary>
      /// Adds one or more rollbacks to a rollback group.
      /// </summary>
      /// <param name="groupId">The ID of the rollback group to which to add the rollbacks.</param>
      /// <param name="rollbackIds">An array of strings, where each string represents the ID of a rollback
      /// to add to the group.</param>
      [OperationContract]
      [RequiredPrivileges(RollbackPrivileges.ManageAccess)]
      void AddRollbacksToGroup(string groupId, string[] rollbackIds);

      /// <summary>
      /// Removes one or more rollbacks from a rollback group.
      /// </summary>
      /// <param name="groupId">The ID of the rollback group to which to add the rollbacks.</param>
      /// <param name="rollbackRelationIds">An array of strings, where each string represents the ID of a rollback relation
      /// to remove from the group.</param>
      [OperationContract]
      [RequiredPrivileges(RollbackPrivileges.DeleteAccess)]
      void RemoveRollbacksFromGroup(string groupId, string[] rollbackRelationIds);

      /// <summary>
      /// Sets general properties of a rollback.
      /// </summary>
      /// <param name="virtualDiskId">The ID of the virtual disk on which the rollback was based.</param>
      /// <param name="alias">The alias to assign to the rollback.</param>
      /// <param name="description">The description to assign to the rollback.</param>
      /// <param name="writeThrough">When <b>true</b>, perform synchronous write operations to the rollback's
      /// underlying storage.</param>
      /// <param name="storageProfileId">The ID of the storage profile to assign to the rollback (if not <b>null</b>).</param>
      /// <param name="manualRecovery">When <b>true</b>, indicates that the rollback should never
      /// automtically recover lost access to its underlying storage - requiring that access is manually resumed by re-enabling the rollback</param>
      /// <param name="mirrorTrunkMappingEnabled">Enables or disables mirror trunks on the virtual disk; when set to false, the virtual disk will not be included
      /// in any mirror trunks created, regardless of policy.</param>
      /// <param name="nVMe">When <b>true</b>, the rollback allows connections using the NVMe-FC protocol like INQUIRY commands,
      /// when false it allows standard commands like SCSI INQUIRY commands.</param>
      /// <param name="preferredServer">Gets the preferred server for the virtual disk's LUN allegiance, or a value indicating that there is no preferred server.</param>
      /// <param name="resiliencyEnabled">Whether the virtual disk has resiliency enabled or disabled.</param>
      /// <param name="encryptionEnabled">Whether the virtual disk is recommended to have at-rest encryption enabled.</param>
      /// <param name="cyberResilienceRatingEnabled">Whether the virtual disk allows Cyber Resilience Rating tagging, indicating how well protected
      /// it is from cyber attacks; whether the virtual disk allows to automatically inherit the parent disk's CRR tag.</param>
      /// <returns>A <see cref="VirtualDiskData"/> object representing the rollback after
      /// the operation has completed.</returns>
      [OperationContract]
      [RequiredPrivileges(RollbackPrivileges.ReconfigureAccess)]
      VirtualDiskData SetRollbackProperties(string virtualDiskId, string alias, string description,
         bool writeThrough, string storageProfileId, bool manualRecovery, bool mirrorTrunkMappingEnabled, bool nVMe, string preferredServer, bool? resiliencyEnabled, bool encryptionEnabled, bool cyberResilienceRatingEnabled);
   }

   /// <summary>
   /// Defines the callback interface for the rollback service.
   /// </summary>
   [ServiceContract()]
   public interface IRollbackServiceCallback
   {
      /// <summary>
      /// Notifies the client of the addition of a new rollback to the system.
      /// </summary>
      /// <param name="rollback">The rollback data for the new rollback.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void RollbackAdded(RollbackData rollback);

      /// <summary>
      /// Notifies the client of the removal of a rollback from the system.
      /// </summary>
      /// <param name="rollbackId">The ID of the removed rollback.</param>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void RollbackRemoved(string rollbackId);

      /// <summary>
      /// Notifies the client of changes to a rollback.
      /// </summary>
      /// <param name="rollback">The new data for the changed rollback.</param>
      /// <remarks>
      /// The data for the changed rollback contains all information about the rollback — even unchanged data.
      ///	</remarks>
      [OperationContract(IsOneWay = true)]
      [CallbackOperationIntroducedOnDate("2000-01-01")]
      void RollbackChanged(RollbackData rollback);
   }
}
