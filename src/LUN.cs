namespace EvveVex.Executive.Scsi
{
	/// <summary>A SCSI logical unit number. Undefined lets the service pick the next available LUN.</summary>
	public enum LUN
	{
		Undefined = 0
	}
}
