namespace EvveVex.Executive.iSCSI
{
	using System.Runtime.Serialization;

	/// <summary>The port config info; the type of ServeriScsiPortData.PortConfigInfo.</summary>
	[DataContract]
	public class PortConfigInfo
	{
	}
}
