/*
 * Declares the WCF duplex service contract, published as "IStorageServices", through which callers
 * list and change storage servers, server groups, partnerships, client hosts, host groups, ports
 * and vSphere objects. Apart from the Complete operations and GetPendingServerCacheSizeData, each
 * operation carries a RequiredPrivileges attribute naming the privileges the call demands, with
 * GeneralPrivileges.QueryEntities on the plain queries. Long-running actions come in two shapes:
 * obsolete Begin/End pairs using the WCF asynchronous pattern, and Start/Complete pairs where
 * Start returns OperationData and a later Complete call takes an operation id string. Most setters
 * return a data object such as ServerHostData, ClientHostData or ServerHostGroupData rather than
 * void.
 */
using System;
using System.ServiceModel;

namespace EvveVex.Executive
{
    /// <summary>
    /// WCF uses the Name value, not the interface name, as the contract name in metadata and
    /// messages, so renaming the interface leaves clients untouched while changing Name does not.
    /// Setting CallbackContract makes the contract duplex: it needs a binding that supports duplex
    /// channels, and the service can invoke IHostServicesCallback operations on the caller's
    /// channel.
    /// </summary>
    [ServiceContract(Name = "IStorageServices", CallbackContract = typeof(IHostServicesCallback))]
    [StandardFaults]
    public interface IHostServices : IPublicService, ISubscriptionService, IVersionService, IServerLocalityService
    {
        /// <summary>
        /// This attribute set, LogOperation(Enabled = false), PerformUnlocked and QueryEntities, is
        /// shared by the bulk list queries here, such as GetServerGroups, GetPartnerships,
        /// GetClients, GetHostGroups and the GetVim queries.
        /// </summary>
        [LogOperation(Enabled = false), PerformUnlocked, OperationContract, RequiredPrivileges(GeneralPrivileges.QueryEntities)]
        ServerHostData[] GetServers();

        /// <summary>
        /// RegisterServer needs ChangeBasicProperties while AddServer below needs
        /// AddControllerServer, so the two ways of bringing in a server are gated separately.
        /// legacyWwn is a 64-bit unsigned value and aluaGroupId a 16-bit unsigned one, so the
        /// latter ranges from 0 to 65535.
        /// </summary>
        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.ChangeBasicProperties)]
        ServerHostData RegisterServer(string hostName, string description, ulong legacyWwn, ushort aluaGroupId);

        /// <summary>
        /// Takes a whole ServerHostData rather than separate fields, like MergeReplicationGroup,
        /// MergePartner, MergeClient and MergeVimVirtualCenter; it replies with a ServerHostData.
        /// </summary>
        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.ChangeBasicProperties)]
        ServerHostData MergeServer(ServerHostData mergedServer);

        /// <summary>
        /// Identifies servers by host name, whereas most server operations in this contract take a
        /// serverId string.
        /// </summary>
        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.ChangeBasicProperties)]
        void AddMergedServersToRegion(string[] hostNames);

        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.AddControllerServer)]
        ServerHostData AddServer(string hostName, bool disableLogin);

        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.RemoveServer)]
        void RemoveServer(string serverId);

        /// <summary>
        /// Takes no arguments, so no particular server is named; it is gated by the server-level
        /// PerformAdministrativeOperation privilege.
        /// </summary>
        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.PerformAdministrativeOperation)]
        void LiveRestartExecutive();

        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.RescanServerPorts)]
        void RescanServerPorts(string serverId);

        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.PerformAdministrativeOperation)]
        void UpdateConnectionInterface(string serverId, string address);

        /// <summary>
        /// With AsyncPattern = true, WCF treats this Begin method and EndSetServerOnline as one
        /// operation named SetServerOnline; the request arrives in Begin and the reply is produced
        /// when End is called with the IAsyncResult Begin returned. callback and asyncState belong
        /// to the asynchronous plumbing and are not sent in the message. StartSetServerOnline with
        /// CompleteSetServerOnline covers the same action outside this pattern.
        /// </summary>
        [Obsolete]
        [OperationContract(AsyncPattern = true), RequiredPrivileges(ServerMachinePrivileges.PerformAdministrativeOperation)]
        IAsyncResult BeginSetServerOnline(string serverId, AsyncCallback callback, object asyncState);
        /// <summary>
        /// WCF requires the End half of an AsyncPattern pair to carry no OperationContract; its
        /// return type, ServerHostData, becomes the operation's reply.
        /// </summary>
        [Obsolete]
        ServerHostData EndSetServerOnline(IAsyncResult result);

        /// <summary>
        /// Start half of bringing a server online; following the pattern documented on
        /// StartTestEndpointConnectivity, the id it yields is what CompleteSetServerOnline takes to
        /// hand back the ServerHostData. UseAwaitAsyncLocking appears only on the Start operations
        /// of this contract.
        /// </summary>
        [OperationContract, UseAwaitAsyncLocking, RequiredPrivileges(ServerMachinePrivileges.PerformAdministrativeOperation)]
        OperationData StartSetServerOnline(string serverId);

        /// <summary>
        /// Carries no RequiredPrivileges attribute, unlike StartSetServerOnline, so privileges are
        /// declared only on the Start half; every Complete operation here follows the same rule.
        /// </summary>
        [OperationContract]
        ServerHostData CompleteSetServerOnline(string operationId);

        /// <summary>
        /// Obsolete asynchronous form of taking a server offline; WCF joins it with
        /// EndSetServerOffline as one operation, and StartSetServerOffline with
        /// CompleteSetServerOffline is the newer form.
        /// </summary>
        [Obsolete]
        [OperationContract(AsyncPattern = true), RequiredPrivileges(ServerMachinePrivileges.PerformAdministrativeOperation)]
        IAsyncResult BeginSetServerOffline(string serverId, AsyncCallback callback, object asyncState);
        [Obsolete]
        ServerHostData EndSetServerOffline(IAsyncResult result);

        /// <summary>
        /// Start half of the offline action; its operation id leads to CompleteSetServerOffline,
        /// which yields the ServerHostData.
        /// </summary>
        [OperationContract, UseAwaitAsyncLocking, RequiredPrivileges(ServerMachinePrivileges.PerformAdministrativeOperation)]
        OperationData StartSetServerOffline(string serverId);

        [OperationContract]
        ServerHostData CompleteSetServerOffline(string operationId);

        /// <summary>
        /// Takes a LogicalDiskDistributionSet[], the type GenerateDistributionPlan returns;
        /// ExecuteDistributionPlan further down consumes the same array in a single call, so either
        /// form can run a generated plan.
        /// </summary>
        [OperationContract, UseAwaitAsyncLocking, RequiredPrivileges(ServerMachinePrivileges.PerformAdministrativeOperation)]
        OperationData StartExecuteDistributionPlan(LogicalDiskDistributionSet[] distributionSet);

        /// <summary>
        /// Returns void, so the outcome reaches the caller only as normal completion or a fault.
        /// </summary>
        [OperationContract]
        void CompleteExecuteDistributionPlan(string operationId);

        /// <summary>
        /// SetServerCacheSize, SetServerIldcProperties and SetServerCacheState each name the server
        /// by serverId and reply with its ServerHostData.
        /// </summary>
        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.PerformAdministrativeOperation)]
        ServerHostData SetServerCacheSize(string serverId, DataSize size);

        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.PerformAdministrativeOperation)]
        ServerHostData SetServerIldcProperties(string serverId, IldcConfigurationData ildcProperties);

        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.PerformAdministrativeOperation)]
        ServerHostData SetServerCacheState(string serverId, CacheState state);

        /// <summary>
        /// One operation covers both directions, chosen by maintenanceModeEnabled, instead of
        /// separate enter and leave calls.
        /// </summary>
        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.PerformAdministrativeOperation)]
        ServerHostData HandleServerMaintenanceMode(string serverId, bool maintenanceModeEnabled);

        /// <summary>
        /// The only operation outside the Complete methods that carries no RequiredPrivileges
        /// attribute, although SetServerCacheSize, which takes a size for the same server, requires
        /// PerformAdministrativeOperation.
        /// </summary>
        [OperationContract]
        CacheSizeData GetPendingServerCacheSizeData(string serverId);

        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.PerformAdministrativeOperation)]
        ServerHostData SetReplicationBufferFolder(string serverId, string folder);

        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.PerformAdministrativeOperation)]
        ServerHostData SetBackupStorageFolder(string serverId, string backupPath);

        /// <summary>
        /// description, logstorePoolId and localityId are all set in one call on the server named
        /// by serverId.
        /// </summary>
        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.PerformAdministrativeOperation)]
        ServerHostData SetServerProperties(string serverId, string description, string logstorePoolId, string localityId);

        /// <summary>
        /// Takes only poolId and no serverId, yet returns a ServerHostData;
        /// RegisterDeduplicationPool has the same shape with dvaPoolId.
        /// </summary>
        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.PerformAdministrativeOperation)]
        ServerHostData DesignateLogStore(string poolId);

        /// <summary>
        /// Unlike DesignateLogStore, takes both the server id and the pool id.
        /// </summary>
        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.PerformAdministrativeOperation)]
        ServerHostData DesignateDefaultSnapshotPool(string serverId, string poolId);

        /// <summary>
        /// ResetLogStore and ClearDeduplicationPool name only the server, with no pool argument.
        /// </summary>
        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.PerformAdministrativeOperation)]
        ServerHostData ResetLogStore(string serverId);

        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.PerformAdministrativeOperation)]
        ServerHostData RegisterDeduplicationPool(string dvaPoolId);

        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.PerformAdministrativeOperation)]
        ServerHostData ClearDeduplicationPool(string serverId);

        [LogOperation(Enabled = false), PerformUnlocked, OperationContract, RequiredPrivileges(GeneralPrivileges.QueryEntities)]
        ServerHostGroupData[] GetServerGroups();

        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.PerformAdministrativeOperation)]
        void MergeReplicationGroup(ServerHostGroupData group);

        [LogOperation(Enabled = false), PerformUnlocked, OperationContract, RequiredPrivileges(GeneralPrivileges.QueryEntities)]
        PartnershipData[] GetPartnerships();

        /// <summary>
        /// Gated by a server privilege, not PartnerControllerPrivileges like the other partnership
        /// changes below.
        /// </summary>
        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.PerformAdministrativeOperation)]
        PartnershipData MergePartner(PartnershipData partner);

        /// <summary>
        /// This asynchronous pair is not marked obsolete and has no Start/Complete counterpart; WCF
        /// exposes it as EstablishPartnership. It takes the host addresses together with both
        /// incoming and outgoing credentials.
        /// </summary>
        [OperationContract(AsyncPattern = true), RequiredPrivileges(PartnerControllerPrivileges.ChangeBasicProperties)]
        IAsyncResult BeginEstablishPartnership(string[] hostAddresses, ConnectionCredentials incomingCredentials, ConnectionCredentials outgoingCredentials, AsyncCallback callback, object asyncState);
        /// <summary>
        /// End half with no OperationContract, as WCF requires; its PartnershipData return becomes
        /// the reply.
        /// </summary>
        PartnershipData EndEstablishPartnership(IAsyncResult result);

        /// <summary>
        /// Same parameters as BeginEstablishPartnership, exposed by WCF as ReestablishPartnership.
        /// </summary>
        [OperationContract(AsyncPattern = true), RequiredPrivileges(PartnerControllerPrivileges.ChangeBasicProperties)]
        IAsyncResult BeginReestablishPartnership(string[] hostAddresses, ConnectionCredentials incomingCredentials, ConnectionCredentials outgoingCredentials, AsyncCallback callback, object asyncState);
        PartnershipData EndReestablishPartnership(IAsyncResult result);

        /// <summary>
        /// Needs PerformAdministrativeOperation rather than ChangeBasicProperties, and
        /// EndDeletePartnership returns void, so the outcome reaches the caller only as completion
        /// or a fault.
        /// </summary>
        [OperationContract(AsyncPattern = true), RequiredPrivileges(PartnerControllerPrivileges.PerformAdministrativeOperation)]
        IAsyncResult BeginDeletePartnership(string partnershipId, bool force, AsyncCallback callback, object asyncState);
        void EndDeletePartnership(IAsyncResult result);

        /// <summary>
        /// Takes only outgoing credentials, whereas establishing and re-establishing take incoming
        /// ones too, and adds an enableCompression flag.
        /// </summary>
        [OperationContract, RequiredPrivileges(PartnerControllerPrivileges.ChangeBasicProperties)]
        PartnershipData SetPartnership(string partnershipId, string[] hostAddresses, ConnectionCredentials outgoingCredentials, bool enableCompression);

        /// <summary>
        /// GetNextPoolAlias takes a serverId, while GetNextHostGroupAlias and GetNextClientAlias
        /// take no arguments.
        /// </summary>
        [OperationContract, RequiredPrivileges(GeneralPrivileges.QueryEntities)]
        string GetNextPoolAlias(string serverId);

        /// <summary>
        /// Obsolete; StartTransferSupportBundle takes the same inputs plus anonymizeUserData, which
        /// this form cannot pass.
        /// </summary>
        [Obsolete]
        [OperationContract(AsyncPattern = true), RequiredPrivileges(ServerMachineGroupPrivileges.PerformAdministrativeOperation)]
        IAsyncResult BeginTransferSupportBundle(string connectionType, string incident, string companyName, SupportBundleType bundleType, AsyncCallback callback, object asyncState);
        [Obsolete]
        ServerHostData[] EndTransferSupportBundle(IAsyncResult result);

        [OperationContract, UseAwaitAsyncLocking, RequiredPrivileges(ServerMachineGroupPrivileges.PerformAdministrativeOperation)]
        OperationData StartTransferSupportBundle(string connectionType, string incident, string companyName, SupportBundleType bundleType, bool anonymizeUserData);

        /// <summary>
        /// Returns ServerHostData[], the same reply type as the obsolete EndTransferSupportBundle.
        /// </summary>
        [OperationContract]
        ServerHostData[] CompleteTransferSupportBundle(string operationId);

        /// <summary>
        /// Returns a bool for the given address, which SetServerGroupPropertiesEx accepts as its
        /// supportBundleRelayAddress argument.
        /// </summary>
        [OperationContract, RequiredPrivileges(ServerMachineGroupPrivileges.PerformAdministrativeOperation)]
        bool TestSupportBundleRelayAddress(string supportBundleRelayAddress);

        /// <summary>
        /// CompleteTestEndpointConnectivity returns the results for the id this yields.
        /// </summary>
        [OperationContract, UseAwaitAsyncLocking, RequiredPrivileges(ServerMachineGroupPrivileges.PerformAdministrativeOperation)]
        OperationData StartTestEndpointConnectivity(string endpointAddress);

        /// <summary>
        /// The reply is a KmipResponseData[] array rather than a single result.
        /// </summary>
        [OperationContract]
        KmipResponseData[] CompleteTestEndpointConnectivity(string operationId);

        /// <summary>
        /// Obsolete; StartCollectSupportBundle adds anonymizeUserData, which this form cannot pass.
        /// </summary>
        [Obsolete]
        [OperationContract(AsyncPattern = true), RequiredPrivileges(ServerMachineGroupPrivileges.PerformAdministrativeOperation)]
        IAsyncResult BeginCollectSupportBundle(SupportBundleType bundleType, AsyncCallback callback, object asyncState);
        [Obsolete]
        ServerHostData[] EndCollectSupportBundle(IAsyncResult result);

        [OperationContract, UseAwaitAsyncLocking, RequiredPrivileges(ServerMachineGroupPrivileges.PerformAdministrativeOperation)]
        OperationData StartCollectSupportBundle(SupportBundleType bundleType, bool anonymizeUserData);

        [OperationContract]
        ServerHostData[] CompleteCollectSupportBundle(string operationId);

        /// <summary>
        /// Takes a server group id, not a server id, and replies with ServerHostData[].
        /// </summary>
        [OperationContract, RequiredPrivileges(ServerMachineGroupPrivileges.PerformAdministrativeOperation)]
        ServerHostData[] CancelSupportBundleTransfer(string groupId);

        /// <summary>
        /// Takes no arguments, needs ServerMachinePrivileges.PerformSystemConfigurationIO and
        /// replies with ServerHostData[].
        /// </summary>
        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.PerformSystemConfigurationIO)]
        ServerHostData[] PreserveConfiguration();

        /// <summary>
        /// Sets only alias and description; SetServerGroupPropertiesEx below sets those plus speed,
        /// relay address, self-healing delay, telemetry, crash recovery count, cyber-resiliency
        /// mode and locality in one call.
        /// </summary>
        [OperationContract, RequiredPrivileges(ServerMachineGroupPrivileges.ChangeBasicProperties)]
        ServerHostGroupData SetServerGroupProperties(string groupId, string alias, string description);

        /// <summary>
        /// WCF uses parameter names as message element names by default, so renaming
        /// CyberResiliencyModeEnabled or any other parameter changes what clients must send.
        /// </summary>
        [OperationContract, RequiredPrivileges(ServerMachineGroupPrivileges.ChangeBasicProperties)]
        ServerHostGroupData SetServerGroupPropertiesEx(string groupId, string alias, string description, uint speed, string supportBundleRelayAddress, int selfHealingDelay, TelemetrySetting telemetry, uint crashRecoveryCount, bool CyberResiliencyModeEnabled, string localityId);

        [OperationContract, RequiredPrivileges(ServerMachineGroupPrivileges.ChangeBasicProperties)]
        ServerHostGroupData ToggleServerGroupSystemManagedMirroringEnabled(string groupId, bool enabled);

        [OperationContract, RequiredPrivileges(ServerMachineGroupPrivileges.ChangeBasicProperties)]
        ServerHostGroupData ConfigureServerGroupDefaultWitness(string groupId, string witnessId, WitnessOptionSetting witnessOption);

        [OperationContract, RequiredPrivileges(ServerMachineGroupPrivileges.ChangeBasicProperties)]
        ServerHostGroupData ConfigureServerGroupDefaultKmipEndpoint(string groupId, string kmipEndpointId);

        /// <summary>
        /// Both sizes are uint, so the type bounds each at 4294967295.
        /// </summary>
        [OperationContract, RequiredPrivileges(ServerMachineGroupPrivileges.ChangeBasicProperties)]
        ServerHostGroupData ConfigureMaxHistoryLogSizes(string groupId, uint groupCdpMaxHistoryLogSizeGb, uint groupSeqMaxHistoryLogSizeGb);

        /// <summary>
        /// SetSmtpSettings and SetSmtpSettingsEx differ only in the type of the password parameter;
        /// TestSmtpSettings and TestSmtpSettingsEx repeat the same split.
        /// </summary>
        [OperationContract, RequiredPrivileges(ServerMachineGroupPrivileges.PerformSystemConfigurationIO)]
        ServerHostGroupData SetSmtpSettings(string groupId, SmtpServerSettings settings, string password);

        [OperationContract, RequiredPrivileges(ServerMachineGroupPrivileges.PerformSystemConfigurationIO)]
        ServerHostGroupData SetSmtpSettingsEx(string groupId, SmtpServerSettings settings, ObfuscatedString password);

        /// <summary>
        /// Syslog has its own privilege, ConfigureSyslog, rather than the
        /// PerformSystemConfigurationIO used for SMTP.
        /// </summary>
        [OperationContract, RequiredPrivileges(ServerMachineGroupPrivileges.ConfigureSyslog)]
        ServerHostGroupData SetSyslogSettings(string groupId, SyslogServerSettings settings);

        [OperationContract, RequiredPrivileges(ServerMachineGroupPrivileges.ChangeAdvancedProperties)]
        ServerHostGroupData SetStaleDataMigrationDefaults(string groupId, uint maxStaleDataWeight, uint staleDataWeightStep);

        /// <summary>
        /// The feature is named by a free string, so the contract itself does not bound which names
        /// are accepted.
        /// </summary>
        [OperationContract, RequiredPrivileges(ServerMachineGroupPrivileges.ChangeAdvancedProperties)]
        ServerHostGroupData SetOptionalFeature(string groupId, string feature, bool enabled);

        /// <summary>
        /// Marked LogOperation(Enabled = false) like the bulk queries, but without PerformUnlocked,
        /// and it takes a password argument.
        /// </summary>
        [LogOperation(Enabled = false), OperationContract, RequiredPrivileges(ServerMachineGroupPrivileges.PerformSystemConfigurationIO)]
        void TestSmtpSettings(SmtpServerSettings settings, string destEmail, string password);

        [LogOperation(Enabled = false), OperationContract, RequiredPrivileges(ServerMachineGroupPrivileges.PerformSystemConfigurationIO)]
        void TestSmtpSettingsEx(SmtpServerSettings settings, string destEmail, ObfuscatedString password);

        /// <summary>
        /// Takes no arguments and replies with a DateTime.
        /// </summary>
        [OperationContract, RequiredPrivileges(ServerMachineGroupPrivileges.ChangeAdvancedProperties)]
        DateTime ExtendCSPComplianceGracePeriod();

        /// <summary>
        /// The four telemetry setters share ChangeAdvancedProperties; SetTelemetryStatus takes
        /// status and code as plain ints.
        /// </summary>
        [OperationContract, RequiredPrivileges(ServerMachineGroupPrivileges.ChangeAdvancedProperties)]
        void SetTelemetryStatusHeartbeatInterval(TimeSpan heartbeatInterval);

        [OperationContract, RequiredPrivileges(ServerMachineGroupPrivileges.ChangeAdvancedProperties)]
        void SetTelemetryStatus(int status, int code, string description, string additionalInformation, DateTime lastUpdatedTime);

        [OperationContract, RequiredPrivileges(ServerMachineGroupPrivileges.ChangeAdvancedProperties)]
        void SetLastTelemetryDataSent(string encryptedDate);

        [OperationContract, RequiredPrivileges(ServerMachineGroupPrivileges.ChangeAdvancedProperties)]
        void SetTelemetryStatusMonitoring(bool enable);

        [LogOperation(Enabled = false), PerformUnlocked, OperationContract, RequiredPrivileges(GeneralPrivileges.QueryEntities)]
        ClientHostData[] GetClients();

        [LogOperation(Enabled = false), PerformUnlocked, OperationContract, RequiredPrivileges(GeneralPrivileges.QueryEntities)]
        VimVirtualCenterData[] GetVimVirtualCenters();

        [LogOperation(Enabled = false), PerformUnlocked, OperationContract, RequiredPrivileges(GeneralPrivileges.QueryEntities)]
        VimDatacenterData[] GetVimDatacenters();

        [LogOperation(Enabled = false), PerformUnlocked, OperationContract, RequiredPrivileges(GeneralPrivileges.QueryEntities)]
        VimClusterData[] GetVimClusters();

        [LogOperation(Enabled = false), PerformUnlocked, OperationContract, RequiredPrivileges(GeneralPrivileges.QueryEntities)]
        VimDatastoreData[] GetVimDatastores();

        /// <summary>
        /// Obsolete; RegisterClientEx takes a whole ClientHostData plus the preferred server ids
        /// instead of separate name, description, type and path policy.
        /// </summary>
        [Obsolete]
        [OperationContract, RequiredPrivileges(ClientMachinePrivileges.CreateNewClient)]
        ClientHostData RegisterClient(string hostName, string description, ClientMachineType type, PathPolicy mode, string[] preferredServerIds);

        [OperationContract, RequiredPrivileges(ClientMachinePrivileges.CreateNewClient)]
        ClientHostData RegisterClientEx(ClientHostData hostData, string[] preferredServerIds);

        /// <summary>
        /// Gated by CreateNewClient, the same privilege as registering a client.
        /// </summary>
        [OperationContract, RequiredPrivileges(ClientMachinePrivileges.CreateNewClient)]
        ClientHostData MergeClient(ClientHostData client);

        /// <summary>
        /// SetClientProperties and SetClientHostProperties mirror RegisterClient and
        /// RegisterClientEx: one takes separate fields, the other a ClientHostData, and both take
        /// preferredServerIds.
        /// </summary>
        [OperationContract, RequiredPrivileges(ClientMachinePrivileges.ChangeBasicProperties)]
        ClientHostData SetClientProperties(string clientId, string hostName, string description, ClientMachineType type, PathPolicy mode, string[] preferredServerIds);

        [OperationContract, RequiredPrivileges(ClientMachinePrivileges.ChangeBasicProperties)]
        ClientHostData SetClientHostProperties(ClientHostData host, string[] preferredServerIds);

        /// <summary>
        /// mpio and alua are both set in one call.
        /// </summary>
        [OperationContract, RequiredPrivileges(ClientMachinePrivileges.ChangeBasicProperties)]
        ClientHostData SetClientCapabilities(string clientId, bool mpio, bool alua);

        [LogOperation(Enabled = false), PerformUnlocked, OperationContract, RequiredPrivileges(GeneralPrivileges.QueryEntities)]
        HostGroupData[] GetHostGroups();

        [OperationContract, RequiredPrivileges(HostGroupPrivileges.CreateNewGroup)]
        HostGroupData CreateHostGroup(string alias, string description);

        [OperationContract, RequiredPrivileges(GeneralPrivileges.QueryEntities)]
        string GetNextHostGroupAlias();

        [OperationContract, RequiredPrivileges(HostGroupPrivileges.ChangeBasicProperties)]
        HostGroupData SetHostGroupProperties(string hostGroupId, string alias, string description);

        /// <summary>
        /// Lists three privileges from three enums, unlike SetHostGroupProperties, which needs only
        /// ChangeBasicProperties and does not take domainSettings.
        /// </summary>
        [OperationContract, RequiredPrivileges(
HostGroupPrivileges.ChangeBasicProperties,
ServerMachinePrivileges.PerformAdministrativeOperation,
ClientMachinePrivileges.ChangeBasicProperties)]
        HostGroupData SetHostGroupPropertiesEx(string hostGroupId, string alias, string description, StorageDomainSettings domainSettings);

        [OperationContract, RequiredPrivileges(HostGroupPrivileges.RemoveGroup)]
        void RemoveHostGroup(string groupId);

        /// <summary>
        /// AddHostsToGroup replies with ClientHostData[] while RemoveHostsFromGroup returns void;
        /// both take the group id and an array of host ids.
        /// </summary>
        [OperationContract, RequiredPrivileges(HostGroupPrivileges.AssignMembers)]
        ClientHostData[] AddHostsToGroup(string groupId, string[] hostIds);

        [OperationContract, RequiredPrivileges(HostGroupPrivileges.UnassignMembers)]
        void RemoveHostsFromGroup(string groupId, string[] hostIds);

        /// <summary>
        /// AssignPort and UnassignPort both reply with a ScsiPortData.
        /// </summary>
        [OperationContract, RequiredPrivileges(ClientMachinePrivileges.ChangeBasicProperties)]
        ScsiPortData AssignPort(string clientId, string portId);

        [OperationContract, RequiredPrivileges(ClientMachinePrivileges.ChangeBasicProperties)]
        ScsiPortData UnassignPort(string clientId, string portId);

        /// <summary>
        /// Needs both a server and a client privilege; it takes a machineId plus old and new port
        /// ids and replies with VirtualLogicalUnitData[].
        /// </summary>
        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.PerformAdministrativeOperation, ClientMachinePrivileges.ChangeBasicProperties)]
        VirtualLogicalUnitData[] MigratePortMappings(string machineId, string oldPortId, string newPortId);

        [OperationContract, RequiredPrivileges(ClientMachinePrivileges.DeleteClient)]
        void DeleteClient(string clientId);

        [OperationContract, RequiredPrivileges(GeneralPrivileges.QueryEntities)]
        string GetNextClientAlias();

        /// <summary>
        /// operation is a free string passed along with the connection and plugin data.
        /// </summary>
        [OperationContract, RequiredPrivileges(ClientMachinePrivileges.ChangeBasicProperties)]
        void ExecuteVsphereExtensionOperation(ConnectionBinding connection, VcenterPluginData pluginData, string operation);

        /// <summary>
        /// Registering a connector needs CreateNewClient and unregistering needs DeleteClient, so
        /// connectors fall under the client privilege set.
        /// </summary>
        [OperationContract, RequiredPrivileges(ClientMachinePrivileges.CreateNewClient)]
        VimConnectorData RegisterVimConnector(ConnectionBinding connection, bool disableAutoRescanPorts, bool filterVirtualMachines, bool autoUpdateVimTags);

        [OperationContract, RequiredPrivileges(ClientMachinePrivileges.DeleteClient)]
        void UnregisterVimConnector(string connectorId);

        /// <summary>
        /// username and password travel as plain strings alongside the three flags.
        /// </summary>
        [OperationContract, RequiredPrivileges(ClientMachinePrivileges.ChangeBasicProperties)]
        VimConnectorData SetVimConnectorSettings(string connectorId, string username, string password, bool disableAutoConnectPorts, bool filterVirtualMachines, bool autoUpdateVimTags);

        [OperationContract, RequiredPrivileges(ClientMachinePrivileges.ChangeBasicProperties)]
        VimConnectorData SetVimConnectorProperties(string connectorId, string description);

        [OperationContract, RequiredPrivileges(ClientMachinePrivileges.CreateNewClient)]
        void MergeVimVirtualCenter(VimVirtualCenterData data);

        /// <summary>
        /// Even the reads GetVimTagCategories and GetVimTags require ChangeBasicProperties rather
        /// than QueryEntities, and every tag call names its connector.
        /// </summary>
        [OperationContract, RequiredPrivileges(ClientMachinePrivileges.ChangeBasicProperties)]
        VimCategoryData[] GetVimTagCategories(string connectorId);

        [OperationContract, RequiredPrivileges(ClientMachinePrivileges.ChangeBasicProperties)]
        void DeleteVimTagCategory(string connectorId, string categoryId);

        [OperationContract, RequiredPrivileges(ClientMachinePrivileges.ChangeBasicProperties)]
        VimCategoryData UpdateVimTagCategory(string connectorId, string categoryId, string categoryName, string categoryDescription);

        [OperationContract, RequiredPrivileges(ClientMachinePrivileges.ChangeBasicProperties)]
        VimCategoryData CreateVimTagCategory(string connectorId, string categoryName, string categoryDescription);

        [OperationContract, RequiredPrivileges(ClientMachinePrivileges.ChangeBasicProperties)]
        VimTagData UpdateVimTag(string connectorId, string tagId, string tagName, string tagDes);

        [OperationContract, RequiredPrivileges(ClientMachinePrivileges.ChangeBasicProperties)]
        void DeleteVimTag(string connectorId, string tagId);

        [OperationContract, RequiredPrivileges(ClientMachinePrivileges.ChangeBasicProperties)]
        VimTagData CreateVimTag(string connectorId, string tagName, string tagDesc, string categoryId);

        [OperationContract, RequiredPrivileges(ClientMachinePrivileges.ChangeBasicProperties)]
        VimTagData[] GetVimTags(string connectorId);

        [OperationContract, RequiredPrivileges(ClientMachinePrivileges.ChangeBasicProperties)]
        VimClientHostData SetVimClientMachineProperties(string vimClientMachineId, bool autoRescanPorts);

        [OperationContract, RequiredPrivileges(ClientMachinePrivileges.ChangeBasicProperties)]
        void ConnectVimHostiScsiPortToTargets(string iscsiPortId);

        [OperationContract, RequiredPrivileges(ClientMachinePrivileges.ChangeBasicProperties)]
        void CleanupVimHostPortConnections(string iscsiPortId);

        [OperationContract, RequiredPrivileges(ClientMachinePrivileges.ChangeBasicProperties)]
        void RescanVimHostPort(string portId);

        [OperationContract, RequiredPrivileges(GeneralPrivileges.QueryEntities)]
        DateTime GetCurrentTimeData(string serverId);

        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.PerformAdministrativeOperation)]
        ServerHostData SetHypervisorHost(string serverId, string hostId);

        /// <summary>
        /// Replies with PartnerServerHostData rather than ServerHostData.
        /// </summary>
        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.PerformAdministrativeOperation)]
        PartnerServerHostData SetReplicationTargetAddress(string serverId, string targetAddress);

        /// <summary>
        /// Takes logical disk ids and a destination server id and returns
        /// LogicalDiskDistributionSet[], the type both ExecuteDistributionPlan and
        /// StartExecuteDistributionPlan consume.
        /// </summary>
        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.PerformAdministrativeOperation)]
        LogicalDiskDistributionSet[] GenerateDistributionPlan(string[] logicalDiskIds, string destinationServerId);

        /// <summary>
        /// Single-call form of running a plan, with no operation id to pass to a Complete call.
        /// </summary>
        [OperationContract, RequiredPrivileges(ServerMachinePrivileges.PerformAdministrativeOperation)]
        void ExecuteDistributionPlan(LogicalDiskDistributionSet[] distributionSet);

        /// <summary>
        /// Same attributes as the other bulk queries in a different order; attribute order has no
        /// effect.
        /// </summary>
        [PerformUnlocked, OperationContract, RequiredPrivileges(GeneralPrivileges.QueryEntities), LogOperation(Enabled = false)]
        ClientServerRelationData[] GetClientServerRelations();

        /// <summary>
        /// The declared return type is Identifiable, so DataContractSerializer can send a derived
        /// object only if its type is declared known; each ServiceKnownType line adds one type. A
        /// concrete type absent from the list cannot be serialized and the call fails, so any new
        /// Identifiable subtype returned here needs its own entry.
        /// </summary>
        [LogOperation(Enabled = false), OperationContract, RequiredPrivileges(GeneralPrivileges.QueryEntities)]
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
        Identifiable GetIdentifiableObject(string id);
    }
}
