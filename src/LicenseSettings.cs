/*
 * Serializable description of what a license allows. It holds integer limits on servers, partner
 * groups, mapped hosts and threads, DataSize capacity limits, a retention time, and a
 * LicenseSettingState switch for each feature. The class only carries these values and does not
 * check them against actual usage.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class LicenseSettings
	{
		/// <summary>
		/// These limits are plain ints with no lower bound in this type, so negative values
		/// serialize unchanged.
		/// </summary>
		[DataMember]
		public int MaxServers;

		[DataMember]
		public int MaxPartnerGroups;

		[DataMember]
		public int MaxMappedHosts;

		[DataMember]
		public LicenseSettingState BidirectionalReplication;

		[DataMember]
		public LicenseSettingState FiberChannel;

		[DataMember]
		public LicenseSettingState ThinProvisioning;

		[DataMember]
		public LicenseSettingState Snapshot;

		[DataMember]
		public LicenseSettingState iSCSI;

		[DataMember]
		public DataSize StorageCapacity;

		[DataMember]
		public DataSize LicensedBulkStorage;

		[DataMember]
		public LicenseSettingState BulkEnabled;

		/// <summary>
		/// Stored as a bare long, and this type attaches no unit to it.
		/// </summary>
		[DataMember]
		public long RetentionTime;

		[DataMember]
		public LicenseSettingState AutoTiering;

		[DataMember]
		public LicenseSettingState HeatMaps;

		[DataMember]
		public LicenseSettingState SharedStorage;

		[DataMember]
		public LicenseSettingState PerformanceAnalysis;

		[DataMember]
		public LicenseSettingState ResourceAuthorization;

		[DataMember]
		public LicenseSettingState SequentialStorage;

		[DataMember]
		public int MaxBypassThreads;

		[DataMember]
		public int MaxPollerThreads;

		[DataMember]
		public LicenseSettingState Mirroring;

		[DataMember]
		public LicenseSettingState Witness;

		[DataMember]
		public LicenseSettingState DataAtRestEncryption;

		[DataMember]
		public LicenseSettingState ILDC;

	}
}
