/*
 * Serializable rollback relation between a source and a destination logical disk. It records the
 * restore point time, the state, and flags for auto-expiry and compression.
 */
using System.Runtime.Serialization;
using System;

namespace EvveVex.Executive
{
	[DataContract]
	public class RollbackData : Identifiable
	{
		[DataMember]
		public DateTime RestorePoint;

		[DataMember]
		public bool AutoExpire;

		[DataMember]
		public RollbackRelationState State;

		[DataMember]
		public string SourceLogicalDiskId;

		[DataMember]
		public string DestinationLogicalDiskId;

		[DataMember]
		public bool CompressionEnabled;
		
	}
}
