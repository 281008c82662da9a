/*
 * ClientHostData extended with connector and datacenter ids, a list of datastore strings and an
 * auto-rescan flag.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class VimClientHostData : ClientHostData
	{
		[DataMember]
		public string ConnectorId;

		[DataMember]
		public string DatacenterId;

		[DataMember]
		public string[] Datastores;

		[DataMember]
		public bool AutoRescanPorts;
	}
}
