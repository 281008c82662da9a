namespace EvveVex.Executive
{
	/// <summary>The connection binding; the connection parameter of IAsyncHostServices.BeginExecuteVsphereExtensionOperation.</summary>
	public enum ConnectionBinding
	{
		Unknown = 0
	}
}
