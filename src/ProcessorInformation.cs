namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>The processor information; the type of ServerHostData.ProcessorInfo.</summary>
	[DataContract]
	public class ProcessorInformation
	{
	}
}
