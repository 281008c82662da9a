namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>The license result; returned by IAsyncLicenseActivationService.EndGenerateLicenseEx.</summary>
	[DataContract]
	public class LicenseResult
	{
	}
}
