namespace EvveVex.Executive
{
	/// <summary>The pool mode; the type of DiskPoolData.PoolMode.</summary>
	public enum PoolMode
	{
		Online = 0
	}
}
