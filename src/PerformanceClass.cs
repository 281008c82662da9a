namespace EvveVex.Executive
{
	/// <summary>The performance class; the type of StorageProfileData.PerformanceClass.</summary>
	public enum PerformanceClass
	{
		Unknown = 0
	}
}
