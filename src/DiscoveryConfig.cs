namespace EvveVex.Executive.iSCSI
{
	using System.Runtime.Serialization;

	/// <summary>The discovery config; the type of ServeriScsiPortPropertiesData.Discovery.</summary>
	[DataContract]
	public class DiscoveryConfig
	{
	}
}
