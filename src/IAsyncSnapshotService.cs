/*
 * Declares the asynchronous client view of the snapshot and map-store operations of a duplex WCF
 * service. Each operation is a Begin/End pair. The caller invokes Begin with its arguments, an
 * AsyncCallback and a state object, and gets back an IAsyncResult. It later passes that same
 * IAsyncResult to the matching End method, which returns the operation's result or throws the
 * error the service reported. Single snapshots and snapshot groups have parallel operations: the
 * group form takes a group id and returns group data instead of SnapshotData.
 */
using System;
using System.ServiceModel;
using EvveVex.Executive;

namespace EvveVex.Executive
{
    /// <summary>
    /// The contract name IStorageServices is shared with the other async contracts in this
    /// namespace, so these operations join the one service contract that IAsyncStorageServices
    /// combines. ISnapshotServiceCallback is the contract the service uses to call back into the
    /// client over the duplex channel.
    /// </summary>
    [ServiceContract(Name = "IStorageServices",
                     CallbackContract = typeof(ISnapshotServiceCallback))]
    [StandardFaults]
    public interface IAsyncSnapshotService
    {
        // Map Store Methods

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDesignateMapStore(string serverId, string poolId, AsyncCallback callback, Object asyncState);
        /// <summary>
        /// WCF pairs this End method with BeginDesignateMapStore by name, so renaming either one,
        /// or giving End a return type that does not match the operation's result, breaks the
        /// operation; the same pairing holds for every pair below.
        /// </summary>
        ServerHostData EndDesignateMapStore(IAsyncResult result);

        /// <summary>
        /// Registering sends only a logical disk id and End returns nothing, whereas designating
        /// and deleting a map store both return ServerHostData.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRegisterMapStore(string logicalDiskId, AsyncCallback callback, Object asyncState);
        void EndRegisterMapStore(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDeleteMapStore(string serverId, AsyncCallback callback, Object asyncState);
        ServerHostData EndDeleteMapStore(IAsyncResult result);

        // Snapshot Methods

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetSnapshots(AsyncCallback callback, Object asyncState);
        SnapshotData[] EndGetSnapshots(IAsyncResult result);

        /// <summary>
        /// Creation carries the source disk, naming, destination pool, snapshot type, a
        /// duplicate-disk-id flag, storage profile, users to assign and compression; callback and
        /// asyncState must stay the last two parameters, as the async pattern requires for every
        /// Begin method.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCreateSnapshot(string virtualDiskId, string name, string description, string destinationPoolId, SnapshotType type, bool duplicateDiskId, string storageProfileId, string[] assignToUsers, bool compressionEnabled, AsyncCallback callback, Object asyncState);
        SnapshotData EndCreateSnapshot(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCreateSnapshotWithPassthruDestination(string virtualDiskId, string name, string description, string physicalDiskId, AsyncCallback callback, Object asyncState);
        SnapshotData EndCreateSnapshotWithPassthruDestination(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCreateSnapshotGroup(string virtualDiskGroupId, string name, string description, string destinationPoolId, SnapshotType type, bool duplicateDiskId, string storageProfileId, AsyncCallback callback, Object asyncState);
        SnapshotGroupData EndCreateSnapshotGroup(IAsyncResult result);

        /// <summary>
        /// The Ex variant drops the single destinationPoolId and storageProfileId and takes an
        /// array of SnapshotGroupCreationData instead; BeginGetSnapshotGroupCreationProperties at
        /// the end of this contract returns an array of that same type for a group id.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCreateSnapshotGroupEx(string virtualDiskGroupId, string name, string description, SnapshotGroupCreationData[] snapshotGroupProperties, SnapshotType type, bool duplicateDiskId, AsyncCallback callback, Object asyncState);
        SnapshotGroupData EndCreateSnapshotGroupEx(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginMergeSnapshotGroup(string id, string virtualDiskGroupId, string name, string description, StorageDomainSettings domainSettings, AsyncCallback callback, Object asyncState);
        SnapshotGroupData EndMergeSnapshotGroup(IAsyncResult result);

        /// <summary>
        /// Adding and removing group members take the same arguments, a group id and an array of
        /// snapshot relation ids, and neither End returns data.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAddSnapshotsToGroup(string groupId, string[] snapshotRelationIds, AsyncCallback callback, Object asyncState);
        void EndAddSnapshotsToGroup(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRegisterSnapshot(string srcLogicalDisk, string dstLogicalDisk, SnapshotType type, AsyncCallback callback, Object asyncState);
        SnapshotData EndRegisterSnapshot(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRemoveSnapshotsFromGroup(string groupId, string[] snapshotRelationIds, AsyncCallback callback, Object asyncState);
        void EndRemoveSnapshotsFromGroup(IAsyncResult result);

        /// <summary>
        /// Deletion is the only single-snapshot operation here whose End returns nothing; convert,
        /// resnap, revert and abort all hand back the snapshot's updated SnapshotData.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDeleteSnapshot(string snapshotId, AsyncCallback callback, Object asyncState);
        void EndDeleteSnapshot(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSplitSnapshotGroup(string snapshotGroupId, AsyncCallback callback, Object asyncState);
        VirtualDiskGroupData EndSplitSnapshotGroup(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginConvertToFullSnapshot(string snapshotId, AsyncCallback callback, Object asyncState);
        SnapshotData EndConvertToFullSnapshot(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginConvertToFullSnapshotGroup(string snapshotGroupId, AsyncCallback callback, Object asyncState);
        SnapshotGroupData EndConvertToFullSnapshotGroup(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginResnap(string snapshotId, AsyncCallback callback, Object asyncState);
        SnapshotData EndResnap(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginResnapSnapshotGroup(string snapshotGroupId, AsyncCallback callback, Object asyncState);
        SnapshotGroupData EndResnapSnapshotGroup(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRevert(string snapshotId, AsyncCallback callback, Object asyncState);
        SnapshotData EndRevert(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRevertSnapshotGroup(string snapshotGroupId, AsyncCallback callback, Object asyncState);
        SnapshotGroupData EndRevertSnapshotGroup(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAbortSnapshotOperation(string snapshotId, AsyncCallback callback, Object asyncState);
        SnapshotData EndAbortSnapshotOperation(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAbortSnapshotGroupOperation(string snapshotGroupId, AsyncCallback callback, Object asyncState);
        SnapshotGroupData EndAbortSnapshotGroupOperation(IAsyncResult result);

        /// <summary>
        /// The requested bitmap segment is given by a start offset and a length, both DataSize
        /// values, along with a BitMapType and the virtual disk id.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetSnapshotBitMap(string virtualDiskId, BitMapType type, 
            DataSize segmentStartOffsetBytes, DataSize segmentLengthBytes,
            AsyncCallback callback, object asyncState);

        SnapshotBitmapData EndGetSnapshotBitMap(IAsyncResult result);

        /// <summary>
        /// Every property is sent on each call, so a caller changing one value still has to supply
        /// the rest; resiliencyEnabled alone is nullable, so null is a third value a caller can
        /// send for it.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetSnapshotProperties(string virtualDiskId,
              string alias, string description,
              bool writeThrough,
              string storageProfileId,
              bool manualRecovery,
              bool mirrorTrunkMappingEnabled,
              bool nVMe,
              string preferredServer,
              bool? resiliencyEnabled,
              bool encryptionEnabled,
              bool cyberResilienceRatingEnabled,
              System.AsyncCallback callback,
              object state);

        /// <summary>
        /// Unlike the other snapshot operations, this End returns VirtualDiskData rather than
        /// SnapshotData.
        /// </summary>
        VirtualDiskData EndSetSnapshotProperties(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetSnapshotGroupCreationProperties(string virtualDiskGroupId, AsyncCallback callback, Object asyncState);
        SnapshotGroupCreationData[] EndGetSnapshotGroupCreationProperties(IAsyncResult result);
    }
}
