namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>The node id; the nodeId parameter of IExecutiveServiceEx.AnnounceController.</summary>
	[DataContract]
	public class NodeId
	{
	}
}
