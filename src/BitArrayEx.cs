namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>The bit array ex; returned by IAsyncLogicalDiskService.EndGetLogicalDiskAllocationMap.</summary>
	[DataContract]
	public class BitArrayEx
	{
	}
}
