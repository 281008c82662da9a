namespace EvveVex.Executive
{
	/// <summary>The mirror recovery priority; the type of StorageProfileData.RecoveryPriority.</summary>
	public enum MirrorRecoveryPriority
	{
		Unknown = 0
	}
}
