/*
 * Declares the client-side WCF contract, exposed under the name IStorageServices, for reading
 * recorded performance data and for managing recording sessions and recording endpoints, with
 * server notifications delivered through IPerformanceRecordingServiceCallback. Most operations use
 * the WCF asynchronous pattern: each Begin method starts the call, and its matching End method,
 * given the same IAsyncResult, returns the reply or rethrows any fault. Read operations require
 * GeneralPrivileges.View, while every operation that changes a session or endpoint requires
 * PerformanceRecordingPriviledges.All. Endpoint connection testing also has a separate two-call
 * form.
 */
using System;
using System.ServiceModel;

namespace EvveVex.Executive
{
	/// <summary>
	/// Definition of performance recording services for the client.
	/// </summary>
	[ServiceContract( Name = "IStorageServices", CallbackContract = typeof( EvveVex.Executive.IPerformanceRecordingServiceCallback ) )]
	public interface IAsyncPerformanceRecordingService
	{
		/// <summary>
		/// Gets a list of instances data for the specified recording endpoint.
		/// </summary>
		/// <param name="endpointId">
		/// <para>
		/// Specifies the endpoint identifier for which to return the list of all replorded performance instances data.
		/// </para>
		/// </param>
		[ OperationContract( AsyncPattern = true ) ]
		[ LogOperation( Enabled = true ) ]
		[ RequiredPrivileges( GeneralPrivileges.View ) ]
		IAsyncResult BeginGetRecordedInstances( string endpointId, AsyncCallback callback, object asyncState );

		/// <summary>
		/// WCF pairs this with BeginGetRecordedInstances by name; it is not an operation by itself
		/// and must be passed the IAsyncResult that the Begin call returned.
		/// </summary>
		PerformanceInstanceData[] EndGetRecordedInstances( IAsyncResult result );


		/// <summary>
		/// Takes a single request object rather than an endpoint id, and its End method returns an
		/// array of series.
		/// </summary>
		[ OperationContract( AsyncPattern = true ) ]
		[ LogOperation( Enabled = true ) ]
		[ RequiredPrivileges( GeneralPrivileges.View  ) ]
		IAsyncResult BeginGetRecordedPerformance( PerformanceRequestData performanceRequestData, AsyncCallback callback, object asyncState );

		PerformanceSeriesData[] EndGetRecordedPerformance( IAsyncResult result );


		[ OperationContract( AsyncPattern = true ) ]
		[ LogOperation( Enabled = true ) ]
		[ RequiredPrivileges( GeneralPrivileges.View ) ]
		IAsyncResult BeginGetRecordingStatistics( string endpointId, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Returns one statistics object for the endpoint passed to BeginGetRecordingStatistics,
		/// not an array.
		/// </summary>
		PerfRecordingStatisticsData EndGetRecordingStatistics( IAsyncResult result );


		/// <summary>
		/// Takes no arguments beyond the async pair; the resolution comes back as a TimeSpan.
		/// </summary>
		[ OperationContract( AsyncPattern = true ) ]
		[ LogOperation( Enabled = true ) ]
		[ RequiredPrivileges( GeneralPrivileges.View ) ]
		IAsyncResult BeginGetRecordingResolution( AsyncCallback callback, object asyncState );

		TimeSpan EndGetRecordingResolution( IAsyncResult result );


		/// <summary>
		/// Among this contract's operations, only this one and BeginGetRecordingEndpoints carry
		/// PerformUnlocked.
		/// </summary>
		[ OperationContract( AsyncPattern = true ) ]
		[ PerformUnlocked ]
		[ LogOperation( Enabled = true ) ]
		[ RequiredPrivileges( GeneralPrivileges.View ) ]
		IAsyncResult BeginGetRecordingSessions( AsyncCallback callback, object asyncState );

		PerformanceRecordingSessionData[] EndGetRecordingSessions( IAsyncResult result );


		/// <summary>
		/// Changing a session needs PerformanceRecordingPriviledges.All rather than View; the End
		/// call returns session data.
		/// </summary>
		[ OperationContract( AsyncPattern = true ) ]
		[ LogOperation( Enabled = true ) ]
		[ RequiredPrivileges( PerformanceRecordingPriviledges.All ) ]
		IAsyncResult BeginSetRecordingSessionProperties( string id, RecordingSessionPropertiesData sessionProperties, AsyncCallback callback, object asyncState );

		PerformanceRecordingSessionData EndSetRecordingSessionProperties( IAsyncResult result );


		/// <summary>
		/// Takes both the session id and the new endpoint id, and EndSetRecordingSessionEndpoint
		/// returns session data.
		/// </summary>
		[ OperationContract( AsyncPattern = true ) ]
		[ LogOperation( Enabled = true ) ]
		[ RequiredPrivileges( PerformanceRecordingPriviledges.All ) ]
		IAsyncResult BeginSetRecordingSessionEndpoint( string sessionId, string newEndpointId, AsyncCallback callback, object asyncState );

		PerformanceRecordingSessionData EndSetRecordingSessionEndpoint( IAsyncResult result );


		/// <summary>
		/// Start and stop each take only a session id and return session data from their End
		/// methods.
		/// </summary>
		[ OperationContract( AsyncPattern = true ) ]
		[ LogOperation( Enabled = true ) ]
		[RequiredPrivileges(PerformanceRecordingPriviledges.All)]
		IAsyncResult BeginStartRecordingSession( string sessionId, AsyncCallback callback, object asyncState );

		PerformanceRecordingSessionData EndStartRecordingSession( IAsyncResult result );


		[ OperationContract( AsyncPattern = true ) ]
		[ LogOperation( Enabled = true ) ]
		[ RequiredPrivileges( PerformanceRecordingPriviledges.All ) ]
		IAsyncResult BeginStopRecordingSession( string sessionId, AsyncCallback callback, object asyncState );

		PerformanceRecordingSessionData EndStopRecordingSession( IAsyncResult result );


		[ OperationContract( AsyncPattern = true ) ]
		[ PerformUnlocked ]
		[ LogOperation( Enabled = true ) ]
		[ RequiredPrivileges( GeneralPrivileges.View ) ]
		IAsyncResult BeginGetRecordingEndpoints( AsyncCallback callback, object asyncState );

		RecordingEndpointData[] EndGetRecordingEndpoints( IAsyncResult result );


		/// <summary>
		/// Endpoint changes from here on return RecordingEndpointData from their End methods rather
		/// than session data.
		/// </summary>
		[ OperationContract( AsyncPattern = true ) ]
		[ LogOperation( Enabled = true ) ]
		[ RequiredPrivileges( PerformanceRecordingPriviledges.All ) ]
		IAsyncResult BeginSetRecordingEndpointProperties( string endpointId, RecordingEndpointProperties properties, AsyncCallback callback, object asyncState );

		RecordingEndpointData EndSetRecordingEndpointProperties( IAsyncResult result );


		[ OperationContract( AsyncPattern = true ) ]
		[ LogOperation( Enabled = true ) ]
		[ RequiredPrivileges( PerformanceRecordingPriviledges.All) ]
		IAsyncResult BeginEnableRecordingEndpoint( string endpointId, AsyncCallback callback, object asyncState );

		RecordingEndpointData EndEnableRecordingEndpoint( IAsyncResult result );


		[OperationContract(AsyncPattern = true)]
		[LogOperation(Enabled = true)]
		[RequiredPrivileges(PerformanceRecordingPriviledges.All)]
		IAsyncResult BeginDisableRecordingEndpoint( string endpointId, AsyncCallback callback, object asyncState );

		RecordingEndpointData EndDisableRecordingEndpoint( IAsyncResult result );


		/// <summary>
		/// Only the Begin method is marked Obsolete, while its End method is not.
		/// </summary>
		[OperationContract(AsyncPattern = true)]
		[LogOperation(Enabled = true)]
		[RequiredPrivileges( GeneralPrivileges.View )]
		[Obsolete]
		IAsyncResult BeginTestEndpointConnection( RecordingEndpointProperties properties, AsyncCallback callback, object asyncState );

		bool EndTestEndpointConnection( IAsyncResult result );


		/// <summary>
		/// A plain synchronous operation, not AsyncPattern: it takes the same
		/// RecordingEndpointProperties as BeginTestEndpointConnection but returns OperationData
		/// instead of a bool.
		/// </summary>
		[OperationContract]
		[UseAwaitAsyncLocking]
		[LogOperation(Enabled = true)]
		[RequiredPrivileges(GeneralPrivileges.View)]
		OperationData StartTestEndpointConnection( RecordingEndpointProperties properties);

		/// <summary>
		/// Takes an operation id string and returns a bool; it has only OperationContract, without
		/// the logging or privilege attributes that the other operations here declare.
		/// </summary>
		[OperationContract]
		bool CompleteTestEndpointConnection(string operationId);

	}
}
