/*
 * Serializable data contract pairing an array of product keys with one set of contact details.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class ActivationData
	{
		[DataMember]
		public ProductKeyData[] ProductKeys;

		[DataMember]
		public ContactData ContactData;
	}
}
