namespace EvveVex.Executive.iSCSI
{
	using System.Runtime.Serialization;

	/// <summary>The i scsi port id info; the type of ServeriScsiPortData.IdInfo.</summary>
	[DataContract]
	public class iScsiPortIdInfo
	{
	}
}
