namespace EvveVex.Executive
{
	/// <summary>The license type; returned by IAsyncLicensingService.EndGetLicenseType.</summary>
	public enum LicenseType
	{
		Unknown = 0
	}
}
