namespace EvveVex.Executive.iSCSI
{
	using System.Runtime.Serialization;

	/// <summary>The i scsi port capability info; the type of ServeriScsiPortData.CapabilityInfo.</summary>
	[DataContract]
	public class iScsiPortCapabilityInfo
	{
	}
}
