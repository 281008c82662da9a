namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>The logical disk distribution set; the distributionSet parameter of IAsyncHostServices.StartExecuteDistributionPlan.</summary>
	[DataContract]
	public class LogicalDiskDistributionSet
	{
	}
}
