namespace EvveVex.Executive.iSCSI
{
	using System.Runtime.Serialization;

	/// <summary>The i scsi port state info; the type of ServeriScsiPortData.IScsiPortStateInfo.</summary>
	[DataContract]
	public class iScsiPortStateInfo
	{
	}
}
