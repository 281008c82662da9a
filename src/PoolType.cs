namespace EvveVex.Executive
{
	/// <summary>The type of a disk pool, either fixed or variable by write.</summary>
	public enum PoolType
	{
		Fixed = 0,
		VariableByWrite = 1
	}
}
