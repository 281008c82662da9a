/*
 * Serializable result of a Kmip request for one endpoint, with the server, endpoint id and address
 * it came from, and a way to copy it.
 */
using System;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace EvveVex.Executive
{
	[DataContract]
	public class KmipResponseData : ICloneable
	{
		[DataMemberAttribute]
		public String ServerId;

		[DataMemberAttribute]
		public String KmipEndpointId;

		[DataMemberAttribute]
		public KmipRequestStatus ResponseStatus;

		[DataMemberAttribute]
		public String KmipEndpointAddress;

		/// <summary>
		/// MemberwiseClone makes a shallow copy that keeps the runtime type of this object, so
		/// subclasses clone without overriding.
		/// </summary>
		public virtual Object Clone()
		{
			return MemberwiseClone();
		}
	}
}
