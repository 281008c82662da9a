namespace EvveVex.Executive
{
    using LUN = global::EvveVex.Executive.Scsi.LUN;
	using System;
	using System.Diagnostics;
	using System.Runtime.ExceptionServices;
	using System.ServiceModel;


    /// <summary>
    /// A service with functions that are useful for the orchestration of SAN Virtual Disks.
    /// </summary>
    [ServiceContract(Name="IStorageServices", CallbackContract=typeof(IVirtualDiskServiceCallback))]
    [StandardFaults]
    public interface IVirtualDiskService:
        ISubscriptionService
    {
        /// <summary>
        /// Provides a list of all the <see cref="VirtualDiskData"/> objects known by the server.
        /// </summary>
		[OperationContract]
		[PerformUnlocked]
		[LogOperation(Enabled=false)]
        [RequiredPrivileges(GeneralPrivileges.Inspect)]
		VirtualDiskData[] GetVirtualDisks();

        /// <summary>
        /// Creates a new <see cref="VirtualDiskData"/>.
        /// <para>The virtual disk is initially built with a primary <see cref="LogicalDiskData"/>, provided 
        /// as part of the <paramref name="virtualDisk"/> argument. This primary logical disk is created per the properties and using the available disk pool supplied 
        /// in that argument. A backup <see cref="LogicalDiskData"/> is also created as well as a primary <see cref="PhysicalDiskIdMapping"/> and a backup <see cref="PhysicalDiskIdMapping"/> 
        /// per the given properties. If the primary and backup logical disk creation succeeds, they are bound to the new virtual disk as mirrored and 
        /// optionally assigned to a set of users and become immediately available for serving.
        /// </para>
        /// </summary>
        /// <returns>The created <see cref="VirtualDiskData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Create)]
        VirtualDiskData CreateVirtualDisk(VirtualDiskData virtualDisk, string[] assignToUsers = null);

        /// <summary>
        /// Merges a new <see cref="VirtualDiskData"/> to a registered server configuration.
        /// <para>The virtual disk is created with the given properties, including its logical disks, mapping data and assigned users.
        /// If a virtual disk with the same ID already exists, the logical disks, mapping data and user assignments are merged in to the
        /// existing virtual disk. When the configuration is registered later, these merged items are considered if they have no
        /// corresponding conterpart served to a live server.</para>
        /// </summary>
        /// <returns>The merged <see cref="VirtualDiskData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Create)]
        VirtualDiskData MergeVirtualDisk(VirtualDiskData virtualDisk);

        /// <summary>
        /// Creates a new <see cref="VirtualDiskData"/>.
        /// <para>As with <see cref="IVirtualDiskService.CreateVirtualDisk"/>, the virtual disk is initially built 
        /// with a primary <see cref="LogicalDiskData"/>, provided as part of the <paramref name="virtualDisk"/>
        /// argument. The new virtual disk is created with the logical disk and its attributes matching the properties of this logical disk.
        /// If the primary logical disk creation succeeds, a backup <see cref="LogicalDiskData"/> is also created, as well as a 
        /// primary <see cref="PhysicalDiskIdMapping"/> and a backup <see cref="PhysicalDiskIdMapping"/>, with the new virtual disk serving the primary logical
        /// disk and the available disk pools are used for the second and backup logical disks. The newly created virtual disk is bound to these 
        /// logical disks as mirrored and optionally assigned to a set of users, and it becomes immediately available for serving.
        /// </para>
        /// </summary>
        /// <returns>The created <see cref="VirtualDiskData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Create)]
        VirtualDiskData CreateVirtualDiskEx(VirtualDiskData virtualDisk, string firstLogicalDiskId, string[] assignToUsers = null);

        /// <summary>
        /// Creates a new <see cref="VirtualDiskData"/>.
        /// <para>The new virtual disk is created with the specified redundancy options and the first logical disk bound into the virtual disk.
        /// If both first and second logical disks are provided, the VD is created with a mirroring role for the provided logical disks. 
        /// If this step succeeds, a backup logical disk is created using the specified disk pools in the constructor. The created logical disk
        /// is finally bound into the newly created virtual disk as a backup.</para>
        /// </summary>
        /// <returns>The created <see cref="VirtualDiskData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Create)]
        VirtualDiskData CreateVirtualDiskEx2(VirtualDiskData virtualDisk, string firstLogicalDiskId, string secondLogicalDiskId, string backupLogicalDiskId, bool addRedundancy, string[] assignToUsers = null);

        /// <summary>
        /// Creates a new <see cref="VirtualDiskData"/>.
        /// <para>As with <see cref="IVirtualDiskService.CreateVirtualDiskEx2"/>, the new virtual disk is created with the specified redundancy options and the first and second logical disks bound in 
        /// to the new virtual disk as mirrored.If this step succeeds, a backup logical disk is created using the specified disk pools in the constructor. The created logical disk
        /// is finally bound into the newly created virtual disk as a backup.</para>
        /// <para>The extra parameter <paramref name="firstMapping"/> and <paramref name="secondMapping"/> are optional and are used to pass 
        /// the ports of the primary and secondary nodes where the first and second LDs of the VD are mapped. The optional LUN parameters
        /// defines the mapping LUN for each LD. If mapping data is passed during the constructor, the new VD is not available for host access.
        /// Ports should be registered in the target node before using this constructor. Otherwise, an exception is returned.
        /// LUN parameter can be set to Undefined. In that case, the next available LUN is used for the mapping.
        /// If those are not passed, the created virtual disk is available for data access as soon as the logical disks become available for serving.</para>
        /// </summary>
        /// <example>
        /// The following examples show the most advanced use of <see cref="IVirtualDiskService.CreateVirtualDiskEx3"/>. 
        /// The options enable configure all the resources involved each new VD creation, such as its logical disks with the size, 
        /// name and preferred disk pool indicated in the constructor, and the mirroring options, such as the creation of a backup LD and 
        /// assignment of host LUNs for the primary and secondary LDs as well as for the 
        /// backup LD.
        /// <code language="cs" title="Creation of a Virtual Disks with two mirrored logical disks and a backup logical disk.">
        /// <![CDATA[
        ///         VirtualDiskData virtualDiskData = new VirtualDiskData();
        ///         virtualDiskData.Alias = newAlias;
        ///         virtualDiskData.Size = SANsymphony.Size.FromMB(this._BinaryUnitSettin`g.BlockSize / (1024 * 1024), 2);
        ///
        ///         LogicalDiskData firstLdData = new LogicalDiskData();
        ///         firstLdData.Alias = firstLogicaldiskId;
        ///         firstLdData.Size = DataSize.FromMB(this._BinaryUnitSettings.BlockSize / (1024 * 1024), 2);
        ///         firstLdData.StorageProfileId = null;
        ///         firstLdData.WriteCacheEnabled = false;
        ///         firstLdData.WriteCacheReplicationEnabled = false;
        ///         firstLdData.WriteThrough = false;
        ///         firstLdData.WriteThroughOptimized = false;
        ///             
        ///         LogicalDiskData secondLdData = new LogicalDiskData();
        ///         secondLdData.Alias = secondLogicaldiskId;
        ///         secondLdData.Size = DataSize.FromMB(this._BinaryUnitSettings.BlockSize / (1024 * 1024), 2);
        ///         secondLdData.StorageProfileId = null;
        ///         secondLdData.WriteCacheEnabled = false;
        ///         secondLdData.WriteCacheReplicationEnabled = false;
        ///         secondLdData.WriteThrough = false;
        ///         secondLdData.WriteThroughOptimized = false;
        /// 	        	
        ///         LogicalDiskData backupLdData = new LogicalDiskData();
        ///         backupLdData.Alias = backupLogicaldiskId;
        ///         backupLdData.Size = DataSize.FromMB(this._BinaryUnitSettings.BlockSize / (1024 * 1024), 2);
        ///         backupLdData.StorageProfileId = null;
        ///         backupLdData.WriteCacheEnabled = false;
        ///         backupLdData.WriteCacheReplicationEnabled = false;
        ///         backupLdData.WriteThrough = false;
        ///         backupLdData.WriteThroughOptimized = false;
        ///             
        /// 	    PoolData mirrorPool = ((IDiskPoolService)primaryNodeEntry.Server).GetPools().Where( o => o.MembersAvailabilityInfo == MembersAvailabilityInfo.Available && o.MembersHealthInfo == MembersHealthInfo.Healthy && o.Bytes.Available > minimumCreationSize.Value).First();
        ///
        ///         VirtualDiskData newLocalVirtualDisk = primaryNodeEntry.Server.CreateVirtualDiskEx3(virtualDiskData, mirrorPool.Id, secondLdData, firstLdData, backupLdData, referenceToVDPrimaryOwner, referenceToVDSecondaryOwner, referenceToVBackupOwner,firstLun, secondLun, backupLun, assignToUser);
        /// ]]>
        /// </code>
        /// <code language="vb" title="Creation of a Virtual Disks with two mirrored logical disks and a backup logical disk.">
        /// <![CDATA[
        ///         Dim virtualDiskData = New VirtualDiskData()
        ///         virtualDiskData.Alias = newAlias
        ///         virtualDiskData.Size = SANsymphony.Size.FromMB(_BinaryUnitSetting`g.BlockSize / (1024 * 1024), 2)
        ///
        ///         Dim firstLdData = New LogicalDiskData()
        ///         firstLdData.Alias = firstLogicaldiskId
        ///         firstLdData.Size = DataSize.FromMB(_BinaryUnitSettings.BlockSize / (1024 * 1024), 2)
        ///         firstLdData.StorageProfileId = Nothing
        ///         firstLdData.WriteCacheEnabled = False
        ///         firstLdData.WriteCacheReplicationEnabled = False
        ///         firstLdData.WriteThrough = False
        ///         firstLdData.WriteThroughOptimized = False
        /// 
        ///         Dim secondLdData = New LogicalDiskData()
        ///         secondLdData.Alias = secondLogicaldiskId
        ///         secondLdData.Size = DataSize.FromMB(_BinaryUnitSettings.BlockSize / (1024 * 1024), 2)
        ///         secondLdData.StorageProfileId = Nothing
        ///         secondLdData.WriteCacheEnabled = False
        ///         secondLdData.WriteCacheReplicationEnabled = False
        ///         secondLdData.WriteThrough = False
        ///         secondLdData.WriteThroughOptimized = False
        ///
        ///         Dim mirroBackupLdDatarPool = New LogicalDiskData()
        ///         backupLdData.Alias = backupLogicaldiskId
        ///         backupLdData.Size = DataSize.FromMB(_BinaryUnitSettings.BlockSize / (1024 * 1024), 2)
        ///         backupLdData.StorageProfileId = Nothing
        ///         backupLdData.WriteCacheEnabled = False
        ///         backupLdData.WriteCacheReplicationEnabled = False
        ///         backupLdData.WriteThrough = False
        ///         backupLdData.WriteThroughOptimized = False
        /// 
        ///      Dim mirrorPool As PoolData = (DirectCast(primaryNodeEntry.Server, IDiskPoolService).GetPools().Where(Function(o) o.MembersAvailabilityInfo = MembersAvailabilityInfo.Available And o.MembersHealthInfo = MembersHealthInfo.Healthy And o.Bytes.Available > minimumCreationSize.Value)).First()
        ///
        ///         Dim newLocalVirtualDisk As VirtualDiskData = primaryNodeEntry.Server.CreateVirtualDiskEx3(virtualDiskData, mirrorPool.Id, secondLdData, firstLdData, backupLdData, referenceToVDPrimaryOwner, referenceToVDSecondaryOwner, referenceToVBackupOwner, firstLun, secondLun, backupLun, assignToUser)
        /// 	]]>
        /// </code>
        /// </example>
        /// <returns>The created <see cref="VirtualDiskData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Create)]
        VirtualDiskData CreateVirtualDiskEx3(VirtualDiskData virtualDisk, string firstLogicalDiskId, string secondLogicalDiskId, string backupLogicalDiskId, ScsiPortNexusData firstMapping, ScsiPortNexusData secondMapping, ScsiPortNexusData backupMapping, LUN firstLun, LUN secondLun, LUN backupLun, string[] assignToUsers = null);

        /// <summary>
        /// Creates one or more new <see cref="VirtualDiskData"/>.
        /// <para>The <paramref name="type"/> of virtual disk to be created determines the approach
        /// used to set up the created virtual disks, creating the necessary <see cref="LogicalDiskData"/> 
        /// per the given properties</para>
        /// </summary>
        /// <returns>The created <see cref="VirtualDiskData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Create)]
        VirtualDiskData[] CreateVirtualDisks(VirtualDiskData virtualDisk, PoolVolumeType type, string firstPoolId, string secondPoolId, string backupPoolId, uint numDisks, bool addRedundancy, string[] assignToUsers = null);

        /// <summary>
        /// Creates one or more new <see cref="VirtualDiskData"/>.
        /// <para>The <paramref name="type"/> of virtual disk to be created determines the approach
        /// used to set up the created virtual disks, creating the necessary <see cref="LogicalDiskData"/> 
        /// per the given properties</para>
        /// <para>The extra parameter <paramref name="firstMapping"/> and <paramref name="secondMapping"/> are optional and are used to pass 
        /// the ports of the primary and secondary nodes where the first and second LDs of the VD are mapped. The optional LUN parameters
        /// defines the mapping LUN for each LD. If mapping data is passed during the constructor, the new VD is not available for host access.
        /// Ports should be registered in the target node before using this constructor. Otherwise, an exception is returned.
        /// LUN parameter can be set to Undefined. In that case, the next available LUN is used for the mapping.
        /// If those are not passed, the created virtual disk is available for data access as soon as the logical disks become available for serving.</para>
        /// </summary>
        /// <returns>The created <see cref="VirtualDiskData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Create)]
        VirtualDiskData[] CreateVirtualDisksEx(VirtualDiskData virtualDisk, PoolVolumeType type, string firstPoolId, string secondPoolId, string backupPoolId, ScsiPortNexusData firstMapping, ScsiPortNexusData secondMapping, ScsiPortNexusData backupMapping, LUN firstLun, LUN secondLun, LUN backupLun, uint numDisks, string[] assignToUsers = null);

        /// <summary>
        /// Adds a new <see cref="LogicalDiskData"/> to an existing virtual disk as a mirror.
        /// <para>A mirror logical disk with the size and attributes given in the constructor is created, and then bound into the existing 
        /// virtual disk as an additional mirrored logical disk. If more than two logical disks belong to the existing virtual disk after
        /// this operation, the role is changed to backup for the newly created logical disk.
        /// </para>
        /// </summary>
        /// <returns>The modified <see cref="VirtualDiskData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Modify)]
        VirtualDiskData AddMirror(string virtualDiskId, string logicalDiskId, bool addRedundancy, string sourceLogicalDiskId = null);

        /// <summary>
        /// Binds a <see cref="LogicalDiskData"/> to an existing virtual disk.
        /// </summary>
        [Obsolete]
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Create)]
        VirtualDiskData BindLogicalDisk(string virtualDiskId, string logicalDiskId, LogicalDiskRole role, bool createMirrorMappings, bool createClientMappings, bool addRedundancy);

        /// <summary>
        /// Unbinds the given logical disk from a virtual disk.
        /// </summary>
        [Obsolete]
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Destroy)]
        VirtualDiskData UnbindLogicalDisk(string virtualDiskId, string logicalDiskId);

        /// <summary>
        /// Binds a merged <see cref="LogicalDiskData"/> for a virtual disk.
        /// </summary>
        /// <returns>The newly bound <see cref="VirtualDiskData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Create)]
        VirtualDiskData BindMergedLogicalDisk(string virtualDiskId, string logicalDiskId, LogicalDiskRole role);

        /// <summary>
        /// Adds a mirror for the given virtual disk.
        /// </summary>
        /// <returns>The modified <see cref="VirtualDiskData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Modify)]
        VirtualDiskData AddMirrorAutomatic(string virtualDiskId);

        /// <summary>
        /// Automatically restores redundancy to selected virtual disks as disk pools and mirroring conditions allow.
        /// </summary>
        /// <returns>An array of all <see cref="VirtualDiskData"/> that were affected by the operation.</returns>
        [OperationContract]
        VirtualDiskData[] RestoreVirtualDiskRedundancy(string[] virtualDiskIds, bool force);

        /// <summary>
        /// Automatically restores redundancy to all the virtual disks currently available for serving as disk pools and mirroring conditions allow.
        /// </summary>
        /// <returns>An array of all <see cref="VirtualDiskData"/> that were affected by the operation.</returns>
        [OperationContract]
        VirtualDiskData[] RestoreRedundancy(bool force);
       
        /// <summary>
        /// Replaces the existing <see cref="LogicalDiskData"/> in a virtual disk with a new logical disk, 
        /// preserving the data.
        /// </summary>
        /// <returns>The modified <see cref="VirtualDiskData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Create, VirtualDiskPrivileges.Destroy)]
        VirtualDiskData ReplaceLogicalDisk(string virtualDiskId, string newlogicalDiskId, LogicalDiskRole role);

        /// <summary>
        /// Switch the pool and host server of the existing <see cref="LogicalDiskData"/>, 
        /// preserving the data.
        /// </summary>
        /// <returns>The modified <see cref="VirtualDiskData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Create, VirtualDiskPrivileges.Destroy)]
        VirtualDiskData MoveStorageSource(string virtualDiskId, string poolId, string serverId);

        /// <summary>
        /// Switch in an atomic operation the pool and host server of the existing <see cref="LogicalDiskData"/>, 
        /// preserving the data.
        /// </summary>
        /// <returns>The modified <see cref="VirtualDiskData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Create, VirtualDiskPrivileges.Destroy)]
        VirtualDiskData[] MoveStorageSourceEx(string[] logicalDisks, string[] pools);
        
        /// <summary>
        /// Restores the given <see cref="VirtualDiskData"/> mirror by unbinding its logical disks.
        /// </summary>
        /// <returns>Array of <see cref="VirtualDiskData"/></returns>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Restore)]
        VirtualDiskData[] SplitVirtualDisk(string virtualDiskId);

        /// <summary>
        /// Restores the given <see cref="VirtualDiskData"/> mirror by unbinding the specified logical disk and unservicing it
        /// from the host or from all VMware initiators if the specified logical disk is the last mirror.
        /// </summary>
        /// <returns>The resulting <see cref="VirtualDiskData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Restore)]
        VirtualDiskData SplitAndUnserveMirror(string virtualDiskId, string logicalDiskId, bool force);

        /// <summary>
        /// Restores one or more <see cref="VirtualDiskData"/> by unbinding the non-partner mirror logical disk and unservicing it.
        /// </summary>
        /// <returns>The resulting array of <see cref="VirtualDiskData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Restore)]
        VirtualDiskData[] SplitAndUnserveMirrorEx(string[] virtualDiskIds, string serverId, bool force);

        /// <summary>
        /// Provides a method to set the various virtual disk alias, description, and advanced options
        /// all in a single call.
        /// </summary>
        /// <returns>The modified <see cref="VirtualDiskData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Modify)]
        VirtualDiskData SetVirtualDiskProperties(string virtualDiskId, string alias, string description, bool writeThrough, string storageProfileId, bool manualRecovery, bool mirrorTrunkMappingEnabled, bool nVMe, string preferredServer, bool? resiliencyEnabled, bool encryptionEnabled, bool cyberResilienceRatingEnabled);
        
        /// <summary>
        /// Provides a method to immediately change the size of a virtual disk (the physical
        /// size of its logical disks do not immediately change, but the size of the virtual disk
        /// reflects the size specified).
        /// <para>When a virtual disk has multiple logical disks with different actual size, the operation
        /// changes the size of all of them to set them all to the specified size.</para>
        /// </summary>
        /// <returns>The modified <see cref="VirtualDiskData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Modify)]
        VirtualDiskData SetVirtualDiskSize(string virtualDiskId, DataSize size);

        /// <summary>
        /// Set the serial number of the virtual disk when it is not being exported. If a 
        /// LUN mapping already exists, the VD's serial number is changed only on the primary LD's node.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Modify)]
        VirtualDiskData SetVirtualDiskDeviceScsiId(string virtualDiskId, string newRawDeviceScsiId);

        /// <summary>
        /// Sets SCSI inquiry data for a virtual disk. If a LUN mapping already exists, 
        /// this method only modifies the inquiry data on its first logical disk's server.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Modify)]
        VirtualDiskData SetInquiryData(string virtualDiskId, InquiryData inquiryData);

        /// <summary>
        /// Enables or disables thresholds for a virtual disk with thin provisioning enabled.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Modify)]
        VirtualDiskData EnableVirtualDiskTpThresholds(string virtualDiskId, bool enableTpThresholds);

        /// <summary>
        /// Sets a pool to be used as a snapshot source for a given virtual disk.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Modify)]
        VirtualDiskData SetSnapshotSource(string virtualDiskId, string poolId);

        /// <summary>
        /// Deletes the given virtual disk.
        /// <para>The resulting set of logical disks is optionally deleted.</para>
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Destroy)]
        void DeleteVirtualDisk(string virtualDiskId, bool deleteLogicalDisks);

		/// <summary>
		/// Starts an asynchronous unbind of the identified logical disk from the given virtual disk.
		/// </summary>
		[OperationContract]
        [UseAwaitAsyncLocking]
        [RequiredPrivileges(VirtualDiskPrivileges.Restore)]
        OperationData StartSplitAndUnserveMirrorEx(string virtualDiskId, string logicalDiskId, bool force);

        /// <summary>
        /// Completes an asynchronous unbind of the given operation and provides the resulting
        /// <see cref="VirtualDiskData"/>.
        /// </summary>
        [OperationContract]
        VirtualDiskData CompleteSplitAndUnserveMirrorEx(string operationId);

        /// <summary>
        /// Deletes one or more virtual disks.
        /// <para>The resulting set of logical disks is optionally deleted.</para>
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Destroy)]
        void DeleteVirtualDisks(string[] virtualDiskIds, bool deleteLogicalDisks, bool unserve);

        /// <summary>
        /// Provides the alias that will be suggested automatically by the server for the next 
        /// virtual disk to be added based upon the supplied <paramref name="baseAlias"/>.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(GeneralPrivileges.Inspect)]
        string GetNextVirtualDiskAlias(string baseAlias);

        /// <summary>
        /// Provides the alias that will be suggested automatically by the server for the next 
        /// snapshot or rollback virtual disk to be added.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(GeneralPrivileges.Inspect)]
        string GetNextSnapshotOrRollbackAlias(string vdAlias, AliasType aliasType, DateTimeOffset timeStamp);

        /// <summary>
        /// Provides a list of all the <see cref="VirtualDiskGroupData"/> objects known by the server.
        /// </summary>
        [OperationContract]
        [PerformUnlocked]
        [LogOperation(Enabled=false)]
        [RequiredPrivileges(GeneralPrivileges.Inspect)]
        VirtualDiskGroupData[] GetVirtualDiskGroups();

        /// <summary>
        /// Provides the alias that will be suggested automatically by the server for the next 
        /// virtual disk group to be added.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(GeneralPrivileges.Inspect)]
        string GetNextVirtualDiskGroupAlias();

        /// <summary>
        /// Creates a new <see cref="VirtualDiskGroupData"/> with the given <paramref name="alias"/> and
        /// <paramref name="description"/>.
        /// </summary>
        /// <returns>The new <see cref="VirtualDiskGroupData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskGroupPrivileges.Create)]
        VirtualDiskGroupData CreateVirtualDiskGroup(string alias, string description);

        /// <summary>
        /// Creates a new <see cref="VirtualDiskGroupData"/>, merged with the identified existing server configuration.
        /// </summary>
        /// <returns>The new <see cref="VirtualDiskGroupData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskGroupPrivileges.Create)]
        VirtualDiskGroupData MergeVirtualDiskGroup(string id, string alias, string description, StorageDomainSettings domainSettings);

        /// <summary>
        /// Retrieves the current consistency point index for the given group.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Modify)]
        uint GetCurrentConsistencyPointIndex(string virtualDiskGroupId);

        /// <summary>
        /// Manually sets the consistency point index for the given group.
        /// </summary>
        /// <remarks>
        /// WARNING: This operation may result in data being overwritten!
        /// </remarks>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Modify)]
        void SetConsistencyPointIndexConfig(string virtualDiskGroupId, uint index);

        /// <summary>
        /// Provides a method to set the alias, description and advanced options of a <see cref="VirtualDiskGroupData"/>
        /// all in a single call.
        /// </summary>
        /// <returns>The modified <see cref="VirtualDiskGroupData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskGroupPrivileges.Modify)]
        VirtualDiskGroupData SetVirtualDiskGroupProperties(string virtualDiskGroupId, string alias, string description, StorageDomainSettings domainSettings);

        /// <summary>
        /// Removes the given <see cref="VirtualDiskGroupData"/>.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskGroupPrivileges.Destroy)]
        void RemoveVirtualDiskGroup(string groupId);

        /// <summary>
        /// Adds virtual disks to the given group.
        /// </summary>
        /// <returns>An array of all <see cref="VirtualDiskData"/> that were affected by the operation.</returns>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskGroupPrivileges.AddVirtualDisks)]
        VirtualDiskData[] AddVirtualDisksToGroup(string groupId, string[] virtualDiskIds);

        /// <summary>
        /// Removes virtual disks from the given group.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskGroupPrivileges.RemoveVirtualDisks)]
        void RemoveVirtualDisksfromGroup(string groupId, string[] virtualDiskIds);

        /// <summary>
        /// Starts a reclamation operation on the given virtual disk, 
        /// resetting the identified virtual disk and any known matching snapshot space, where appropriate.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Modify)]
        void StartVirtualDiskReclamation(string baseVirtualDiskId);

        /// <summary>
        /// Aborts a reclamation operation on the given virtual disk, 
        /// resetting the identified virtual disk and any known matching snapshot space, where appropriate.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Modify)]
        void AbortVirtualDiskReclamation(string baseVirtualDiskId);

        /// <summary>
        /// Creates a new <see cref="VirtualDiskData"/> as a replica of the given <see cref="VirtualDiskData"/>.
        /// </summary>
        /// <remarks>
        /// This method can only be used on VirtualDisks provisioned with a StorageProfile that has one and 
        /// only one LogicalDisk per VirtualDisk. Otherwise an exception is thrown.
        /// </remarks>
        [Obsolete]
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Create)]
        VirtualDiskData CreateVirtualDiskFromVirtualDisk(string virtualDiskId, VirtualDiskData creationData, ScsiPortNexusData[] firstSourceMappings, ScsiPortNexusData[] secondSourceMappings);

        /// <summary>
        /// Creates a new <see cref="VirtualDiskData"/> as a replica of the given <see cref="VirtualDiskData"/>.
        /// </summary>
        /// <remarks>
        /// This method can only be used on VirtualDisks provisioned with a StorageProfile that has one and 
        /// only one LogicalDisk per VirtualDisk. Otherwise an exception is thrown.
        /// </remarks>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Create)]
        VirtualDiskData CreateVirtualDiskFromVirtualDiskEx(string virtualDiskId, VirtualDiskData creationData, bool autoMap);

        /// <summary>
        /// Pauses the background synchronization of a mirrored <see cref="VirtualDiskData"/> until it is manually resumed.
        /// <remarks>
        /// This method can only be used on VirtualDisks provisioned with a StorageProfile that has one and 
        /// only one LogicalDisk per VirtualDisk, and with VDType == Source Or VDType==Mirror; otherwise an exception is thrown.
        /// </remarks>
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Modify)]
        void PauseMirrorDiskRecovery(string virtualDiskId);

        /// <summary>
        /// Resumes the background synchronization of a <see cref="VirtualDiskData"/>.
        /// <remarks>
        /// This method can only be used on VirtualDisks provisioned with a StorageProfile that has one and 
        /// only one LogicalDisk per VirtualDisk, and with VDType == Source Or VDType==Mirror; otherwise an exception is thrown.
        /// </remarks>
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Modify)]
        void ResumeMirrorDiskRecovery(string virtualDiskId);

        /// <summary>
        /// Enables or disables the access to a <see cref="LogicalDiskData"/> on the server it is attached to.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Modify)]
        LogicalDiskData SetLogicalDiskAccess(string logicalDiskId, bool accessEnabled);

        /// <summary>
        /// Sets the roles of a vitual disk's logical disk assignments.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Modify)]
        VirtualDiskData SetLogicalDiskRole(string firstLdId, string secondLdId, string backupLdId);

        /// <summary>
        /// Creates one or more new <see cref="VirtualDiskData"/> from the given <see cref="VirtualDiskTemplateData"/>.
        /// <para>The properties are identified in the provided template.</para>
        /// </summary>
        /// <returns>The created <see cref="VirtualDiskData"/>.</returns>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Create)]
        VirtualDiskData[] CreateVirtualDisksFromTemplate(VirtualDiskData virtualDisk, string templateId, uint numDisks, string[] assignToUsers = null);

        /// <summary>
        /// Configures a virtual disk's witness settings. Settings are specified by <see cref="WitnessOptionSetting" />
        /// </summary>
        /// <returns>The resulting <see cref="VirtualDiskData"/></returns>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Modify)]
        VirtualDiskData ConfigureVirtualDiskWitness(string witnessId, string virtualDiskId, WitnessOptionSetting witnessOption);

        /// <summary>
        /// Sets the compression options for a <see cref="VirtualDiskData"/>.
        /// </summary>
        [OperationContract]
        [RequiredPrivileges(VirtualDiskPrivileges.Modify)]
        VirtualDiskData SetVirtualDiskCompressionOptions(string virtualDiskId, bool deduplicationEnabled, bool compressionEnabled, bool staleDataEnabled, uint staleDataWeight);
    }
}
