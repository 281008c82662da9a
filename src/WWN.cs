namespace EvveVex.Executive.FC
{
	using System.Runtime.Serialization;

	/// <summary>The WWN; the type of ServerFcPortPropertiesData.PortName.</summary>
	[DataContract]
	public class WWN
	{
	}
}
