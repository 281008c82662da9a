/*
 * Serializable datastore entry with its datacenter id, DataSize capacity and free space, virtual
 * disk ids and attached tags.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class VimDatastoreData : Identifiable
	{
		[DataMember]
		public string DatacenterId;

		[DataMember]
		public DataSize Capacity;

		[DataMember]
		public DataSize FreeSpace;

		[DataMember]
		public string[] VirtualDisks;

		[DataMember]
		public VimTagData[] Tags;
	}
}
