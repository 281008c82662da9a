namespace EvveVex.Executive
{
	/// <summary>The alias type; the aliasType parameter of IAsyncVirtualDiskService.BeginGetNextSnapshotOrRollbackAlias.</summary>
	public enum AliasType
	{
		Unknown = 0
	}
}
