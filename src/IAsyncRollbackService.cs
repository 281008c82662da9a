using System;
using System.ServiceModel;

namespace EvveVex.Executive
{
	/// <summary>
	/// Definition of small volume rollback services for the client.
	/// </summary>
	[ ServiceContract( Name = "IStorageServices", CallbackContract = typeof( EvveVex.Executive.IRollbackServiceCallback ) ) ]
	[ StandardFaults ]
	public interface IAsyncRollbackService
	{
		/// <summary>
		/// <para>Obtains the list of large volume rollback instances.</para>
		/// </summary>
		[ OperationContract(AsyncPattern = true) ]
		IAsyncResult BeginGetRollbacks( AsyncCallback callback, object asyncState );

		/// <summary>
		/// The summary says small volume but every operation works on large volume rollbacks.
		/// </summary>
		RollbackData[] EndGetRollbacks(IAsyncResult result);

		/// <summary>
		/// <para>Creates new large volume rollback for the specified large volume.</para>
		/// </summary>
		/// <param name="sourceLogicalDiskId">
		/// <para>Specify source large volume logical disk identifier to be rolled back.</para>
		/// </param>
		/// <param name="destinationBaseDiskId">
		/// <para>Specify data destination virtual disk id to keep changes preserved after the restore point creation time. </para>
		/// <para>Alternatively specify logical disk id, that can be used to create rollback.</para>
		/// </param>
		/// <param name="restorePoint">
		/// <para>Specify restore point value.</para>
		/// </param>
		[ OperationContract(AsyncPattern = true) ]
		IAsyncResult BeginCreateRollback( string sourceLogicalDiskId, string destinationBaseDiskId, DateTime restorePoint, bool autoExpire, AsyncCallback callback, object asyncState );

		/// <summary>
		/// The destination may be a virtual disk id or a logical disk id; autoExpire controls
		/// removal with the source log.
		/// </summary>
		RollbackData EndCreateRollback(IAsyncResult result);

		/// <summary>
		/// <para>Creates new large volume rollback and destination for it for the specified large volume.</para>
		/// </summary>
		/// <param name="name">
		/// <para>Destination virtual disk user friendly name. </para>
		/// </param>
		/// <param name="profileId">
		/// <para>Profile id. If <b>null</b> specified default profile will be used.</para>
		/// </param>
		/// <param name="restorePoint">
		/// <para>Specify restore point value.</para>
		/// </param>
		/// <param name="sourceVirtualDiskId">
		/// <para>Specify source virtual disk id. </para>
		/// <para>Alternatively specify logical disk id, which will be used to created rollback and destination.</para>
		/// </param>
		[ OperationContract(AsyncPattern = true) ]
		IAsyncResult BeginCreateRollbackAndDestination(string name, string description, string profileId, string poolId, DateTime restorePoint, bool autoExpire, bool duplicateDiskId, string sourceVirtualDiskId, string[] assignToUsers, bool compressionEnabled, AsyncCallback callback, object asyncState);

		/// <summary>
		/// Creates the destination disk as well; a null profileId selects the default profile and
		/// assignToUsers lists users given the new disk.
		/// </summary>
		RollbackData EndCreateRollbackAndDestination( IAsyncResult result );


		/// <summary>
		/// <para>Creates new large volume rollback for the specified large volume with no destination for it.</para>
		/// </summary>
		/// <param name="sourceLogicalDiskId">
		/// <para>Specify source large volume logical disk identifier to be rolled back.</para>
		/// </param>
		/// <param name="destinationBaseDiskId">
		/// <para>Specify data destination logical disk id to keep changes preserved after the restore point creation time. </para>
		/// <para>Alternatively specify virtual disk id, which will be used to create rollback marker.</para>
		/// </param>
		[ OperationContract(AsyncPattern = true) ]
		IAsyncResult BeginCreateRollbackMarker( string sourceLogicalDiskId, string destinationBaseDiskId, bool autoExpire, AsyncCallback callback, object asyncState );

		/// <summary>
		/// No restore point is taken, so the marker is placed at the time of the call.
		/// </summary>
		RollbackData EndCreateRollbackMarker( IAsyncResult result );


		/// <summary>
		/// <para>Merges batch of large volume rollbacks into storage destination virtual disk.</para>
		/// </summary>
		/// <param name="sourceLogicalDiskId">
		/// <para>Specify source large volume logical disk identifier to be rolled back.</para>
		/// </param>
		/// <param name="destinationBaseDiskId">
		/// <para>Specify virtual disk id to merge changes to after the restore point creation time. </para>
		/// <para>Alternatively specify logical disk id, that can be used to create rollback.</para>
		/// </param>
		/// <param name="restorePoint">
		/// <para>Specify restore point value.</para>
		/// </param>
		[ OperationContract(AsyncPattern = true) ]
		IAsyncResult BeginMergeRollback( string sourceLogicalDiskId, string destinationBaseDiskId, DateTime restorePoint, bool autoExpire, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Changes after the restore point are merged into the given destination disk.
		/// </summary>
		RollbackData EndMergeRollback( IAsyncResult result );


		/// <summary>
		/// <para>Deletes large volume rollback.</para>
		/// </summary>
		/// <param name="rollbackId">
		/// <para>Id of rollback to delete.</para>
		/// </param>
		[ OperationContract(AsyncPattern = true) ]
		IAsyncResult BeginDeleteRollback( string rollbackId, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Returns nothing; removal is seen through the rollback callback or a fresh list.
		/// </summary>
		void EndDeleteRollback( IAsyncResult result );

		/// <summary>
		/// <para>Splits off rollback from the source large volume disk.</para>
		/// </summary>
		/// <param name="rollbackId">
		/// <para>Id of large volume rollback to split off.</para>
		/// </param>
		[ OperationContract(AsyncPattern = true) ]
		IAsyncResult BeginSplitRollback( string rollbackId, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Splitting returns the rollback as an independent virtual disk.
		/// </summary>
		VirtualDiskData EndSplitRollback(IAsyncResult result);


		/// <summary>
		/// <para>Initiates merge of large volume rollback.</para>
		/// </summary>
		/// <param name="rollbackId">
		/// <para>Id of large volume rollback to revert.</para>
		/// </param>
		[ OperationContract(AsyncPattern = true) ]
		IAsyncResult BeginRevertRollback( string rollbackId, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Revert is a merge back of the rollback; the updated rollback data is returned.
		/// </summary>
		RollbackData EndRevertRollback(IAsyncResult result);


		/// <summary>
		/// <para>Splits off rollback group from the source large volume disk group.</para>
		/// </summary>
		/// <param name="rollbackGroupId">
		/// <para>Id of large volume rollback group to split off.</para>
		/// </param>
		[ OperationContract(AsyncPattern = true) ]
		IAsyncResult BeginSplitRollbackGroup( string rollbackGroupId, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Group split returns a virtual disk group, the group form of BeginSplitRollback.
		/// </summary>
		VirtualDiskGroupData EndSplitRollbackGroup(IAsyncResult result);


		/// <summary>
		/// <para>Initiates merge of large volume rollback group.</para>
		/// </summary>
		/// <param name="rollbackGroupId">
		/// <para>Id of large volume rollback group to revert.</para>
		/// </param>
		[ OperationContract(AsyncPattern = true) ]
		IAsyncResult BeginRevertRollbackGroup( string rollbackGroupId, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Group revert acts on every rollback in the group together.
		/// </summary>
		RollbackGroupData EndRevertRollbackGroup(IAsyncResult result);

		/// <summary>
		/// <para>Creates large volume rollbacks for the specified virtual disk group.</para>
		/// </summary>
		/// <param name="virtualDiskGroupId">
		/// <para>Id of the source virtual disk group to create rollback on.</para>
		/// </param>
		/// <param name="name">
		/// <para>Name of newly created restore point group.</para>
		/// </param>
		/// <param name="description">
		/// <para>Description.</para>
		/// </param>
		/// <param name="destinationPoolId">
		/// <para>Id of storage pool to make rollback destinations in the absence of destination.</para>
		/// </param>
		/// <param name="restorePoint">
		/// <para>Specify exact point of time to create rollbacks.</para>
		/// </param>
		/// <param name="autoExpire">
		/// <para>Specify whether to remove the rollback when group is deleted, or left it when the server log is purged.</para>
		/// </param>
		/// <param name="duplicateDiskId">
		/// <para>If <b>true</b> the rollback will be made with the same soft id as the source disk</para>
		/// </param>
		/// <param name="storageProfileId">
		/// <para>Id of storage profile to re-apply after snapshot creation.</para>
		/// </param>
		[ OperationContract(AsyncPattern = true) ]
		IAsyncResult BeginCreateRollbackGroup(string virtualDiskGroupId, string name, string description, string destinationPoolId, DateTime restorePoint, bool autoExpire, bool duplicateDiskId, string storageProfileId, bool compressionEnabled, AsyncCallback callback, object asyncState );

		/// <summary>
		/// One restore point is used for all disks so the group stays consistent; destinations go
		/// to destinationPoolId when none exist.
		/// </summary>
		RollbackGroupData EndCreateRollbackGroup( IAsyncResult result );




		/// <summary>
		/// <para>Merges rollbacks from rollback group into big volume destination disk group.</para>
		/// </summary>
		/// <param name="virtualDiskGroupId">
		/// <para>Id of the source virtual disk group.</para>
		/// </param>
		/// <param name="id">
		/// <para>Specify group id of rollback group to merge.</para>
		/// </param>
		/// <param name="name">
		/// <para>Specify destination group name.</para>
		/// </param>
		/// <param name="description">
		/// <para>Specify destination group user friendly name.</para>
		/// </param>
		/// <param name="domainSettings">
		/// <para>Specify destination group storage domain settings.</para>
		/// </param>
		[ OperationContract(AsyncPattern = true) ]
		IAsyncResult BeginMergeRollbackGroup(string id, string virtualDiskGroupId, string name, string description, StorageDomainSettings domainSettings, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Note id comes before virtualDiskGroupId in the signature while the docs list them the
		/// other way; callers must pass them in signature order.
		/// </summary>
		RollbackGroupData EndMergeRollbackGroup( IAsyncResult result );

		/// <summary>
		/// <para>Adds rollbacks to existing rollback group.</para>
		/// </summary>
		/// <param name="groupId">
		/// <para>Specify group id of rollback group to add rollbacks to.</para>
		/// </param>
		/// <param name="rollbackIds">
		/// <para>Specify list of rollback ids to add to this group.</para>
		/// </param>
		[ OperationContract(AsyncPattern = true) ]
		IAsyncResult BeginAddRollbacksToGroup(string groupId, string[] rollbackIds, AsyncCallback callback, object asyncState );

		/// <summary>
		/// The group must already exist; this call does not create it.
		/// </summary>
		void EndAddRollbacksToGroup( IAsyncResult result );

		/// <summary>
		/// <para>Removes rollbacks from existing rollback group.</para>
		/// </summary>
		/// <param name="groupId">
		/// <para>Specify group id of rollback group to remove rollbacks from.</para>
		/// </param>
		/// <param name="rollbackRelationIds">
		/// <para>Specify list of rollback ids to remove from this group.</para>
		/// </param>
		[ OperationContract(AsyncPattern = true) ]
		IAsyncResult BeginRemoveRollbacksFromGroup(string groupId, string[] rollbackRelationIds, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Takes rollback relation ids rather than the rollback ids that BeginAddRollbacksToGroup
		/// takes.
		/// </summary>
		void EndRemoveRollbacksFromGroup( IAsyncResult result );

		/// <summary>
		/// Arguments are positional, so the order of the many bools must match exactly;
		/// resiliencyEnabled is nullable to leave that setting as is.
		/// </summary>
		[OperationContract(AsyncPattern=true)]
		IAsyncResult BeginSetRollbackProperties(string virtualDiskId, string alias,
		                                        string description, bool writeThrough, string storageProfileId,
		                                        bool manualRecovery, bool mirrorTrunkMappingEnabled, bool nVMe, string preferredServer, bool? resiliencyEnabled, bool encryptionEnabled, bool cyberResilienceRatingEnabled, AsyncCallback callback, object state);
		/// <summary>
		/// Returns the rollback's virtual disk after the properties are applied.
		/// </summary>
		VirtualDiskData EndSetRollbackProperties(IAsyncResult result);
	}
}
