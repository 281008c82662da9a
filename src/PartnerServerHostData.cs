/*
 * Extends the serialized form of ServerHostData with one more string, SelectedAddress.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class PartnerServerHostData : ServerHostData
	{
		[DataMember]
		public string SelectedAddress;
	}
}
