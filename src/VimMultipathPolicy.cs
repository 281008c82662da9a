namespace EvveVex.Executive
{
	/// <summary>The vim multipath policy; the policy parameter of IAsyncVirtualizationServices.BeginSetVimDiskMultipathPolicy.</summary>
	public enum VimMultipathPolicy
	{
		Unknown = 0
	}
}
