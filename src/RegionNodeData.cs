/*
 * Serializable node entry holding a host address plus flags for connection and controller role.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class RegionNodeData : Identifiable
	{
		[DataMember]
		public string HostAddress;

		[DataMember]
		public bool Connected;

		[DataMember]
		public bool IsController;
	}
}
