namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>The inquiry data; the type of VirtualDiskData.InquiryData.</summary>
	[DataContract]
	public class InquiryData
	{
	}
}
