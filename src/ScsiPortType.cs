namespace EvveVex.Executive.Scsi
{
	/// <summary>The scsi port type; the type of ScsiPortData.PortType.</summary>
	public enum ScsiPortType
	{
		Unknown = 0
	}
}
