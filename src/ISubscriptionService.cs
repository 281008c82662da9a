namespace EvveVex.Executive
{
	using System.ServiceModel;

	/// <summary>A base contract that declares no operations of its own and no callback contract.</summary>
	[ServiceContract]
	[StandardFaults]
	public interface ISubscriptionService
	{
	}
}
