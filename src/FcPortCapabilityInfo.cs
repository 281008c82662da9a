namespace EvveVex.Executive.FC
{
	using System.Runtime.Serialization;

	/// <summary>The fc port capability info; the type of ServerFcPortData.CapabilityInfo.</summary>
	[DataContract]
	public class FcPortCapabilityInfo
	{
	}
}
