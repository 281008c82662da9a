/*
 * Serializable record of a virtual disk group id, a virtual disk id, a destination pool id, a
 * storage profile id and a compression flag.
 */
using System.Runtime.Serialization;
using System.Security.Policy;

namespace EvveVex.Executive
{
	[DataContract]
	public class SnapshotGroupCreationData
	{
		[DataMember]
		public string VirtualDiskGroupId;

		[DataMember]
		public string VirtualDiskId;

		[DataMember]
		public string DestinationPoolId;

		[DataMember]
		public string StorageProfileId;
		
		[DataMember]
		public bool Compression;
	}
}
