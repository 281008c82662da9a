namespace EvveVex.Executive.FC
{
	using System.Runtime.Serialization;

	/// <summary>The fc port state info; the type of ServerFcPortData.StateInfo.</summary>
	[DataContract]
	public class FcPortStateInfo
	{
	}
}
