/*
 * Carries a security token between WCF client and service as a custom SOAP message header. The
 * setter adds the object to the current operation's outgoing headers, and the getter reads it back
 * from the incoming headers. The getter returns null when there is no operation context or no
 * header with this name and namespace.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	public class AuthorizationContext
	{
		private const string HEADER_NAME = "AuthorizationContext";
		private const string HEADER_NAMESPACE = "CustomHeader";
		public const string VSS_USER_NAME = "VSS";

		[DataMember]
		public String SecurityToken;

		public static AuthorizationContext Current
		{
			get
			{
				if (OperationContext.Current == null)
					return null;

				int headerIndex = OperationContext.Current.IncomingMessageHeaders.FindHeader(HEADER_NAME, HEADER_NAMESPACE);

				if (headerIndex == -1)
					return null;
				else
					return OperationContext.Current.IncomingMessageHeaders.GetHeader<AuthorizationContext>(HEADER_NAME, HEADER_NAMESPACE);
			}
			set
			{
				// Unlike the getter, this does not check OperationContext.Current, so it must run
				// inside an operation context scope.
				MessageHeader<AuthorizationContext> contextHeader = new MessageHeader<AuthorizationContext>(value);
				OperationContext.Current.OutgoingMessageHeaders.Add(contextHeader.GetUntypedHeader(HEADER_NAME, HEADER_NAMESPACE));
			}
		}
	}
}
