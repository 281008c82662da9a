namespace EvveVex.Executive.iSCSI
{
	using System.Runtime.Serialization;

	/// <summary>The chap login options; the type of iScsiTargetData.LoginOptions.</summary>
	[DataContract]
	public class ChapLoginOptions
	{
	}
}
