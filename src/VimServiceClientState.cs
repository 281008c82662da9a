namespace EvveVex.Executive
{
	/// <summary>The vim service client state; the type of VimConnectorData.State.</summary>
	public enum VimServiceClientState
	{
		Unknown = 0
	}
}
