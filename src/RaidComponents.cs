namespace EvveVex.Executive
{
	/// <summary>The RAID settings of a DVA pool.</summary>
	public static class RaidComponents
	{
		/// <summary>The RAID level; the type of DvaPoolData.RaidLevel.</summary>
		public enum RaidLevels
		{
			Unknown = 0
		}
	}
}
