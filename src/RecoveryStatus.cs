namespace EvveVex.Executive
{
	/// <summary>The recovery status; the type of MirrorData.FirstRecovery.</summary>
	public enum RecoveryStatus
	{
		Unknown = 0
	}
}
