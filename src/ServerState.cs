namespace EvveVex.Executive
{
	/// <summary>The server state; the type of ServerHostData.State.</summary>
	public enum ServerState
	{
		Unknown = 0
	}
}
