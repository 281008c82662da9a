namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>Activation data returned by ILicenseActivationService.DecryptActivationText.</summary>
	[DataContract]
	public class InternalActivationData
	{
	}
}
