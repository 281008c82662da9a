namespace EvveVex.Executive
{
	/// <summary>The client state; the type of ClientHostData.State.</summary>
	public enum ClientState
	{
		Unknown = 0
	}
}
