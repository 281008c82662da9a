using System;
using System.Linq;
using System.ServiceModel;
using System.Net;
using EvveVex.Executive.iSCSI;

namespace EvveVex.Executive
{
	#region Asynchronous interface for StorageServices iSCSI Subsystem

	/// <summary>
	/// Asynchronous WCF contract for StorageServices iSCSI subsystem services.
	/// </summary>
	[ServiceContract(
		Name = "IStorageServices"
		)]
	[StandardFaults]
	public interface IAsynciScsiService
	{
		#region BeginGetiScsiPorts()/EndGetiScsiPorts()-method (IAsyncResult pattern method)

		/// <summary>
		/// Begins an asynchronous operation to get information about the known iSCSI ports.
		/// </summary>
		/// <param name="callback">An AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
		/// <param name="asyncState">A user-defined object that qualifies or contains information for an asynchronous operation.</param>
		/// <returns>
		/// An IAsyncResult that represents the status of the asynchronous operation being requested. 
		/// </returns>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginGetiScsiPorts( AsyncCallback callback, object asyncState );

		/// <summary>
		/// Ends an asynchronous operation to get information about the known iSCSI ports.
		/// </summary>
		/// <param name="result">The IAsyncResult.</param>
		/// <returns>
		/// Array containing the currently known configured ports.
		/// </returns>
		ScsiPortData[] EndGetiScsiPorts( IAsyncResult result );

		#endregion

		#region BeginGetiScsiSessions()/EndGetiScsiSessions()-method (IAsyncResult pattern method)

		/// <summary>
		/// Begins an asynchronous retrieval of the known iSCSI sessions.
		/// </summary>
		/// <param name="callback">An AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
		/// <param name="asyncState">A user-defined object that qualifies or contains information for an asynchronous operation.</param>
		/// <returns>
		/// An IAsyncResult that represents the status of the asynchronous operation being requested. 
		/// </returns>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginGetiScsiSessions( AsyncCallback callback, object asyncState );

		/// <summary>
		/// Ends an asynchronous retrieval of the known iSCSI sessions.
		/// </summary>
		/// <param name="result">The IAsyncResult.</param>
		/// <returns>
		/// Array containing the currently known sessions.
		/// </returns>
		iScsiSessionData[] EndGetiScsiSessions( IAsyncResult result );

		#endregion

		#region BeginDeleteAccessToken()/EndDeleteAccessToken()-method (IAsyncResult pattern method)

		/// <summary>
		/// Begins an asynchronous operation to delete an access token.
		/// </summary>
		/// <param name="iScsiPortId">Identifies the iSCSI port to delete the token.</param>
		/// <param name="nodeName">Identifies the iSCSI access token node name.</param>
		/// <param name="callback">An AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
		/// <param name="asyncState">A user-defined object that qualifies or contains information for an asynchronous operation.</param>
		/// <returns>
		/// An IAsyncResult that represents the status of the asynchronous operation being requested. 
		/// </returns>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginDeleteAccessToken( string iScsiPortId, string nodeName, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Ends an asynchronous operation to delete the specified access token.
		/// </summary>
		/// <param name="result">The IAsyncResult.</param>
		/// <returns>
		/// The updated iSCSI port, or null if the port is not known.
		/// </returns>
		ServeriScsiPortData EndDeleteAccessToken( IAsyncResult result );

		#endregion

		#region BeginSetAccessToken()/EndSetAccessToken()-method (IAsyncResult pattern method)

		/// <summary>
		/// Begins an asynchronous operation to set an access token in the iSCSI configuration.
		/// </summary>
		/// <param name="iScsiPortId">Identifies the iSCSI port to delete the token.</param>
		/// <param name="inputToken">Value for which to apply
		/// Specifies the access token to add to the configuration.
		/// <para>The <see cref="AccessToken.NodeName"/> identifies the access token name as 
		/// iqn.yyyy-mm.naming-authority:unique name.</para>
		/// <para>If the <see cref="AccessToken.IncomingUser"/> or <see cref="AccessToken.OutgoingUser"/> 
		/// properties are supplied then the corresponding CHAP authentication is performed in the 
		/// corresponding direction.  The <see cref="AccessToken.LunMaps">Maps</see> property defines
		/// the SCSI target LUN to offered as part of this token (targeted to initiators identifying with
		/// this access token).</para>
		/// </param>
		/// <param name="callback">An AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
		/// <param name="asyncState">A user-defined object that qualifies or contains information for an asynchronous operation.</param>
		/// <returns>
		/// An IAsyncResult that represents the status of the asynchronous operation being requested. 
		/// </returns>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginSetAccessToken( string iScsiPortId, AccessToken inputToken, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Ends an asynchronous operation to set an access token in the iSCSI configuration.
		/// </summary>
		/// <param name="result">The IAsyncResult.</param>
		/// <returns>
		/// The updated iSCSI port, or null if the port is not known.
		/// </returns>
		ServeriScsiPortData EndSetAccessToken( IAsyncResult result );

		#endregion

		#region BeginReinitializeiScsiPort()/EndReinitializeiScsiPort()-method (IAsyncResult pattern method)

		/// <summary>
		/// Begins an asynchronous operation to reinitialize the iSCSI port (restart its operation).
		/// </summary>
		/// <param name="iScsiPortId">Identifies the iSCSI port to reinitialize.</param>
		/// <param name="callback">An AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
		/// <param name="asyncState">A user-defined object that qualifies or contains information for an asynchronous operation.</param>
		/// <returns>
		/// An IAsyncResult that represents the status of the asynchronous operation being requested. 
		/// </returns>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginReinitializeiScsiPort( string iScsiPortId, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Ends an asynchronous operation to reinitialize the iSCSI port (restart its operation).
		/// </summary>
		/// <param name="result">The IAsyncResult.</param>
		void EndReinitializeiScsiPort( IAsyncResult result );

		#endregion

		#region BeginSetInitiatorSecret()/EndSetInitiatorSecret-method (IAsyncResult pattern method)

		/// <summary>
		/// Begins an asynchronous operation to update the iSCSI initiator authentication.
		/// </summary>
		/// <param name="initiatorId">
		/// Identifies the internal iSCSI target ID as obtained from a previously retrieved <see cref="iScsiPortData"/> 
		/// structure.
		/// </param>
		/// <param name="secret">The new authentication secret for the initiator node.</param>
		/// <param name="callback">An AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
		/// <param name="asyncState">A user-defined object that qualifies or contains information for an asynchronous operation.</param>
		/// <returns>
		/// An IAsyncResult that represents the status of the asynchronous operation being requested. 
		/// </returns>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginSetInitiatorSecret( string initiatorId, string secret, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Ends an asynchronous operation to update the iSCSI initiator secret.
		/// </summary>
		/// <param name="result">The IAsyncResult.</param>
		/// <returns>
		/// The updated iSCSI initiator information, or null if the initiator or if the ID is not known.
		/// </returns>
		ServerMSiScsiInitiatorData EndSetInitiatorSecret( IAsyncResult result );

		#endregion

		#region BeginSetInitiatorNodeName()/EndSetInitiatorNodeName-method (IAsyncResult pattern method)

		/// <summary>
		/// Begins an asynchronous operation to rename an iSCSI initiator's node name.
		/// </summary>
		/// <param name="initiatorId">
		/// Identifies the iSCSI initiator node name.
		/// </param>
		/// <param name="name">The new name for the iSCSI initiator node name.</param>
		/// <param name="callback">An AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
		/// <param name="asyncState">A user-defined object that qualifies or contains information for an asynchronous operation.</param>
		/// <returns>
		/// An IAsyncResult that represents the status of the asynchronous operation being requested. 
		/// </returns>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginSetInitiatorNodeName( string initiatorId, string name, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Ends an asynchronous operation to rename the iSCSI initiator's node name.
		/// </summary>
		/// <param name="result">The IAsyncResult.</param>
		/// <returns>
		/// The updated iSCSI initiator information, or null if the initiator or if the ID is not known.
		/// </returns>
		ServerMSiScsiInitiatorData EndSetInitiatorNodeName( IAsyncResult result );

		#endregion

		#region BeginAddTargetPortal()/EndAddTargetPortal()-method (IAsyncResult pattern method)

		/// <summary>
		/// Begins an asynchronous registration of a target portal ("initiator~portal") sessions.
		/// </summary>
		/// <param name="initiatorId">Name of the iSCSI initiator for which to add the portal.</param>
		/// <param name="address">IP Address of the sessions.</param>
		/// <param name="port">IP Port number of the sessions.</param>
		/// <param name="callback">An AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
		/// <param name="asyncState">A user-defined object that qualifies or contains information for an asynchronous operation.</param>
		/// <returns>
		/// An IAsyncResult that represents the status of the asynchronous operation being requested. 
		/// </returns>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginAddTargetPortal( string initiatorId, string address, ushort port, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Ends an asynchronous registration of a target portal  ("initiator~portal") sessions.
		/// </summary>
		/// <param name="result">The IAsyncResult.</param>
		/// <returns>
		/// Array containing the currently known sessions.
		/// </returns>
		iScsiSessionData[] EndAddTargetPortal( IAsyncResult result );

		#endregion

		#region BeginRemoveTargetPortal()/EndRemoveTargetPortal()-method (IAsyncResult pattern method)

		/// <summary>
		/// Begins an asynchronous deregistration of a target portal ("initiator~portal") sessions.
		/// </summary>
		/// <param name="initiatorId">Name of the iSCSI initiator for which to remove the portal.</param>
		/// <param name="address">IP Address of the sessions.</param>
		/// <param name="port">IP Port number of the sessions.</param>
		/// <param name="callback">An AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
		/// <param name="asyncState">A user-defined object that qualifies or contains information for an asynchronous operation.</param>
		/// <returns>
		/// An IAsyncResult that represents the status of the asynchronous operation being requested. 
		/// </returns>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginRemoveTargetPortal( string initiatorId, string address, ushort port, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Ends an asynchronous deregistration of a target portal ("initiator~portal") sessions.
		/// </summary>
		/// <param name="result">The IAsyncResult.</param>
		void EndRemoveTargetPortal( IAsyncResult result );

		#endregion

		#region BeginAddiSnsServer()/EndAddiSnsServer()-method (IAsyncResult pattern method)

		/// <summary>
		/// Begins an asynchronous operation to add iSCSI Storage Name Service (iSNS) server in the 
		/// iSCSI configuration.
		/// </summary>
		/// <param name="initiatorId">Name of the iSCSI initiator node name</param>
		/// <param name="address">Domain name or IP address of the iSNS server. This may include an optional port number as 
		/// IPv6- or IPv4-style portal information (<c>[address]:port</c> or <c>address:port</c>).</param>
		/// <param name="callback">An AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
		/// <param name="asyncState">A user-defined object that qualifies or contains information for an asynchronous operation.</param>
		/// <returns>
		/// An IAsyncResult that represents the status of the asynchronous operation being requested. 
		/// </returns>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginAddiSnsServer( string initiatorId, string address, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Ends an asynchronous operation to add an iSCSI Storage Name Service (iSNS) server in the 
		/// iSCSI configuration.
		/// </summary>
		/// <param name="result">The IAsyncResult.</param>
		/// <returns>
		/// The updated iSCSI initiator information, or null if the iSCSI initiator is not known.
		/// </returns>
		ServerMSiScsiInitiatorData EndAddiSnsServer( IAsyncResult result );

		#endregion

		#region BeginRemoveiSnsServer()/EndRemoveiSnsServer()-method (IAsyncResult pattern method)

		/// <summary>
		/// Begins an asynchronous operation to remove an iSCSI Storage Name Service (iSNS) server 
		/// from the iSCSI configuration.
		/// </summary>
		/// <param name="initiatorId">Name of the iSCSI initiator node name</param>
		/// <param name="address">Domain name or IP address of the iSNS server. This may include an optional port number as 
		/// IPv6- or IPv4-style portal information (<c>[address]:port</c> or <c>address:port</c>).</param>
		/// <param name="callback">An AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
		/// <param name="asyncState">A user-defined object that qualifies or contains information for an asynchronous operation.</param>
		/// <returns>
		/// An IAsyncResult that represents the status of the asynchronous operation being requested. 
		/// </returns>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginRemoveiSnsServer( string initiatorId, string address, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Ends an asynchronous operation to remove an iSCSI Storage Name Service (iSNS) server 
		/// from the iSCSI configuration.
		/// </summary>
		/// <param name="result">The IAsyncResult.</param>
		/// <returns>
		/// The updated iSCSI initiator information, or null if the initiator or the registration does not exist.
		/// </returns>
		ServerMSiScsiInitiatorData EndRemoveiSnsServer( IAsyncResult result );

		#endregion

		#region BeginLoginTarget()/EndLoginTarget-method (IAsyncResult pattern method)

		/// <summary>
		/// Begins an asynchronous iSCSI session login.
		/// </summary>
		/// <param name="sessionId">Identifies the session to log in.</param>
		/// <param name="callback">An AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
		/// <param name="asyncState">A user-defined object that qualifies or contains information for an asynchronous operation.</param>
		/// <returns>
		/// An IAsyncResult that represents the status of the asynchronous operation being requested. 
		/// </returns>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginLoginTarget( string sessionId, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Ends an asynchronous iSCSI session login.
		/// </summary>
		/// <param name="result">The IAsyncResult.</param>
		/// <returns>
		/// The updated iSCSI session information, or null if the session or if the ID is not known.
		/// </returns>
		iScsiSessionData EndLoginTarget( IAsyncResult result );

		#endregion

		#region BeginLoginTargetEx()/EndLoginTargetEx-method (IAsyncResult pattern method)

		/// <summary>
		/// Begins an asynchronous iSCSI session login.
		/// </summary>
		/// <param name="sessionId">Identifies the session to log in.</param>
		/// <param name="portal">Optional initiator portal IP address to log-in on.</param>
		/// <param name="loginOptions">iSCSI session log-in options.</param>
		/// <param name="callback">An AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
		/// <param name="asyncState">A user-defined object that qualifies or contains information for an asynchronous operation.</param>
		/// <returns>
		/// An IAsyncResult that represents the status of the asynchronous operation being requested. 
		/// </returns>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginLoginTargetEx( string sessionId, IPAddress portal, ChapLoginOptions loginOptions, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Ends an asynchronous iSCSI session login.
		/// </summary>
		/// <param name="result">The IAsyncResult.</param>
		/// <returns>
		/// The updated iSCSI session information, or null if the session or if the ID is not known.
		/// </returns>
		iScsiSessionData EndLoginTargetEx( IAsyncResult result );

		#endregion

		#region BeginLogout()/EndLogout-method (IAsyncResult pattern method)

		/// <summary>
		/// Begins an asynchronous iSCSI session logout.
		/// </summary>
		/// <param name="sessionId">Identifies the session to log out.</param>
		/// <param name="callback">An AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
		/// <param name="asyncState">A user-defined object that qualifies or contains information for an asynchronous operation.</param>
		/// <returns>
		/// An IAsyncResult that represents the status of the asynchronous operation being requested. 
		/// </returns>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginLogout( string sessionId, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Ends an asynchronous iSCSI session logout.
		/// </summary>
		/// <param name="result">The IAsyncResult.</param>
		/// <returns>
		/// The updated iSCSI session information, or null if the session or if the ID is not known.
		/// </returns>
		iScsiSessionData EndLogout( IAsyncResult result );

		#endregion

		#region BeginRescanTargets()/EndRescanTargets-method (IAsyncResult pattern method)

		/// <summary>
		/// Begins an asynchronous operation to discover target iSCSI nodes on an initiator.
		/// </summary>
		/// <param name="initiatorId">
		/// Identifies the internal iSCSI initiator ID as obtained from a previously retrieved 
		/// <see cref="iScsiPortData"/> structure.  If null then only targets on the default 
		/// initiator will be re-scanned.
		/// </param>
		/// <param name="callback">An AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
		/// <param name="asyncState">A user-defined object that qualifies or contains information for an asynchronous operation.</param>
		/// <returns>
		/// An IAsyncResult that represents the status of the asynchronous operation being requested. 
		/// </returns>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginRescanTargets( string initiatorId, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Ends an asynchronous operation to get list of discovered iSCSI target nodes.
		/// </summary>
		/// <param name="result">The IAsyncResult.</param>
		/// <returns>
		/// Array of known iSCSI targets.
		/// </returns>
		iScsiTargetData[] EndRescanTargets( IAsyncResult result );

		#endregion
	}

	#endregion

}
