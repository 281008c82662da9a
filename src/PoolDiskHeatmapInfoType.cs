namespace EvveVex.Executive
{
	/// <summary>The pool disk heatmap info type; the type of PoolMemberHeatmapData.Type.</summary>
	public enum PoolDiskHeatmapInfoType
	{
		Unknown = 0
	}
}
