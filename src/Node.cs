namespace EvveVex.Executive.iSCSI
{
	using System.Runtime.Serialization;

	/// <summary>The node; the type of ServeriScsiPortData.iSCSINodes.</summary>
	[DataContract]
	public class Node
	{
	}
}
