/*
 * Serializable set of three boolean feature switches, each false unless it is set.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class FeatureFlagData
	{
		[DataMember]
		public bool StaleDataMigration;

		[DataMember]
		public bool SnapshotGroupGranularCreation;

		[DataMember]
		public bool NVMeFeature;
	}
}
