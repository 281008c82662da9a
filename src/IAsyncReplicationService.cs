using System;
using System.ServiceModel;

namespace EvveVex.Executive {

	/// <summary>
	/// <para>Defines callback contract for the asynchronous replications subsystem.</para>
	/// </summary>
	[ ServiceContract ]
	public interface IAsyncReplicationServiceCallback
	{
		/// <summary>
		/// <para>Called by server when new replication have been added to the system.</para>
		/// </summary>
		/// <param name="replication">
		/// <para>Newly added replication.</para>
		/// </param>
		[ OperationContract(IsOneWay = true) ]
		[CallbackOperationIntroducedOnDate("2000-01-01")]
		void ReplicationAdded( AsyncReplicationData replication );


		/// <summary>
		/// <para>Called by server when replications have been removed from the system.</para>
		/// </summary>
		/// <param name="replicationId">
		/// <para>Removed replication identifier.</para>
		/// </param>
		[ OperationContract(IsOneWay = true) ]
		[CallbackOperationIntroducedOnDate("2000-01-01")]
		void ReplicationRemoved( string replicationId );


		/// <summary>
		/// <para>Called by server when any replication properties have changed.</para>
		/// </summary>
		/// <param name="replication">
		/// <para>Replication that changed.</para>
		/// </param>
		[ OperationContract(IsOneWay = true) ]
		[CallbackOperationIntroducedOnDate("2000-01-01")]
		void ReplicationChanged( AsyncReplicationData replication );

		/// <summary>
		/// <para>Called by source master node to request checksum transfer on offline source replication with reserved logical disk id bits.</para>
		/// </summary>
		/// <param name="replication">
		/// <para>Specifies replication request to calculate checksum for and transmit.</para>
		/// </param>
		[ OperationContract(IsOneWay = true) ]
		[CallbackOperationIntroducedOnDate("2000-01-01")]
		void ChecksumTransferRequested( AsyncReplicationData replication );
	}

	/// <summary>
	/// <para>Definition of EvveVex asynchronous replication services for the client.</para>
	/// </summary>
	[ ServiceContract( Name = "IStorageServices", CallbackContract = typeof( EvveVex.Executive.IAsyncReplicationServiceCallback ) ) ]
	[ StandardFaults ]
	public interface IAsyncReplicationService
	{
		/// <summary>
		/// <para>Obtains a list of asynchronous replication objects.</para>
		/// </summary>
		[ OperationContract ]
		[ PerformUnlocked ]
		[LogOperation(Enabled=false)]
		[RequiredPrivileges(GeneralPrivileges.View)]
		AsyncReplicationData[] GetAsyncReplications( );

		/// <summary>
		/// <para>Begins new asynchronous replication.</para>
		/// </summary>
		/// <param name="firstServerEndpoint">
		/// <para>Specify the first server endpoint description.</para>
		/// </param>
		/// <param name="secondServerEndpoint">
		/// <para>Specify the second server endpoint description.</para>
		/// </param>
		[ OperationContract(AsyncPattern = true) ]
		[RequiredPrivileges( ReplicationPrivileges.Setup)]
		IAsyncResult BeginCreateAsyncReplication( ReplicationEndpoint firstServerEndpoint, ReplicationEndpoint secondServerEndpoint, bool offlineInit, bool duplicateDiskId, AsyncCallback callback, object asyncState );

		/// <summary>
		/// The two bools shape the replication: offlineInit starts it for offline initialization
		/// and duplicateDiskId reuses the disk id on the second side.
		/// </summary>
		AsyncReplicationData EndCreateAsyncReplication( IAsyncResult result );


		/// <summary>
		/// <para>Begins deleting asynchronous replication object.</para>
		/// </summary>
		/// <param name="replicationId">
		/// <para>Specify the identifier of asynchronous replication object to delete.</para>
		/// </param>
		/// <param name="force">
		/// <para>Use this option with extereme caution. If set to true, all associated replication work plans will be aborted, and associated logical disk will be destroyed..</para>
		/// </param>
		[ OperationContract(AsyncPattern = true) ]
		[RequiredPrivileges( ReplicationPrivileges.ForceDelete)]
		IAsyncResult BeginDeleteAsyncReplication( string replicationId, bool force, AsyncCallback callback, object asyncState );

		/// <summary>
		/// With force true, work plans are aborted and the logical disk is destroyed, which is why
		/// this call needs ForceDelete.
		/// </summary>
		void EndDeleteAsyncReplication( IAsyncResult result );


		/// <summary>
		/// <para>Initiates forced reverse of the replication.</para>
		/// </summary>
		/// <param name="replicationId">
		/// <para>Identifier of async replication object.</para>
		/// </param>
		[ OperationContract(AsyncPattern = true) ]
		[RequiredPrivileges(ReplicationPrivileges.FailOver)]
		IAsyncResult BeginReverseAsyncReplication( string replicationId, AsyncCallback callback, object asyncState );

		/// <summary>
		/// The reverse is forced; completion gives no data, so state must be read back or awaited
		/// through ReplicationChanged.
		/// </summary>
		void EndReverseAsyncReplication( IAsyncResult result );


		/// <summary>
		/// <para>Forcibly activate asynchronous replication session on the device regardless its current state.</para>
		/// </summary>
		/// <param name="replicationId">
		/// <para>Identifier of async replication object.</para>
		/// </param>
		/// <remarks>
		/// <para>This method may be useful when device handling replications never got notification of other side EvveVex Server State change, and replication is stuck on 'EmitingMetadata' state for example.</para>
		/// <para><strong>Be advised to use this method only in extreme cases!</strong></para>
		/// </remarks>
		[ OperationContract ]
		[RequiredPrivileges(ReplicationPrivileges.FailOver)]
		AsyncReplicationData ForceActivateAsyncReplication( string replicationId );


		/// <summary>
		/// <para>Attempts to cancel deactivation process for this replication and return it back to Active state.</para>
		/// </summary>
		/// <param name="replicationId">
		/// <para>Identifier of async replication object.</para>
		/// </param>
		[ OperationContract ]
		[RequiredPrivileges(ReplicationPrivileges.FailOver)]
		AsyncReplicationData CancelDeactivateAsyncReplication( string replicationId );


		/// <summary>
		/// <para>Attempts to cancel deletion process for this replication and return it back to Active state.</para>
		/// </summary>
		/// <param name="replicationId">
		/// <para>Identifier of async replication object.</para>
		/// </param>
		[ OperationContract ]
		[RequiredPrivileges(ReplicationPrivileges.ForceDelete)]
		AsyncReplicationData CancelDeleteAsyncReplication( string replicationId );


		/// <summary>
		/// <para>Pause or resumes asynchronous replication for the specified object.</para>
		/// </summary>
		/// <param name="replicationId">
		/// <para>Specify the identifier of asynchronous replication object to pause or resume.</para>
		/// </param>
		/// <param name="paused">
		/// <para>If set to <b>true</b> pauses async replication for the specified object. If set to <b>false</b> resumes async replication for the specified object.</para>
		/// </param>
		[ OperationContract ]
		[RequiredPrivileges(ReplicationPrivileges.PauseResume)]
		AsyncReplicationData PauseAsyncReplication( string replicationId, bool paused );


		/// <summary>
		/// <para>Enables or disables test mode for the asynchronous replication for the specified object.</para>
		/// </summary>
		/// <param name="replicationId">
		/// <para>Specify the identifier of asynchronous replication object.</para>
		/// </param>
		/// <param name="enabled">
		/// <para>If set to <b>true</b> enables test mode. If set to <b>false</b> disables test mode.</para>
		/// </param>
		[ OperationContract ]
		[RequiredPrivileges(ReplicationPrivileges.EnableTestMode)]
		AsyncReplicationData EnableAsyncReplicationTestMode( string replicationId, bool enabled );


		/// <summary>
		/// <para>Marks asynchronous replication checkpoint on both sides which is associated with currently replicating snapshot.
		/// Has no effect if replication is not at <see cref="AsyncReplicationState.Duplicating"/> state.</para>
		/// </summary>
		/// <param name="replicationId">
		/// <para>Specify the identifier of asynchronous replication object.</para>
		/// </param>
		[ OperationContract ]
		[RequiredPrivileges(ReplicationPrivileges.MarkCheckpoint)]
		void MarkAsyncReplicationCheckpoint( string replicationId );


		/// <summary>
		/// <para>Marks asynchronous replication checkpoint on both sides which is associated with currently replicating snapshot.
		/// Has no effect if replication is not at <see cref="AsyncReplicationState.Duplicating"/> state.</para>
		/// </summary>
		/// <param name="virtualDiskGroupId">
		/// <para>Specify the identifier of source virtual disk group binded with asynchronous replication.</para>
		/// </param>
		/// <param name="userDefinedCode">
		/// <para>Specify the user defined one byte code that can be used to quickly identify a point in replication stream.</para>
		/// </param>
		[ OperationContract ]
		[RequiredPrivileges(ReplicationPrivileges.All)]
		void MarkGroupConsistencyPoint( string virtualDiskGroupId, byte userDefinedCode );


		/// <summary>
		/// <para>Retrieves consitence points on both sides of replication associated with vitual disk group binded with asynchronous replication.</para>
		/// </summary>
		/// <param name="virtualDiskGroupId">
		/// <para>Virtual disk group id.</para>
		/// </param>
		[ OperationContract ]
		[RequiredPrivileges(ReplicationPrivileges.None)]
		System.Collections.Generic.ICollection<GroupConsistencyPoint> GetGroupConsistencyPoints( string virtualDiskGroupId );


		/// <summary>
		/// <para>Adds large volume rollback to the virtual disk on both sides of asynchronous replication associated with the specified virtual disk group.</para>
		/// </summary>
		/// <param name="virtualDiskGroupId">
		/// <para>Id of the source virtual disk group that has associated asynchronous replication session.</para>
		/// </param>
		/// <param name="restorePoint">
		/// <para>Specify the restore point to take rollback from.</para>
		/// </param>
		/// <param name="duplicateDiskId">
		/// <para>If <b>true</b> rollback will be created with the same soft id</para>
		/// </param>
		[ OperationContract ]
		[RequiredPrivileges(ReplicationPrivileges.All)]
		RollbackGroupData AddReplicationConsistencyRollbacks( string virtualDiskGroupId, DateTime restorePoint, bool duplicateDiskId);


		/// <summary>
		/// <para>Sets snapshot to be used for replication setup by this device.</para>
		/// </summary>
		/// <remarks>
		/// <para>Replication should be in Paused state to change snapshot.</para>
		/// </remarks>
		[ OperationContract ]
		[RequiredPrivileges(ReplicationPrivileges.ManageSnapshot)]
		AsyncReplicationData SetAsyncReplicationSnapshot( string replicationId, string snapshotId );


		/// <summary>
		/// <para>Sets initial sync type.</para>
		/// </summary>
		/// <remarks>
		/// <para>Snapshot should be associated with replication to change initial synchronizstion type.</para>
		/// </remarks>
		[ OperationContract ]
		[RequiredPrivileges(ReplicationPrivileges.ManageInitType)]
		AsyncReplicationData SetAsyncReplicationInitType( string replicationId, ReplicationInitType initType );


		/// <summary>
		/// <para>Initiates offline initialization for replication.</para>
		/// </summary>
		/// <param name="replicationId">
		/// <para>Replication id.</para>
		/// </param>
		/// <param name="bufferLocation">
		/// <para>Optionally specify external file name of file diretory to keep initial communication data.</para>
		/// </param>
		[ OperationContract ]
		[RequiredPrivileges(ReplicationPrivileges.OfflineInit)]
		AsyncReplicationData StartAsyncReplicationOfflineInit( string replicationId, string bufferLocation );


		/// <summary>
		/// <para>Cancels offline initialization for this replication if it is in initiating or waiting states.</para>
		/// </summary>
		/// <param name="replicationId">
		/// <para>Replication id.</para>
		/// </param>
		[ OperationContract ]
		[RequiredPrivileges(ReplicationPrivileges.OfflineInit)]
		AsyncReplicationData CancelAsyncReplicationOfflineInit( string replicationId );
	}

	/// <summary>
	/// <para>Servicies specific to EvveVex Server 3.</para>
	/// </summary>
	[ServiceContract(Name = "IStorageServices", CallbackContract = typeof(IAsyncReplicationServiceCallback))]
	[ StandardFaults ]
	public interface IAsyncReplicationServiceEx: IAsyncReplicationService
	{
		/// <summary>
		/// <para>Initiates new EvveVex Server 3 style (not backward-compatible) replication which uses EvveVex Server 3 binary file format.</para>
		/// </summary>
		/// <param name="localEndpoint">
		/// <para>Specify the local endpoint description.</para>
		/// </param>
		/// <param name="remoteEndpoint">
		/// <para>Specify the remote endpoint description.</para>
		/// </param>
		[OperationContract]
		AsyncReplicationData SetAsyncReplication(ReplicationEndpoint localEndpoint, ReplicationEndpoint remoteEndpoint, bool skipDiskInitialization, bool duplicateDiskId, bool isActiveSide);

		/// <summary>
		/// <para>Deactivates this replication initiated from this server (if possible).</para>
		/// </summary>
		/// <param name="replicationId">
		/// <para>Replication id.</para>
		/// </param>
		[OperationContract]
		AsyncReplicationData Deactivate(string replicationId);

		/// <summary>
		/// <para>Initiates replication deletion (if possible).</para>
		/// </summary>
		/// <param name="replicationId">
		/// <para>Replication id.</para>
		/// </param>
		[OperationContract]
		AsyncReplicationData InitiateDelete(string replicationId);

		/// <summary>
		/// <para>Sends notification from remote EvveVex Server 3 API level.</para>
		/// </summary>
		/// <param name="replicationId">
		/// <para>Replication id.</para>
		/// </param>
		/// <param name="notification">
		/// <para>Specify replication notification data. Note that not all notifications are supported.</para>
		/// </param>
		[OperationContract]
		void NotifyPartner(string replicationId, AsyncReplicationNotification notification);
	}
}
