using EvveVex.Executive.iSCSI;
using System.Net;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace EvveVex.Executive
{
	/// <summary>
	/// Shares the contract name IStorageServices with the other services, so it appears to clients
	/// as part of the same contract. Unlike them, it declares no callback contract.
	/// </summary>
	[
		ServiceContract(Name = "IStorageServices")
	]
	[StandardFaults]
	public interface IiScsiService
	{
		//
		// <summary>
		// Get iSCSI ports.
		// </summary>
		//

		[
			OperationContract,
			PerformUnlocked,
			RequiredPrivileges(GeneralPrivileges.Read)
		]
		ScsiPortData[] GetiScsiPorts()
		;

		//
		// <summary>
		// Get sessions on this server.
		// </summary>
		//

		[
			OperationContract,
			PerformUnlocked,
			RequiredPrivileges(GeneralPrivileges.Read)
		]
		iScsiSessionData[] GetiScsiSessions()
		;

		//
		// <summary>
		// Delete an individual token.
		// </summary>
		//

		[
			OperationContract,
			RequiredPrivileges(PortPrivileges.Modify)
		]
		ServeriScsiPortData DeleteAccessToken(string iScsiPortId, string nodeName)
		;

		//
		// <summary>
		// Set an individual token.
		// </summary>
		//

		[
			OperationContract,
			RequiredPrivileges(PortPrivileges.Modify)
		]
		ServeriScsiPortData SetAccessToken(string iScsiPortId, AccessToken inputToken)
		;

		/// <summary>
		/// Needs Modify on the port. The port id is the same one used by the access token
		/// operations above.
		/// </summary>
		[
			OperationContract,
			RequiredPrivileges(PortPrivileges.Modify)
		]
		void ReinitializeiScsiPort(string iScsiPortId)
		;

		//
		// <summary>
		// Set iSCSI Initiator CHAP secret.
		// </summary>
		//

		[
			OperationContract,
			RequiredPrivileges(PortPrivileges.Modify)
		]
		ServerMSiScsiInitiatorData SetInitiatorSecret(string initiatorId, string secret)
		;

		//
		// <summary>
		// Set iSCSI Initiator nodename
		// </summary>
		//

		[
			OperationContract,
			RequiredPrivileges(PortPrivileges.Modify)
		]
		ServerMSiScsiInitiatorData SetInitiatorNodeName(string initiatorId, string name)
		;

		//
		// <summary>
		// Add target portal.
		// </summary>
		//

		[
			OperationContract,
			RequiredPrivileges(PortPrivileges.Modify)
		]
		iScsiSessionData[] AddTargetPortal(string initiatorId, string address, ushort port)
		;

		//
		// <summary>
		// Remove target portal
		// </summary>
		//

		[
			OperationContract,
			RequiredPrivileges(PortPrivileges.Modify)
		]
		void RemoveTargetPortal(string initiatorId, string address, ushort port)
		;

		//
		// <summary>
		// Add iSNS server.
		// </summary>
		//

		[
			OperationContract,
			RequiredPrivileges(PortPrivileges.Modify)
		]
		ServerMSiScsiInitiatorData AddiSnsServer(string initiatorId, string address)
		;

		//
		// <summary>
		// Remove iSNS server.
		// </summary>
		//

		[
			OperationContract,
			RequiredPrivileges(PortPrivileges.Modify)
		]
		ServerMSiScsiInitiatorData RemoveiSnsServer(string initiatorId, string address)
		;

		//
		// <summary>
		// Make a non-permanent login to an iSCSI target session.
		// </summary>
		//

		[
			OperationContract,
			RequiredPrivileges(PortPrivileges.Login)
		]
		iScsiSessionData LoginTarget(string sessionId)
		;

		//
		// <summary>
		// Make a login to an iSCSI target session with the particular login options.
		// </summary>
		//

		[
			OperationContract,
			RequiredPrivileges(PortPrivileges.Login)
		]
		iScsiSessionData LoginTargetEx(string sessionId, IPAddress portal, ChapLoginOptions loginOptions)
		;

		//
		// <summary>
		// End session.
		// </summary>
		//

		[
			OperationContract,
			RequiredPrivileges(PortPrivileges.Logout)
		]
		iScsiSessionData Logout(string sessionId)
		;

		//
		// <summary>
		// Perform target discovery.
		// </summary>
		//

		[
			OperationContract,
			RequiredPrivileges(PortPrivileges.Read)
		]
		iScsiTargetData[] RescanTargets(string initiatorId)
		;
	}

	/// <summary>
	/// A data contract with public fields, so both fields are serialized across the service
	/// boundary.
	/// </summary>
	[
		DataContract
	]
	public struct OperationContextData
	{
		/// <summary>
		/// The caller's remote endpoint, held as a string rather than a parsed address.
		/// </summary>
		[
			DataMember
		]
		public string RemoteEndpoint;

		/// <summary>
		/// The name of the user behind the operation. Unlike RemoteEndpoint, it identifies the user
		/// and not the connection.
		/// </summary>
		[
			DataMember
		]
		public string UserName;
	}
}
