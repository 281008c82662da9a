namespace EvveVex.Executive.iSCSI
{
	using System.Runtime.Serialization;

	/// <summary>The session descriptor; the type of iScsiSessionData.PortADescriptor.</summary>
	[DataContract]
	public class SessionDescriptor
	{
	}
}
