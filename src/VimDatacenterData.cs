/*
 * Identifiable extended with the id of its virtual center.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class VimDatacenterData : Identifiable
	{
		[DataMember]
		public string VirtualCenterId;
	}
}
