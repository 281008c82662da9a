namespace EvveVex.Executive
{
	/// <summary>The license setting state; the type of AsyncReplicationData.AutoAsyncReplicationLicense.</summary>
	public enum LicenseSettingState
	{
		Unknown = 0
	}
}
