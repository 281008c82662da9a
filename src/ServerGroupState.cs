namespace EvveVex.Executive
{
	/// <summary>The server group state; the type of ServerHostGroupData.State.</summary>
	public enum ServerGroupState
	{
		Unknown = 0
	}
}
