namespace EvveVex.Executive.iSCSI
{
	/// <summary>The authentication mode; the type of ServeriScsiPortPropertiesData.Authentication.</summary>
	public enum AuthenticationMode
	{
		Unknown = 0
	}
}
