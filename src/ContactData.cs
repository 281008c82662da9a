/*
 * Serializable contact details held as four strings, which this class does not validate or format.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class ContactData
	{
		[DataMember]
		public string ContactName;

		[DataMember]
		public string PhoneNumber;

		[DataMember]
		public string EmailAddress;

		[DataMember]
		public string CompanyName;

	}
}
