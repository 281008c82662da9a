/*
 * VirtualDiskGroupData extended with the id of a parent group.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class RollbackGroupData : VirtualDiskGroupData
	{
		[DataMember]
		public string ParentGroupId;
	}
}
