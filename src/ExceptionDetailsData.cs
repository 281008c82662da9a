namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>The exception details data; the type of ExecutiveError.ExceptionData.</summary>
	[DataContract]
	public class ExceptionDetailsData
	{
	}
}
