namespace EvveVex.Executive
{
	/// <summary>The power state; the type of ServerHostData.PowerState.</summary>
	public enum PowerState
	{
		Unknown = 0
	}
}
