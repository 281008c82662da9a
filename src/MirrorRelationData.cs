/*
 * Serializable relation joining a local and a remote logical disk through one virtual disk. It
 * keeps a recovery status for each side and an overall data status.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class MirrorRelationData : Identifiable
	{
		[DataMember]
		public string LocalLogicalDiskId;

		[DataMember]
		public string RemoteLogicalDiskId;

		[DataMember]
		public string VirtualDiskId;

		[DataMember]
		public RecoveryStatus FirstRecovery;

		[DataMember]
		public RecoveryStatus SecondRecovery;

		[DataMember]
		public DataStatus DataStatus;
	}
}
