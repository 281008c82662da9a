namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>The performance data; the type of IdentifiablePerformanceData.Performance.</summary>
	[DataContract]
	public class PerformanceData
	{
	}
}
