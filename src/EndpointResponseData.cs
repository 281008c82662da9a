/*
 * Holds one endpoint's request status together with the server and endpoint identifiers it belongs
 * to.
 */
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
    public class EndpointResponseData
    {
		[DataMemberAttribute]
		public string ServerId;

		[DataMemberAttribute]
		public string EndpointId;

		[DataMemberAttribute]
		public KmipRequestStatus ResponseStatus;
    }
}
