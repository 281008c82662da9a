namespace EvveVex.Executive.FC
{
	using System.Runtime.Serialization;

	/// <summary>The fc port id info; the type of ServerFcPortData.IdInfo.</summary>
	[DataContract]
	public class FcPortIdInfo
	{
	}
}
