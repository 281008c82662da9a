namespace EvveVex.Executive
{
	/// <summary>The zpool health; the type of DvaPoolData.ZpoolHealth.</summary>
	public enum ZpoolHealth
	{
		Unknown = 0
	}
}
