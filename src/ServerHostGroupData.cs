/*
 * Serializable view of a server group's settings and status. It covers the alias and description,
 * SMTP and syslog settings, feature flags, license settings and product keys, storage usage
 * figures, witness defaults, and telemetry and compliance status. The nested settings objects are
 * reference fields, so any of them deserializes as null if the sender leaves it out. Totals such
 * as StorageUsed are carried as given and are not computed in this class.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace EvveVex.Executive
{
	[DataContract]
	public class ServerHostGroupData : Identifiable
	{
		[DataMember]
		public bool OurGroup;

		[DataMember]
		public string Alias;

		[DataMember]
		public string Description;

		[DataMember]
		public ServerGroupState State;

		[DataMember]
		public SmtpServerSettings SmtpSettings;

		[DataMember]
		public SyslogServerSettings SyslogSettings;

		/// <summary>
		/// Both stale-data weight values are unsigned, so zero is the lowest value either can hold.
		/// </summary>
		[DataMember]
		public uint MaxStaleDataWeight;

		[DataMember]
		public uint StaleDataWeightStep;

		[DataMember]
		public FeatureFlagData FeatureFlags;

		[DataMember]
		public LicenseSettings LicenseSettings;

		[DataMember]
		public LicenseType LicenseType;

		[DataMember]
		public ContactData ContactData;

		[DataMember]
		public DataSize StorageUsed;

		[DataMember]
		public DataSize BulkStorageUsed;

		[DataMember]
		public DataSize MaxStorage;

		[DataMember]
		public uint RecoverySpeed;

		[DataMember]
		public ProductKeyData[] ExistingProductKeys;

		[DataMember]
		public DataSize EvveVexStorageUsed;

		[DataMember]
		public string SupportBundleRelayAddress;

		[DataMember]
		public bool MirrorTrunkMappingEnabled;

		[DataMember]
		public int SelfHealingDelay;

		[DataMember]
		public string DefaultWitness;

		[DataMember]
		public WitnessOptionSetting DefaultWitnessOption;

		[DataMember]
		public bool WitnessAllowed;

		[DataMember]
		public string Telemetry;

		[DataMember]
		public string DefaultKmipEndpoint;

		[DataMember]
		public uint CrashRecoveryCount;

		/// <summary>
		/// OutOfCompliance and NextExpirationDate are stored independently, and this type derives
		/// neither from the other.
		/// </summary>
		[DataMember]
		public bool OutOfCompliance;

		[DataMember]
		public DateTime NextExpirationDate;

		[DataMember]
		public long LicenseRemaining;

		[DataMember]
		public uint GroupCdpMaxHistoryLogSizeGb;

		[DataMember]
		public uint GroupSeqMaxHistoryLogSizeGb;

		[DataMember]
		public string DefaultServerLocalityId;

		[DataMember]
		public bool CyberResiliencyModeEnabled;

		[DataMember]
		public TelemetryStatusInfoData TelemetryStatusInfo;

		[DataMember]
		public CSPLicenseComplianceStatusData CSPLicenseComplianceStatus;
	}
}
