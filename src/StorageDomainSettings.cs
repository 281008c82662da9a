namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>The storage domain settings; the type of VirtualDiskGroupData.StorageDomainSettings.</summary>
	[DataContract]
	public class StorageDomainSettings
	{
	}
}
