using System;
using System.ServiceModel;

namespace EvveVex.Executive
{
	/// <summary>
	/// Definition of performance recording services for the client.
	/// </summary>
	[ServiceContract( Name = "IStorageServices", CallbackContract = typeof( EvveVex.Executive.IPerformanceRecordingServiceCallbackDeprecated ) )]
	public interface IAsyncPerformanceRecordingServiceDeprecated
	{
		/// <summary>
		/// Obtains currently active recording session.
		/// </summary>
		/// <returns>
		/// 	<para>Returns <see cref="PerfRecordingSessionData"/> object that conatins information about recording session.</para>
		/// </returns>
		[Obsolete]
		[OperationContract(AsyncPattern = true)]
		[LogOperation(Enabled = true)]
		[RequiredPrivileges(GeneralPrivileges.View)]
		IAsyncResult BeginGetCurrentSession( AsyncCallback callback, object asyncState );

		/// <summary>
		/// This deprecated contract shares the IStorageServices name, so its operations sit on the
		/// same endpoint as the newer session calls and names must stay distinct.
		/// </summary>
		[Obsolete]
		PerfRecordingSessionData EndGetCurrentSession( IAsyncResult result );

	

		/// <summary>
		/// Sets currently active recording session.
		/// </summary>
		/// <returns>
		/// <para>
		/// <para>
		/// Specify <see cref="PerfRecordingSessionData"/> object that contains new recording parameters.
		/// </para>
		/// Returns <see cref="PerfRecordingSessionData"/> object that conatins information about recording session.
		/// </para>
		/// </returns>
		[Obsolete]
		[OperationContract(AsyncPattern = true)]
		[LogOperation(Enabled = true)]
		[RequiredPrivileges(PerformanceRecordingPriviledges.All)]
		IAsyncResult BeginSetCurrentSession( PerfRecordingSessionData session, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Set returns the session as finally applied, which can differ from the one sent.
		/// </summary>
		[Obsolete]
		PerfRecordingSessionData EndSetCurrentSession( IAsyncResult result );



		/// <summary>
		/// Starts performance data recording for the currently active recording session.
		/// </summary>
		[Obsolete]
		[OperationContract(AsyncPattern = true)]
		[LogOperation(Enabled = true)]
		[RequiredPrivileges(PerformanceRecordingPriviledges.All)]
		IAsyncResult BeginStartRecording( AsyncCallback callback, object asyncState );

		/// <summary>
		/// Start and stop act on whichever session is current, with no session id, which is why the
		/// newer contract replaced them with id-based calls.
		/// </summary>
		[Obsolete]
		void EndStartRecording( IAsyncResult result );


		/// <summary>
		/// Stops performance data recording for the currently active recording session.
		/// </summary>
		[Obsolete]
		[OperationContract(AsyncPattern = true)]
		[LogOperation(Enabled = true)]
		[RequiredPrivileges(PerformanceRecordingPriviledges.All)]
		IAsyncResult BeginStopRecording( AsyncCallback callback, object asyncState );

		/// <summary>
		/// Returns nothing; read the current session again to see its state after stopping.
		/// </summary>
		[Obsolete]
		void EndStopRecording( IAsyncResult result );


		/// <summary>
		/// Obtains data store endpoint settings for currently active recording session.
		/// </summary>
		/// <returns>
		/// <para>
		/// Returns <see cref="DataStoreEndpointData"/> object that contains description of data store endpoint settings for currently active recording session.
		/// </para>
		/// </returns>
		[Obsolete]
		[OperationContract(AsyncPattern = true)]
		[LogOperation(Enabled = true)]
		[RequiredPrivileges(GeneralPrivileges.View)]
		IAsyncResult BeginGetDataStoreEndpoint( AsyncCallback callback, object asyncState );

		/// <summary>
		/// The data store endpoint here belongs to the current session only.
		/// </summary>
		[Obsolete]
		DataStoreEndpointData EndGetDataStoreEndpoint( IAsyncResult result );

		/// <summary>
		/// Sets data store endpoint settings for currently active recording session.
		/// </summary>
		/// <param name="dataStoreEndpointData">
		/// <para>
		/// Specify <see cref="DataStoreEndpointData"/> object that contains description of data store endpoint settings for currently active recording session.
		/// </para>
		/// </param>
		/// <returns>
		/// <para>
		/// Returns final <see cref="DataStoreEndpointData"/> object that contains description of data store endpoint settings for currently active recording session.
		/// </para>
		/// </returns>
		[Obsolete]
		[OperationContract(AsyncPattern = true)]
		[LogOperation(Enabled = true)]
		[RequiredPrivileges(PerformanceRecordingPriviledges.All)]
		IAsyncResult BeginSetDataStoreEndpoint( DataStoreEndpointData dataStoreEndpointData, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Returns the final endpoint settings, which may be adjusted from the ones supplied.
		/// </summary>
		[Obsolete]
		DataStoreEndpointData EndSetDataStoreEndpoint( IAsyncResult result );

		/// <summary>
		/// <para>Polls target SQL database for EvveVex performance data recording availability.</para>
		/// </summary>
		/// <param name="dataStoreEndpointData">
		/// <para>Specify <see cref="DataStoreEndpointData"/> object that contains description of SQL server endpoint to connect to.</para>
		/// </param>
		/// <returns>
		/// <para>Returns <b>true</b> if target SQL database was successfully prepared for EvveVex performance data recording. Retruns <b>false</b> if polling of target SQL database timed out.</para>
		/// </returns>
		[Obsolete]
		[OperationContract(AsyncPattern = true)]
		[LogOperation(Enabled = true)]
		[RequiredPrivileges(GeneralPrivileges.View)]
		IAsyncResult BeginPollDatabase( DataStoreEndpointData dataStoreEndpointData, AsyncCallback callback, object asyncState );

		/// <summary>
		/// False means polling the database timed out, not that the call failed; errors come back
		/// as faults.
		/// </summary>
		[Obsolete]
		bool EndPollDatabase( IAsyncResult result );
	}
}
