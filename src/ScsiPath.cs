namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>The scsi path; the type of PhysicalDiskData.ScsiPath.</summary>
	[DataContract]
	public class ScsiPath
	{
	}
}
