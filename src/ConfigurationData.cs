/*
 * Serializable record of a configuration's state together with its Source region node.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class ConfigurationData : Identifiable
	{
		[DataMember]
		public ConfigurationState State;

		[DataMember]
		public RegionNodeData Source;
	}
}
