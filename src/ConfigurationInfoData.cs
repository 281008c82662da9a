/*
 * Serializable pair of an unsigned 64-bit sequence number and a DateTime timestamp.
 */
using System;
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class ConfigurationInfoData
	{
		[DataMember]
		public ulong SequenceNumber;
	
		[DataMember]
		public DateTime TimeStamp;
	}
}
