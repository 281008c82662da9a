namespace EvveVex.Executive.iSCSI
{
	using System.Runtime.Serialization;

	/// <summary>The i scsi portal config info; the type of ServeriScsiPortPropertiesData.IScsiPortalsConfig.</summary>
	[DataContract]
	public class iScsiPortalConfigInfo
	{
	}
}
