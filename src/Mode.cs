namespace EvveVex.Executive.Scsi
{
	/// <summary>The mode; the type of ServerFcPortPropertiesData.HardIdMode.</summary>
	public enum Mode
	{
		Unknown = 0
	}
}
