using System;
using System.ServiceModel;

namespace EvveVex.Executive
{
	/// <summary>
	/// Definition of "live" performance services for the client.
	/// </summary>
	[ServiceContract( Name = "IStorageServices" )]
	[ StandardFaults ]
	public interface IAsyncPerformanceService
	{
		/// <summary>
		/// <para>Obtains the performance data for specified performance type.</para>
		/// </summary>
		/// <param name="types">
		/// <para>Specify performance data type(s) to obtain. Performance collection object ids must match this type.</para>
		/// </param>
		/// <returns>
		/// <para>Returns the performance data for all collection points of specified performance type.</para>
		/// </returns>
		[ OperationContract( AsyncPattern = true ) ]
		IAsyncResult BeginGetPerformanceByType( PerformanceType[] types, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Results cover every collection point of each requested type; the ids must match the
		/// types asked for.
		/// </summary>
		CollectionPointData[] EndGetPerformanceByType( IAsyncResult result );


		/// <summary>
		/// <para>Obtains the performance data for specified performance collection object ids.</para>
		/// </summary>
		/// <param name="objectIds">
		/// <para>Specify object ids to obtain performance data for. Object ids must be performance collection instance ids.</para>
		/// </param>
		/// <returns>
		/// <para>Returns the performance data for specified object ids.</para>
		/// </returns>
		[ OperationContract( AsyncPattern = true ) ]
		IAsyncResult BeginGetPerformance( string[] objectIds, AsyncCallback callback, object asyncState );

		/// <summary>
		/// The ids must be performance collection instance ids; other object ids are not valid
		/// input here.
		/// </summary>
		PerformanceData[] EndGetPerformance( IAsyncResult result );
	}
}
