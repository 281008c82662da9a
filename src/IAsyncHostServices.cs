/*
 * Declares the duplex WCF service contract that clients use to manage storage servers, server
 * groups, partnerships, client hosts, host groups, vSphere connectors and tags, support bundles
 * and notification settings. Most operations follow WCF's asynchronous pattern: a Begin method
 * takes the request arguments plus an AsyncCallback and state object, and the End method with the
 * matching name takes the IAsyncResult and returns the result, the two forming one operation on
 * the wire. Some long-running actions use two separate operations instead: a Start call returns
 * OperationData, and a Complete call takes the operation id as a string, so the client makes two
 * round trips. The interface also inherits four other interfaces, and any of those that are
 * service contracts add their operations under the same contract name.
 */
using System;
using System.ServiceModel;

namespace EvveVex.Executive
{
    /// <summary>
    /// The wire name of the contract is IStorageServices, not the interface name. Default SOAP
    /// actions are built from the contract namespace, this name and each operation name, so
    /// renaming the contract or any operation breaks existing clients even when the C# name stays
    /// the same. CallbackContract makes the contract duplex: the binding must support sessions, and
    /// the client must supply an IHostServicesCallback implementation when it opens the channel so
    /// the service can call back into it.
    /// </summary>
    [ServiceContract(
          Name = "IStorageServices"
        , CallbackContract = typeof(IHostServicesCallback)
    )]
    [StandardFaults]
    public interface IAsyncHostServices
        : IAsyncPublicService
        , IAsyncSubscriptionService
        , IAsyncVersionService
        , IAsyncServerLocalityService
    {
        /// <summary>
        /// With AsyncPattern = true, WCF treats this method and EndGetServers as one operation
        /// named GetServers, without the Begin prefix. The Begin method must end with the
        /// AsyncCallback and Object parameters, and the End method must be named to match and take
        /// only the IAsyncResult. The pattern is not visible on the wire, so a client may still
        /// call the operation synchronously through its own proxy.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetServers(AsyncCallback callback, Object asyncState);
        /// <summary>
        /// Must be given the IAsyncResult that BeginGetServers returned. On a client proxy, a fault
        /// from the service is raised here rather than in Begin.
        /// </summary>
        ServerHostData[] EndGetServers(IAsyncResult result);

        /// <summary>
        /// Both numeric parameters are unsigned, so negative values cannot be sent. aluaGroupId, as
        /// a UInt16, is limited to 0 through 65535.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRegisterServer(
            String hostName,
            String description,
            UInt64 legacyWwn,
            UInt16 aluaGroupId,
            AsyncCallback callback,
            Object asyncState);
        ServerHostData EndRegisterServer(IAsyncResult result);

        /// <summary>
        /// Takes a whole ServerHostData, the same type that GetServers and most server setters
        /// return, so a caller can pass back an object it read earlier.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginMergeServer(
            ServerHostData mergedServer,
            AsyncCallback callback,
            Object asyncState);
        ServerHostData EndMergeServer(IAsyncResult result);

        /// <summary>
        /// All host names travel in one request as a single array. The End method returns void, so
        /// success is shown only by the absence of a fault.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAddMergedServersToRegion(
            String[] hostNames,
            AsyncCallback callback,
            Object asyncState);
        /// <summary>
        /// End has to be called even though it returns nothing, because that is where a client sees
        /// a fault from the service.
        /// </summary>
        void EndAddMergedServersToRegion(IAsyncResult result);

        /// <summary>
        /// Takes a host name and a login flag, while RegisterServer takes a description and two
        /// numeric identifiers; both End methods return a ServerHostData.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAddServer(
            String hostName,
            Boolean disableLogin,
            AsyncCallback callback,
            Object asyncState);
        ServerHostData EndAddServer(IAsyncResult result);

        /// <summary>
        /// Servers are addressed by a serverId string here and in the later server operations,
        /// while RegisterServer and AddServer take a host name.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRemoveServer(
            String serverId,
            AsyncCallback callback,
            Object asyncState);
        void EndRemoveServer(IAsyncResult result);

        /// <summary>
        /// Takes no request arguments beyond the callback and state, and EndLiveRestartExecutive
        /// returns nothing.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginLiveRestartExecutive(AsyncCallback callback, Object asyncState);
        void EndLiveRestartExecutive(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRescanServerPorts(
            String serverId,
            AsyncCallback callback,
            Object asyncState);
        void EndRescanServerPorts(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdateConnectionInterface(
            String serverId,
            String address,
            AsyncCallback callback,
            Object asyncState);
        void EndUpdateConnectionInterface(IAsyncResult result);

        /// <summary>
        /// Marked Obsolete, yet it still carries OperationContract, so the operation stays in the
        /// contract and remains callable. The attribute only raises compiler warnings in code that
        /// refers to it. StartSetServerOnline and CompleteSetServerOnline take the same serverId
        /// and yield the same ServerHostData type.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        [Obsolete]
        IAsyncResult BeginSetServerOnline(
            String serverId,
            AsyncCallback callback,
            Object asyncState);
        /// <summary>
        /// Both halves carry Obsolete, so code that refers to either one gets the warning.
        /// </summary>
        [Obsolete]
        ServerHostData EndSetServerOnline(IAsyncResult result);

        /// <summary>
        /// Unlike a Begin/End pair, this method and CompleteSetServerOnline are two independent
        /// operations, each with its own request and reply. Start returns OperationData. Complete
        /// is given the operation id as a string and returns the ServerHostData. In this contract
        /// the id is the only thing that ties the two requests together.
        /// </summary>
        [OperationContract]
        [UseAwaitAsyncLocking]
        OperationData StartSetServerOnline(String serverId);
        /// <summary>
        /// Call this after StartSetServerOnline, passing the id of that operation. It returns the
        /// same type as the obsolete EndSetServerOnline, so callers moving off the Begin/End pair
        /// get the same result.
        /// </summary>
        [OperationContract]
        ServerHostData CompleteSetServerOnline(String operationId);

        /// <summary>
        /// Same arrangement as SetServerOnline: the obsolete Begin/End pair and the Start/Complete
        /// pair below both take a serverId and produce a ServerHostData.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        [Obsolete]
        IAsyncResult BeginSetServerOffline(
            String serverId,
            AsyncCallback callback,
            Object asyncState);
        [Obsolete]
        ServerHostData EndSetServerOffline(IAsyncResult result);

        [OperationContract]
        [UseAwaitAsyncLocking]
        OperationData StartSetServerOffline(String serverId);
        /// <summary>
        /// Takes the id of an operation started by StartSetServerOffline, not a serverId.
        /// </summary>
        [OperationContract]
        ServerHostData CompleteSetServerOffline(String operationId);

        /// <summary>
        /// Takes the same LogicalDiskDistributionSet array as BeginExecuteDistributionPlan.
        /// However, CompleteExecuteDistributionPlan returns nothing, while
        /// EndExecuteDistributionPlan returns an array of sets, so a caller that needs sets back
        /// must use the Begin/End pair.
        /// </summary>
        [OperationContract]
        [UseAwaitAsyncLocking]
        OperationData StartExecuteDistributionPlan(LogicalDiskDistributionSet[] distributionSet);
        [OperationContract]
        void CompleteExecuteDistributionPlan(String operationId);

        /// <summary>
        /// This and the server setters that follow take a serverId plus the new value, and each End
        /// returns a ServerHostData instead of void. A caller can take the reply directly without
        /// calling GetServers again.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetServerIldcProperties(
            String serverId,
            IldcConfigurationData ildcProperties,
            AsyncCallback callback,
            Object asyncState);
        ServerHostData EndSetServerIldcProperties(IAsyncResult result);

        /// <summary>
        /// The size travels as a DataSize value rather than a raw number.
        /// BeginGetPendingServerCacheSizeData further down reads back a CacheSizeData for a server.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetServerCacheSize(
            String serverId,
            DataSize size,
            AsyncCallback callback,
            Object asyncState);
        ServerHostData EndSetServerCacheSize(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetServerCacheState(
            String serverId,
            CacheState state,
            AsyncCallback callback,
            Object asyncState);
        ServerHostData EndSetServerCacheState(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginHandleServerMaintenanceMode(
            String serverId,
            Boolean maintenanceModeEnabled,
            AsyncCallback callback,
            Object asyncState);
        ServerHostData EndHandleServerMaintenanceMode(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetPendingServerCacheSizeData(
            String serverId,
            AsyncCallback callback,
            Object asyncState);
        CacheSizeData EndGetPendingServerCacheSizeData(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetReplicationBufferFolder(
            String serverId,
            String folder,
            AsyncCallback callback,
            Object asyncState);
        ServerHostData EndSetReplicationBufferFolder(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetBackupStorageFolder(
            String serverId,
            String backupPath,
            AsyncCallback callback,
            Object asyncState);
        ServerHostData EndSetBackupStorageFolder(IAsyncResult result);

        /// <summary>
        /// Sets three string properties in one request: a description, a pool id and a locality id.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetServerProperties(
            String serverId,
            String description,
            String logstorePoolId,
            String localityId,
            AsyncCallback callback,
            Object asyncState);
        ServerHostData EndSetServerProperties(IAsyncResult result);

        /// <summary>
        /// Takes only a pool id and no serverId, unlike DesignateDefaultSnapshotPool below, which
        /// takes both.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDesignateLogStore(
            String poolId,
            AsyncCallback callback,
            Object asyncState);
        ServerHostData EndDesignateLogStore(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDesignateDefaultSnapshotPool(
            String serverId,
            String poolId,
            AsyncCallback callback,
            Object asyncState);
        ServerHostData EndDesignateDefaultSnapshotPool(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginResetLogStore(
            String serverId,
            AsyncCallback callback,
            Object asyncState);
        ServerHostData EndResetLogStore(IAsyncResult result);

        /// <summary>
        /// Also takes only a pool id. ClearDeduplicationPool below takes a serverId instead.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRegisterDeduplicationPool(
            String dvaPoolId,
            AsyncCallback callback,
            Object asyncState);
        ServerHostData EndRegisterDeduplicationPool(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginClearDeduplicationPool(
            String serverId,
            AsyncCallback callback,
            Object asyncState);
        ServerHostData EndClearDeduplicationPool(IAsyncResult result);

        /// <summary>
        /// Returns ServerHostGroupData records. Their ids are the groupId values taken by the group
        /// operations below, such as the SMTP, syslog and group property setters, each of which
        /// returns a ServerHostGroupData.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetServerGroups(AsyncCallback callback, Object asyncState);
        ServerHostGroupData[] EndGetServerGroups(IAsyncResult result);

        /// <summary>
        /// Takes a whole ServerHostGroupData, the type GetServerGroups returns, and returns
        /// nothing.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginMergeReplicationGroup(
            ServerHostGroupData group,
            AsyncCallback callback,
            Object asyncState);
        void EndMergeReplicationGroup(IAsyncResult result);

        /// <summary>
        /// GetPartnerships and MergePartner share the PartnershipData type, so a record read from
        /// one can be passed to the other.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetPartnerships(AsyncCallback callback, Object asyncState);
        PartnershipData[] EndGetPartnerships(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginMergePartner(
            PartnershipData partner,
            AsyncCallback callback,
            Object asyncState);
        PartnershipData EndMergePartner(IAsyncResult result);

        /// <summary>
        /// Takes separate ConnectionCredentials for the incoming and outgoing directions. In this
        /// interface, incoming credentials can be given only here or in ReestablishPartnership,
        /// which has the same parameters. SetPartnership takes only the outgoing set.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginEstablishPartnership(
            String[] hostAddresses,
            ConnectionCredentials incomingCredentials,
            ConnectionCredentials outgoingCredentials,
            AsyncCallback callback,
            Object asyncState);
        PartnershipData EndEstablishPartnership(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginReestablishPartnership(
            String[] hostAddresses,
            ConnectionCredentials incomingCredentials,
            ConnectionCredentials outgoingCredentials,
            AsyncCallback callback,
            Object asyncState);
        PartnershipData EndReestablishPartnership(IAsyncResult result);

        /// <summary>
        /// Partnerships are addressed by partnershipId. This call replaces the host addresses and
        /// outgoing credentials and sets the compression flag in one request.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetPartnership(
            String partnershipId,
            String[] hostAddresses,
            ConnectionCredentials outgoingCredentials,
            Boolean enableCompression,
            AsyncCallback callback,
            Object asyncState);
        PartnershipData EndSetPartnership(IAsyncResult result);

        /// <summary>
        /// The force flag is sent with the partnershipId. The contract gives it no further meaning.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDeletePartnership(
            String partnershipId,
            Boolean force,
            AsyncCallback callback,
            Object asyncState);
        void EndDeletePartnership(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetSmtpSettings(
            String groupId,
            SmtpServerSettings settings,
            String password,
            AsyncCallback callback,
            Object asyncState);
        ServerHostGroupData EndSetSmtpSettings(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetSmtpSettingsEx(
            String groupId,
            SmtpServerSettings settings,
            ObfuscatedString password,
            AsyncCallback callback,
            Object asyncState);
        ServerHostGroupData EndSetSmtpSettingsEx(IAsyncResult result);

        /// <summary>
        /// Takes the settings themselves rather than a groupId, so no stored settings are needed
        /// for the test. LogOperation(Enabled = false) is set on both the Begin and End methods.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        [LogOperation(Enabled = false)]
        IAsyncResult BeginTestSmtpSettings(
            SmtpServerSettings settings,
            String destEmail,
            String password,
            AsyncCallback callback,
            Object asyncState);
        [LogOperation(Enabled = false)]
        void EndTestSmtpSettings(IAsyncResult result);

        /// <summary>
        /// Matches TestSmtpSettings except for the password parameter's type, as with
        /// SetSmtpSettingsEx.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        [LogOperation(Enabled = false)]
        IAsyncResult BeginTestSmtpSettingsEx(
            SmtpServerSettings settings,
            String destEmail,
            ObfuscatedString password,
            AsyncCallback callback,
            Object asyncState);
        [LogOperation(Enabled = false)]
        void EndTestSmtpSettingsEx(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetSyslogSettings(
            String groupId,
            SyslogServerSettings settings,
            AsyncCallback callback,
            Object asyncState);
        ServerHostGroupData EndSetSyslogSettings(IAsyncResult result);

        /// <summary>
        /// Both values are UInt32, so negative values cannot be sent. The pair is stored per group
        /// and returns ServerHostGroupData.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetStaleDataMigrationDefaults(
            String groupId,
            UInt32 maxStaleDataWeight,
            UInt32 staleDataWeightStep,
            AsyncCallback callback,
            Object asyncState);
        ServerHostGroupData EndSetStaleDataMigrationDefaults(IAsyncResult result);

        /// <summary>
        /// The feature is named by a free-form string, so the contract does not limit which names a
        /// client may send.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetOptionalFeature(
            String groupId,
            String feature,
            Boolean enabled,
            AsyncCallback callback,
            Object asyncState);
        ServerHostGroupData EndSetOptionalFeature(IAsyncResult result);

        /// <summary>
        /// Returns a String alias for the given server.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        [LogOperation(Enabled = false)]
        IAsyncResult BeginGetNextPoolAlias(String serverId, AsyncCallback callback, Object asyncState);
        String EndGetNextPoolAlias(IAsyncResult result);

        /// <summary>
        /// Returns a Boolean outcome, while the endpoint test below returns an array of
        /// KmipResponseData.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        [LogOperation(Enabled = false)]
        IAsyncResult BeginTestSupportBundleRelayAddress(String supportBundleRelayAddress, AsyncCallback callback, Object asyncState);
        [LogOperation(Enabled = false)]
        Boolean EndTestSupportBundleRelayAddress(IAsyncResult result);

        /// <summary>
        /// This connectivity test exists only in Start/Complete form. Complete takes the operation
        /// id and returns KmipResponseData records.
        /// </summary>
        [OperationContract]
        [UseAwaitAsyncLocking]
        OperationData StartTestEndpointConnectivity(String endpointAddress);
        [OperationContract]
        KmipResponseData[] CompleteTestEndpointConnectivity(String operationId);

        /// <summary>
        /// The obsolete form has no anonymizeUserData parameter, so only StartTransferSupportBundle
        /// lets a caller choose that option. Both forms return ServerHostData[].
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        [Obsolete]
        IAsyncResult BeginTransferSupportBundle(
            String connectionType,
            String incident,
            String companyName,
            SupportBundleType bundleType,
            AsyncCallback callback,
            Object asyncState);
        [Obsolete]
        ServerHostData[] EndTransferSupportBundle(IAsyncResult result);

        [OperationContract]
        [UseAwaitAsyncLocking]
        OperationData StartTransferSupportBundle(
            String connectionType,
            String incident,
            String companyName,
            SupportBundleType bundleType,
            Boolean anonymizeUserData);
        [OperationContract]
        ServerHostData[] CompleteTransferSupportBundle(String operationId);

        /// <summary>
        /// As with transfer, the obsolete collect call has no anonymizeUserData flag, which
        /// StartCollectSupportBundle adds.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        [Obsolete]
        IAsyncResult BeginCollectSupportBundle(
            SupportBundleType bundleType,
            AsyncCallback callback,
            Object asyncState);
        [Obsolete]
        ServerHostData[] EndCollectSupportBundle(IAsyncResult result);

        [OperationContract]
        [UseAwaitAsyncLocking]
        OperationData StartCollectSupportBundle(SupportBundleType bundleType, Boolean anonymizeUserData);
        [OperationContract]
        ServerHostData[] CompleteCollectSupportBundle(String operationId);

        /// <summary>
        /// Addressed by groupId, yet it returns ServerHostData[], the same result type as the
        /// transfer and collect operations.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCancelSupportBundleTransfer(
            String groupId,
            AsyncCallback callback,
            Object asyncState);
        ServerHostData[] EndCancelSupportBundleTransfer(IAsyncResult result);

        /// <summary>
        /// Takes no arguments and returns ServerHostData[].
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginPreserveConfiguration(AsyncCallback callback, Object asyncState);
        ServerHostData[] EndPreserveConfiguration(IAsyncResult result);

        /// <summary>
        /// The short form sets only alias and description. BeginSetServerGroupPropertiesEx below
        /// sets those plus the remaining group settings in one request.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetServerGroupProperties(
            String groupId,
            String alias,
            String description,
            AsyncCallback callback,
            Object asyncState);
        ServerHostGroupData EndSetServerGroupProperties(IAsyncResult result);

        /// <summary>
        /// speed and crashRecoveryCount are unsigned, but selfHealingDelay is a signed Int32, so
        /// the contract itself does not rule out negative delays.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetServerGroupPropertiesEx(
            String groupId,
            String alias,
            String description,
            UInt32 speed,
            String supportBundleRelayAddress,
            Int32 selfHealingDelay,
            TelemetrySetting telemetry,
            UInt32 crashRecoveryCount,
            Boolean CyberResiliencyModeEnabled,
            String localityId,
            AsyncCallback callback,
            Object asyncState);
        ServerHostGroupData EndSetServerGroupPropertiesEx(IAsyncResult result);

        /// <summary>
        /// Takes a single Boolean per group and returns the group's ServerHostGroupData.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginToggleServerGroupSystemManagedMirroringEnabled(
            String groupId,
            Boolean enabled,
            AsyncCallback callback,
            Object asyncState);
        ServerHostGroupData EndToggleServerGroupSystemManagedMirroringEnabled(IAsyncResult result);

        /// <summary>
        /// Sets the default witness by id, together with a WitnessOptionSetting value.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginConfigureServerGroupDefaultWitness(
            String groupId,
            String witnessId,
            WitnessOptionSetting witnessOption,
            AsyncCallback callback,
            Object asyncState);
        ServerHostGroupData EndConfigureServerGroupDefaultWitness(IAsyncResult result);

        /// <summary>
        /// Sets the default endpoint by id for the given group.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginConfigureServerGroupDefaultKmipEndpoint(
            String groupId,
            String kmipEndpointId,
            AsyncCallback callback,
            Object asyncState);
        ServerHostGroupData EndConfigureServerGroupDefaultKmipEndpoint(IAsyncResult result);

        /// <summary>
        /// Both sizes are UInt32 and are sent together, so a caller changing one must still supply
        /// the other.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginConfigureMaxHistoryLogSizes(
            String groupId,
            UInt32 groupCdpMaxHistoryLogSizeGb,
            UInt32 groupSeqMaxHistoryLogSizeGb,
            AsyncCallback callback,
            Object asyncState);
        ServerHostGroupData EndConfigureMaxHistoryLogSizes(IAsyncResult result);

        /// <summary>
        /// Takes no arguments, and its End returns a DateTime rather than a data record.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginExtendCSPComplianceGracePeriod(AsyncCallback callback, Object asyncState);
        DateTime EndExtendCSPComplianceGracePeriod(IAsyncResult result);

        /// <summary>
        /// DataContractSerializer sends a TimeSpan as an xs:duration, so clients on other platforms
        /// must supply a duration value.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetTelemetryStatusHeartbeatInterval(
            TimeSpan heartbeatInterval,
            AsyncCallback callback,
            Object asyncState);
        void EndSetTelemetryStatusHeartbeatInterval(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetTelemetryStatusMonitoring(
            Boolean enable,
            AsyncCallback callback,
            Object asyncState);
        void EndSetTelemetryStatusMonitoring(IAsyncResult result);

        /// <summary>
        /// This and the following Vim getters take no filter and return full arrays of their record
        /// types.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetClients(AsyncCallback callback, Object asyncState);
        ClientHostData[] EndGetClients(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetVimVirtualCenters(AsyncCallback callback, Object asyncState);
        VimVirtualCenterData[] EndGetVimVirtualCenters(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetVimDatacenters(AsyncCallback callback, Object asyncState);
        VimDatacenterData[] EndGetVimDatacenters(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetVimClusters(AsyncCallback callback, Object asyncState);
        VimClusterData[] EndGetVimClusters(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetVimDatastores(AsyncCallback callback, Object asyncState);
        VimDatastoreData[] EndGetVimDatastores(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetHostGroups(AsyncCallback callback, Object asyncState);
        HostGroupData[] EndGetHostGroups(IAsyncResult result);

        /// <summary>
        /// Returns the new HostGroupData. BeginGetNextHostGroupAlias below returns a String alias.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCreateHostGroup(
            String alias,
            String description,
            AsyncCallback callback,
            Object asyncState);
        HostGroupData EndCreateHostGroup(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetNextHostGroupAlias(AsyncCallback callback, Object asyncState);
        String EndGetNextHostGroupAlias(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetHostGroupProperties(
            String hostGroupId,
            String alias,
            String description,
            AsyncCallback callback,
            Object asyncState);
        HostGroupData EndSetHostGroupProperties(IAsyncResult result);

        /// <summary>
        /// Same as SetHostGroupProperties, plus a StorageDomainSettings value.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetHostGroupPropertiesEx(
            String hostGroupId,
            String alias,
            String description,
            StorageDomainSettings domainSettings,
            AsyncCallback callback,
            Object asyncState);
        HostGroupData EndSetHostGroupPropertiesEx(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRemoveHostGroup(
            String groupId,
            AsyncCallback callback,
            Object asyncState);
        void EndRemoveHostGroup(IAsyncResult result);

        /// <summary>
        /// Adding returns the affected ClientHostData records, while RemoveHostsFromGroup returns
        /// void. Both take a groupId and an array of host ids.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAddHostsToGroup(
            String groupId,
            String[] hostIds,
            AsyncCallback callback,
            Object asyncState);
        ClientHostData[] EndAddHostsToGroup(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRemoveHostsFromGroup(
            String groupId,
            String[] hostIds,
            AsyncCallback callback,
            Object asyncState);
        void EndRemoveHostsFromGroup(IAsyncResult result);

        /// <summary>
        /// The obsolete form takes the client's fields one by one. RegisterClientEx takes a whole
        /// ClientHostData plus the preferred server ids and returns the same type.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        [Obsolete]
        IAsyncResult BeginRegisterClient(
            String hostName,
            String description,
            ClientMachineType type,
            PathPolicy mode,
            String[] preferredServerIds,
            AsyncCallback callback,
            Object asyncState);
        [Obsolete]
        ClientHostData EndRegisterClient(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRegisterClientEx(
            ClientHostData hostData,
            String[] preferredServerIds,
            AsyncCallback callback,
            Object asyncState);
        ClientHostData EndRegisterClientEx(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginMergeClient(
            ClientHostData client,
            AsyncCallback callback,
            Object asyncState);
        ClientHostData EndMergeClient(IAsyncResult result);

        /// <summary>
        /// Sets the client's fields one by one. SetClientHostProperties below takes a whole
        /// ClientHostData instead, with the same preferredServerIds array.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetClientProperties(
            String clientId,
            String hostName,
            String description,
            ClientMachineType type,
            PathPolicy mode,
            String[] preferredServerIds,
            AsyncCallback callback,
            Object asyncState);
        ClientHostData EndSetClientProperties(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetClientHostProperties(
            ClientHostData host,
            String[] preferredServerIds,
            AsyncCallback callback,
            Object asyncState);
        ClientHostData EndSetClientHostProperties(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetClientCapabilities(
            String clientId,
            Boolean mpio,
            Boolean alua,
            AsyncCallback callback,
            Object asyncState);
        ClientHostData EndSetClientCapabilities(IAsyncResult result);

        /// <summary>
        /// Both AssignPort and UnassignPort take a client id and a port id and return the port's
        /// ScsiPortData.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginAssignPort(
            String clientId,
            String portId,
            AsyncCallback callback,
            Object asyncState);
        ScsiPortData EndAssignPort(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUnassignPort(
            String clientId,
            String portId,
            AsyncCallback callback,
            Object asyncState);
        ScsiPortData EndUnassignPort(IAsyncResult result);

        /// <summary>
        /// Takes the old and new port ids for one machine and returns the VirtualLogicalUnitData
        /// records.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginMigratePortMappings(
            String machineId,
            String oldPortId,
            String newPortId,
            AsyncCallback callback,
            Object asyncState);
        VirtualLogicalUnitData[] EndMigratePortMappings(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDeleteClient(
            String clientId,
            AsyncCallback callback,
            Object asyncState);
        void EndDeleteClient(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetNextClientAlias(AsyncCallback callback, Object asyncState);
        String EndGetNextClientAlias(IAsyncResult result);

        /// <summary>
        /// The operation is named by a free-form string and sent along with the ConnectionBinding
        /// and plugin data.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginExecuteVsphereExtensionOperation(
            ConnectionBinding connection,
            VcenterPluginData pluginData,
            String operation,
            AsyncCallback callback,
            Object asyncState);
        void EndExecuteVsphereExtensionOperation(IAsyncResult result);

        /// <summary>
        /// Returns a VimConnectorData. The connector operations below are addressed by a
        /// connectorId string.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRegisterVimConnector(
            ConnectionBinding connection,
            Boolean disableAutoRescanPorts,
            Boolean filterVirtualMachines,
            Boolean autoUpdateVimTags,
            AsyncCallback callback,
            Object asyncState);
        VimConnectorData EndRegisterVimConnector(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUnregisterVimConnector(
            String connectorId,
            AsyncCallback callback,
            Object asyncState);
        void EndUnregisterVimConnector(IAsyncResult result);

        /// <summary>
        /// Takes the user name and password as plain strings, together with three Boolean settings.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetVimConnectorSettings(
            String connectorId,
            String username,
            String password,
            Boolean disableAutoConnectPorts,
            Boolean filterVirtualMachines,
            Boolean autoUpdateVimTags,
            AsyncCallback callback,
            Object asyncState);
        VimConnectorData EndSetVimConnectorSettings(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetVimConnectorProperties(
            String connectorId,
            String description,
            AsyncCallback callback,
            Object asyncState);
        VimConnectorData EndSetVimConnectorProperties(IAsyncResult result);

        /// <summary>
        /// Takes a whole VimVirtualCenterData, the type GetVimVirtualCenters returns, and returns
        /// nothing.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginMergeVimVirtualCenter(
            VimVirtualCenterData data,
            AsyncCallback callback,
            Object asyncState);
        void EndMergeVimVirtualCenter(IAsyncResult result);

        /// <summary>
        /// Tag categories and tags are both scoped to a connector. CreateVimTag takes a categoryId,
        /// so a category has to exist before tags can be created in it.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetVimTagCategories(
            String connectorId,
            AsyncCallback callback,
            Object asyncState);
        VimCategoryData[] EndGetVimTagCategories(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDeleteVimTagCategory(
            String connectorId,
            String categoryId,
            AsyncCallback callback,
            Object asyncState);
        void EndDeleteVimTagCategory(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdateVimTagCategory(
            String connectorId,
            String categoryId,
            String categoryName,
            String categoryDescription,
            AsyncCallback callback,
            Object asyncState);
        VimCategoryData EndUpdateVimTagCategory(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCreateVimTagCategory(
            String connectorId,
            String categoryName,
            String categoryDescription,
            AsyncCallback callback,
            Object asyncState);
        VimCategoryData EndCreateVimTagCategory(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginUpdateVimTag(
            String connectorId,
            String tagId,
            String tagName,
            String tagDes,
            AsyncCallback callback,
            Object asyncState);
        VimTagData EndUpdateVimTag(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDeleteVimTag(
            String connectorId,
            String tagId,
            AsyncCallback callback,
            Object asyncState);
        void EndDeleteVimTag(IAsyncResult result);

        /// <summary>
        /// The categoryId sent here links the new tag to a category from the category operations
        /// above.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCreateVimTag(
            String connectorId,
            String tagName,
            String tagDesc,
            String categoryId,
            AsyncCallback callback,
            Object asyncState);
        VimTagData EndCreateVimTag(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetVimTags(
            String connectorId,
            AsyncCallback callback,
            Object asyncState);
        VimTagData[] EndGetVimTags(IAsyncResult result);

        /// <summary>
        /// Takes a single Boolean per machine and returns a VimClientHostData.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetVimClientMachineProperties(
            String vimClientMachineId,
            Boolean autoRescanPorts,
            AsyncCallback callback,
            Object asyncState);
        VimClientHostData EndSetVimClientMachineProperties(IAsyncResult result);

        /// <summary>
        /// ConnectVimHostiScsiPortToTargets and CleanupVimHostPortConnections both take the same
        /// iscsiPortId and return nothing.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginConnectVimHostiScsiPortToTargets(
            String iscsiPortId,
            AsyncCallback callback,
            Object asyncState);
        void EndConnectVimHostiScsiPortToTargets(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCleanupVimHostPortConnections(
            String iscsiPortId,
            AsyncCallback callback,
            Object asyncState);
        void EndCleanupVimHostPortConnections(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginRescanVimHostPort(
            String portId,
            AsyncCallback callback,
            Object asyncState);
        void EndRescanVimHostPort(IAsyncResult result);

        /// <summary>
        /// Links a server to a host by id and returns a ServerHostData.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetHypervisorHost(
            String serverId,
            String hostId,
            AsyncCallback callback,
            Object asyncState);
        ServerHostData EndSetHypervisorHost(IAsyncResult result);

        /// <summary>
        /// Returns a bare DateTime for the given server.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetCurrentTimeData(String serverId, AsyncCallback callback, Object asyncState);
        DateTime EndGetCurrentTimeData(IAsyncResult result);

        /// <summary>
        /// Returns a PartnerServerHostData, not a ServerHostData, although it is addressed by
        /// serverId.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginSetReplicationTargetAddress(
            String serverId,
            String targetAddress,
            AsyncCallback callback,
            Object asyncState);
        PartnerServerHostData EndSetReplicationTargetAddress(IAsyncResult result);

        /// <summary>
        /// The LogicalDiskDistributionSet[] returned by EndGenerateDistributionPlan is the same
        /// type that ExecuteDistributionPlan and StartExecuteDistributionPlan take. A caller can
        /// therefore generate a plan for a set of logical disks and a destination server, then pass
        /// the result to execution.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGenerateDistributionPlan(
            String[] logicalDiskIds,
            String destinationServerId,
            AsyncCallback callback,
            Object asyncState);
        LogicalDiskDistributionSet[] EndGenerateDistributionPlan(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginExecuteDistributionPlan(
            LogicalDiskDistributionSet[] distributionSet,
            AsyncCallback callback,
            Object asyncState);
        LogicalDiskDistributionSet[] EndExecuteDistributionPlan(IAsyncResult result);

        /// <summary>
        /// Takes no arguments and returns ClientServerRelationData records.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginGetClientServerRelations(AsyncCallback callback, Object asyncState);
        ClientServerRelationData[] EndGetClientServerRelations(IAsyncResult result);

        /// <summary>
        /// EndGetIdentifiableObject is declared to return the base type Identifiable.
        /// DataContractSerializer can only send a derived object if its type is known, so each
        /// ServiceKnownType here adds a type that this operation can return. Returning a type that
        /// is neither on this list nor known to the serializer some other way fails at
        /// serialization time.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        [ServiceKnownType(typeof(Identifiable))]
        [ServiceKnownType(typeof(EmailActionData))]
        [ServiceKnownType(typeof(MessageActionData))]
        [ServiceKnownType(typeof(MethodActionData))]
        [ServiceKnownType(typeof(ScriptActionData))]
        [ServiceKnownType(typeof(TaskActionData))]
        [ServiceKnownType(typeof(ActivationData))]
        [ServiceKnownType(typeof(AsyncReplicationData))]
        [ServiceKnownType(typeof(ClientHostData))]
        [ServiceKnownType(typeof(ConfigurationData))]
        [ServiceKnownType(typeof(EvveVexDiskData))]
        [ServiceKnownType(typeof(RecordingEndpointData))]
        [ServiceKnownType(typeof(DiskPathData))]
        [ServiceKnownType(typeof(DiskPoolData))]
        [ServiceKnownType(typeof(HostGroupData))]
        [ServiceKnownType(typeof(LogicalDiskData))]
        [ServiceKnownType(typeof(PoolLogicalDiskData))]
        [ServiceKnownType(typeof(StreamLogicalDiskData))]
        [ServiceKnownType(typeof(VirtualLogicalUnitData))]
        [ServiceKnownType(typeof(MirrorRelationData))]
        [ServiceKnownType(typeof(MirrorData))]
        [ServiceKnownType(typeof(MonitorTemplateData))]
        [ServiceKnownType(typeof(PerfMonitorTemplateData))]
        [ServiceKnownType(typeof(MonitorData))]
        [ServiceKnownType(typeof(PartnershipData))]
        [ServiceKnownType(typeof(PhysicalDiskData))]
        [ServiceKnownType(typeof(PoolLogicalDiskData))]
        [ServiceKnownType(typeof(PoolMemberData))]
        [ServiceKnownType(typeof(PortConnectionData))]
        [ServiceKnownType(typeof(FcPortData))]
        [ServiceKnownType(typeof(ScsiPortData))]
        [ServiceKnownType(typeof(ServerFcPortData))]
        [ServiceKnownType(typeof(ServerScsiPortData))]
        [ServiceKnownType(typeof(ServeriScsiPortData))]
        [ServiceKnownType(typeof(PerfRecordingStatisticsData))]
        [ServiceKnownType(typeof(RoleData))]
        [ServiceKnownType(typeof(RollbackData))]
        [ServiceKnownType(typeof(RollbackGroupData))]
        [ServiceKnownType(typeof(ServerHostGroupData))]
        [ServiceKnownType(typeof(ServerHostData))]
        [ServiceKnownType(typeof(SharedPhysicalDiskData))]
        [ServiceKnownType(typeof(SnapshotData))]
        [ServiceKnownType(typeof(SnapshotGroupData))]
        [ServiceKnownType(typeof(StorageProfileData))]
        [ServiceKnownType(typeof(VirtualTargetDeviceData))]
        [ServiceKnownType(typeof(VirtualTargetDomainData))]
        [ServiceKnownType(typeof(TaskData))]
        [ServiceKnownType(typeof(MonitorTemplateData))]
        [ServiceKnownType(typeof(TaskTriggerData))]
        [ServiceKnownType(typeof(UserData))]
        [ServiceKnownType(typeof(VersionData))]
        [ServiceKnownType(typeof(VimClusterData))]
        [ServiceKnownType(typeof(VimDatacenterData))]
        [ServiceKnownType(typeof(VimDatastoreData))]
        [ServiceKnownType(typeof(VimVirtualCenterData))]
        [ServiceKnownType(typeof(VirtualDiskGroupData))]
        [ServiceKnownType(typeof(VirtualDiskData))]
        [ServiceKnownType(typeof(iScsiSessionData))]
        [ServiceKnownType(typeof(ClientServerRelationData))]
        [ServiceKnownType(typeof(WitnessData))]
        IAsyncResult BeginGetIdentifiableObject(String id, AsyncCallback callback, Object asyncState);
        /// <summary>
        /// Callers receive one of the known types listed above as Identifiable and must type-test
        /// or cast it to reach its own members.
        /// </summary>
        Identifiable EndGetIdentifiableObject(IAsyncResult result);
    }
}
