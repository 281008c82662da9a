namespace EvveVex.Executive.FC
{
	using System.Runtime.Serialization;

	/// <summary>The port descriptor; the type of FcConnectionData.PortADescriptor.</summary>
	[DataContract]
	public class PortDescriptor
	{
	}
}
