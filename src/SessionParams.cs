namespace EvveVex.Executive.iSCSI
{
	using System.Runtime.Serialization;

	/// <summary>The session params; the type of ServeriScsiPortPropertiesData.SessionParams.</summary>
	[DataContract]
	public class SessionParams
	{
	}
}
