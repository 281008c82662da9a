namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>The group consistency point; returned by IAsyncReplicationService.GetGroupConsistencyPoints.</summary>
	[DataContract]
	public class GroupConsistencyPoint
	{
	}
}
