namespace EvveVex.Executive
{
	using System.ServiceModel;

	/// <summary>A part of the IStorageServices aggregate that declares no operations of its own and no callback contract.</summary>
	[ServiceContract(Name = "IStorageServices")]
	[StandardFaults]
	public interface IAsyncBackendServices
	{
	}
}
