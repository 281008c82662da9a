/*
 * Serializable cluster entry with its datacenter id and two boolean flags, HaEnabled and
 * DrsEnabled.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class VimClusterData : Identifiable
	{
		[DataMember]
		public string DatacenterId;

		[DataMember]
		public bool HaEnabled;

		[DataMember]
		public bool DrsEnabled;
	}
}
