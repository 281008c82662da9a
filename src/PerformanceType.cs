namespace EvveVex.Executive
{
	/// <summary>The performance type; the types parameter of IAsyncPerformanceService.BeginGetPerformanceByType.</summary>
	public enum PerformanceType
	{
		Unknown = 0
	}
}
