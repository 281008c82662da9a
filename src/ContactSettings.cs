/*
 * Serializable contact details that differ from ContactData by keeping a primary and a secondary
 * phone instead of a single phone number.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class ContactSettings
	{
		[DataMember]
		public string ContactName;

		[DataMember]
		public string PrimaryPhone;

		[DataMember]
		public string SecondaryPhone;

		[DataMember]
		public string EmailAddress;

		[DataMember]
		public string CompanyName;

	}
}
