/*
 * Serializable description of one product key. It holds the key text and its LastFive form, the
 * owning server id, three DataSize capacity figures, labelling strings, an expiration date and the
 * key type.
 */
using System;
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class ProductKeyData
	{
		[DataMember]
		public string Key;

		[DataMember]
		public string LastFive;

		[DataMember]
		public string ServerId;

		[DataMember]
		public DataSize Capacity;

		[DataMember]
		public DataSize ActualCapacity;

		[DataMember]
		public DataSize CapacityConsumed;

		[DataMember]
		public string KeyCode;

		[DataMember]
		public string Label;

		[DataMember]
		public string ProductName;

		[DataMember]
		public string SKU;

		/// <summary>
		/// Expired is a separately stored flag and is not computed from this date.
		/// </summary>
		[DataMember]
		public DateTime ExpirationDate;

		[DataMember]
		public KeyTypeEnum KeyType;

		[DataMember]
		public bool Subscription;

		[DataMember]
		public bool IsBaseLicense;

		[DataMember]
		public bool Expired;
	}
}
