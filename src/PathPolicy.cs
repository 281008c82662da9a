namespace EvveVex.Executive
{
	/// <summary>The path policy; the mode parameter of IAsyncHostServices.BeginRegisterClient.</summary>
	public enum PathPolicy
	{
		Unknown = 0
	}
}
