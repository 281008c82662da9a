namespace EvveVex.Executive.Scsi
{
	/// <summary>The port role; the type of ServerScsiPortData.RoleCapability.</summary>
	public enum PortRole
	{
		Unknown = 0
	}
}
