namespace EvveVex.Executive.Scsi
{
	/// <summary>The scsi mode; the type of ScsiPortData.PortMode.</summary>
	public enum ScsiMode
	{
		Unknown = 0
	}
}
