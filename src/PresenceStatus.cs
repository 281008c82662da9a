namespace EvveVex.Executive
{
	/// <summary>The presence status; the type of ServerScsiPortData.PresenceStatus.</summary>
	public enum PresenceStatus
	{
		Unknown = 0
	}
}
