/*
 * VimClientHostData extended with a host id, a power state, provisioned and used DataSize values,
 * and a template flag.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class VimVirtualMachineData : VimClientHostData
	{
		[DataMember]
		public string HostId;

		[DataMember]
		public VimVirtualMachineState PowerState;

		[DataMember]
		public DataSize ProvisionedSpace;

		[DataMember]
		public DataSize UsedSpace;

		[DataMember]
		public bool Template;
	}
}
