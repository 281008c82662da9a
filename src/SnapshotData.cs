/*
 * Serializable snapshot relation from a source logical disk to a destination logical disk. It
 * records type, timestamp, active operation, state, failure and a compression flag. Failure is
 * stored alongside State rather than derived from it.
 */
using System;
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class SnapshotData : Identifiable
	{
		[DataMember]
		public SnapshotType Type;

		[DataMember]
		public DateTime TimeStamp;

		[DataMember]
		public string SourceLogicalDiskId;

		[DataMember]
		public string DestinationLogicalDiskId;

		[DataMember]
		public SnapshotOperation ActiveOperation;

		[DataMember]
		public SnapshotRelationState State;

		[DataMember]
		public SnapshotFailure Failure;

		[DataMember]
		public bool CompressionEnabled;
	}
}
