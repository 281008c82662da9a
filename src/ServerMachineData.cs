namespace EvveVex.Executive
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>Object containing information about a host machine's name and description.</summary>
	[DataContract]
	[KnownType(typeof(ClientHostData))]
	[KnownType(typeof(ServerHostData))]
	[KnownType(typeof(PartnerServerHostData))]
	public class HostData : Identifiable
	{
		/// <summary>Host user-friendly name</summary>
		[DataMember]
		public string Description;
		/// <summary>Host main host name</summary>
		[DataMember]
		public string HostName;
		/// <summary>The MPIO capable bit from the host</summary>
		[DataMember]
		public bool MpioCapable;
	}

	/// <summary>Object containing information about a client machine</summary>
	[DataContract]
	[KnownType(typeof(VimClientHostData))]
	[KnownType(typeof(VimHostData))]
	[KnownType(typeof(VimVirtualMachineData))]
	public class ClientHostData : HostData
	{
		/// <summary>Id reference if this host is a member of a client host group otherwise blank</summary>
		[DataMember]
		public string HostGroupId;
		/// <summary>Type of registered host</summary>
		[DataMember]
		public ClientMachineType Type;
		/// <summary>Connection state of host</summary>
		[DataMember]
		public ClientState State;
		/// <summary>Set for Alua enabled client</summary>
		[DataMember]
		public bool AluaSupport;
		/// <summary>Client host path policy</summary>
		[DataMember]
		public PathPolicy PathPolicy;
		/// <summary>Settings for healthstream and/or redxp reporting data</summary>
		[DataMember]
		public TelemetryData TelemetryData;
	}

	/// <summary>
	/// Information about a vCenter plug-in
	/// </summary>
	[DataContract]
	public class VcenterPluginData
	{
		/// <summary>
		/// Name
		/// </summary>
		[DataMember] public string Name;

		/// <summary>
		/// Vendor
		/// </summary>
		[DataMember] public string Vendor;

		/// <summary>
		/// Key
		/// </summary>
		[DataMember] public string Key;

		/// <summary>
		/// Version
		/// </summary>
		[DataMember] public string Version;

		/// <summary>
		/// Description
		/// </summary>
		[DataMember] public string Description;

		/// <summary>
		/// HostFQDN
		/// </summary>
		[DataMember] public string HostFQDN;

		/// <summary>
		/// Protocol
		/// </summary>
		[DataMember] public string Protocol;

		/// <summary>
		/// Remote
		/// </summary>
		[DataMember] public bool Remote;
	}

	/// <summary>Object containing host group attributes</summary>
	[DataContract]
	public class HostGroupData : Identifiable
	{
		/// <summary>The alias of the client machine</summary>
		[DataMember]
		public string Alias;
		/// <summary>A free-formatted string containing a description of the host group</summary>
		[DataMember]
		public string Description;
		/// <summary>The storage domain group of this host group</summary>
		[DataMember]
		public StorageDomainSettings StorageDomainSettings;
	}

	/// <summary>
	/// Object containing information about a server machine
	/// </summary>
	[DataContract]
	public class ServerHostData : HostData
	{
		// ReSharper disable InconsistentNaming
		/// <summary>Server host group id</summary>
		[DataMember]
		public string GroupId;
		/// <summary>Server host region node id</summary>
		[DataMember]
		public string RegionNodeId;
		// ReSharper restore InconsistentNaming

		/// <summary>The physical cache size</summary>
		[DataMember]
		public DataSize CacheSize;
		/// <summary>The network connectivity state of the server host</summary>
		[DataMember]
		public ServerState State;
		/// <summary>Support status of the host</summary>
		[DataMember]
		public SupportServiceState SupportState;
		/// <summary>Storage used for snapshot and rollback mapping</summary>
		[DataMember]
		public string SnapshotMapStoreId;
		/// <summary>Storage used for snapshot and rollback mapping</summary>
		[DataMember]
		public string SnapshotMapStorePoolId;
		/// <summary>The installation location of the server software</summary>
		[DataMember]
		public string InstallPath;
		/// <summary>Product name</summary>
		[DataMember]
		public string ProductName;
		/// <summary>Product type - for backwards compatibility</summary>
		[DataMember]
		public string ProductType;
		/// <summary>Product version</summary>
		[DataMember]
		public string ProductVersion;
		/// <summary>Operating system product name and version</summary>
		[DataMember]
		public string OsVersion;
		/// <summary>System CPU information</summary>
		[DataMember]
		public ProcessorInformation ProcessorInfo;
		/// <summary>Product build</summary>
		[DataMember]
		public string ProductBuild;
		/// <summary>The product build type</summary>
		[DataMember]
		public string BuildType;
		/// <summary>Diagnostic mode</summary>
		[DataMember]
		public DiagnosticMode DiagnosticMode;
		/// <summary>License to use</summary>
		[DataMember]
		public long LicenseRemaining;
		/// <summary>Path to storage folder for replication block buffering</summary>
		[DataMember]
		public string ReplicationBufferFolder;
		/// <summary>Physical total system memory</summary>
		[DataMember]
		public DataSize TotalSystemMemory;
		/// <summary>Physical available system memory</summary>
		[DataMember]
		public DataSize AvailableSystemMemory;
		/// <summary>Logging status</summary>
		[DataMember]
		public LogStatus LogStatus;
		/// <summary>License settings</summary>
		[DataMember]
		public LicenseSettings LicenseSettings;
		/// <summary>License is installed</summary>
		[DataMember]
		public bool IsLicensed;
		/// <summary>Storage exceeds license</summary>
		[DataMember]
		public bool LicenseExceeded;
		/// <summary>Amount of storage in use based on license</summary>
		[DataMember]
		public DataSize StorageUsed;
		/// <summary>Amount of Bulk storage in use based on license</summary>
		[DataMember]
		public DataSize BulkStorageUsed;
		/// <summary>Amount of Storage in use by EvveVex</summary>
		[DataMember]
		public DataSize EvveVexStorageUsed;
		/// <summary>Amount of Bulk storage in use by EvveVex</summary>
		[DataMember]
		public DataSize EvveVexBulkStorageUsed;
		/// <summary>Power state</summary>
		[DataMember]
		public PowerState PowerState;
		/// <summary>Cache state</summary>
		[DataMember]
		public CacheState CacheState;
		/// <summary>Path to storage folder for bulk storage block buffering</summary>
		[DataMember]
		public string BackupStorageFolder;
		/// <summary>List IPv4/v6 addresses</summary>
		[DataMember]
		public string[] IpAddresses;
		/// <summary>Value is product serial number.</summary>
		[DataMember]
		public ulong LicenseNumber;
		/// <summary>Max poller threads from config</summary>
		[DataMember]
		public uint MaxPollerThreadsConfig;
		/// <summary>Alua Group ID</summary>
		[DataMember]
		public ushort AluaGroupId;
		/// <summary>Indicates if this host is a virtual machine</summary>
		[DataMember]
		public bool IsVirtualMachine;
		/// <summary>Indicates if this host is a AZURE virtual machine</summary>
		[DataMember]
		public bool IsAzureVirtualMachine;
        /// <summary>Indicates if this host is configured as a Pay as you Go average license machine</summary>
        [DataMember]
        public bool IsPayGo;
		/// <summary>Hypervisor host id</summary>
		[DataMember]
		public string HypervisorHostId;
		/// <summary>Log store pool id</summary>
		[DataMember]
		public string LogStorePoolId;
		/// <summary>Default snapahot pool id</summary>
		[DataMember]
		public string DefaultSnapshotPoolId;
		/// <summary>Configuration information</summary>
		[DataMember]
		public ConfigurationInfoData ConfigurationInfo;
		/// <summary>Indicates if this host is not within compliance</summary>
		[DataMember]
		public bool OutOfCompliance;
		/// <summary>When the next expiring license feature will expire.</summary>
		[DataMember]
		public DateTime NextExpirationDate;
		/// <summary>The KMIP endpoint id.</summary>
		[DataMember]
		public string KmipEndpointId;
		/// <summary>The storage pool used to back Inline Deduplication storage.</summary>
		[DataMember]
		public string DeduplicationPoolId;
		/// <summary>CDP Max History Log Size (GB) setting of the controller</summary>
		[DataMember]
		public uint CdpMaxHistoryLogSizeGb;
		/// <summary>Traditional Snapshot Max History Log Size (GB) setting of the controller</summary>
		[DataMember]
		public uint SeqMaxHistoryLogSizeGb;
		/// <summary>Telemetry Capture loaded into log heap</summary>
		[DataMember]
		public bool IsTcLoaded;
		/// <summary>Contains ILDC configuration data of this host.</summary>
		[DataMember]
		public IldcConfigurationData IldcConfigurationData;
		/// <summary>Id of the locality that this host may be associated with</summary>
		[DataMember]
		public string LocalityId;
		/// <summary>Whether the maintenance mode is currently enabled on this host</summary>
		[DataMember]
		public bool MaintenanceModeEnabled;
	}
}
