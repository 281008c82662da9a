namespace EvveVex.Executive
{
	/// <summary>The public services state; returned by IExecutiveServiceEx.GetPublicServicesState.</summary>
	public enum PublicServicesState
	{
		Unknown = 0
	}
}
