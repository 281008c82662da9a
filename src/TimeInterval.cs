namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>The time interval; the type of InstanceCollectionPointData.ActivityWindow.</summary>
	[DataContract]
	public class TimeInterval
	{
	}
}
