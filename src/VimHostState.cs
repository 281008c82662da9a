namespace EvveVex.Executive
{
	/// <summary>The vim host state; the type of VimHostData.ConnectionState.</summary>
	public enum VimHostState
	{
		Unknown = 0
	}
}
