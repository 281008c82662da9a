namespace EvveVex.Executive.iSCSI
{
	/// <summary>The error recovery level; the type of ServeriScsiPortPropertiesData.RecoveryLevel.</summary>
	public enum ErrorRecoveryLevel
	{
		Unknown = 0
	}
}
