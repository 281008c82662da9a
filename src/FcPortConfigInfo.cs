namespace EvveVex.Executive.FC
{
	using System.Runtime.Serialization;

	/// <summary>The fc port config info; the type of ServerFcPortData.CurrentConfigInfo.</summary>
	[DataContract]
	public class FcPortConfigInfo
	{
	}
}
