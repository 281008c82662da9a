/*
 * VirtualDiskGroupData extended with a parent group id, a snapshot type, an active operation and a
 * timestamp.
 */
using System;
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class SnapshotGroupData : VirtualDiskGroupData
	{
		[DataMember]
		public string ParentGroupId;

		[DataMember]
		public SnapshotType Type;

		[DataMember]
		public SnapshotOperation ActiveOperation;

		[DataMember]
		public DateTime TimeStamp;
	}
}
