namespace EvveVex.Executive
{
	/// <summary>The support bundle type; the bundleType parameter of IAsyncHostServices.BeginTransferSupportBundle.</summary>
	public enum SupportBundleType
	{
		Unknown = 0
	}
}
