namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>The physical disk layout; the type of VirtualDiskData.DiskLayout.</summary>
	[DataContract]
	public class PhysicalDiskLayout
	{
	}
}
