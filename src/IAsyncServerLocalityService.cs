using System;
using System.ServiceModel;

namespace EvveVex.Executive
{
	/// <summary>
	/// Definition of server locality services for the client.
	/// </summary>
	[ ServiceContract( Name = "IStorageServices", CallbackContract = typeof( EvveVex.Executive.IServerLocalityServiceCallback ) ) ]
	[ StandardFaults ]
	public interface IAsyncServerLocalityService
	{
		/// <summary>
		/// <para>Obtains a list of all existing server locations.</para>
		/// </summary>
		[ OperationContract(AsyncPattern = true) ]
		IAsyncResult BeginGetServerLocalities( AsyncCallback callback, object asyncState );

		/// <summary>
		/// Locality ids from this list are the input for delete and update.
		/// </summary>
		ServerLocalityData[] EndGetServerLocalities( IAsyncResult result );

		/// <summary>
		/// <para>Creates new server locality object, which can be used to associate with server and grouping of servers.</para>
		/// </summary>
		/// <param name="alias">
		/// <para>Name for the locality.</para>
		/// </param>
		/// <param name="description">
		/// <para>Description of the locality.</para>
		/// </param>
		[ OperationContract(AsyncPattern = true) ]
		IAsyncResult BeginCreateServerLocality( string alias, string description, AsyncCallback callback, object asyncState );

		/// <summary>
		/// A locality only groups servers; it is associated with servers afterwards.
		/// </summary>
		ServerLocalityData EndCreateServerLocality( IAsyncResult result );


		/// <summary>
		/// <para>Deletes server locality.</para>
		/// </summary>
		/// <param name="localityId">
		/// <para>Specify the locality id.</para>
		/// </param>
		[ OperationContract(AsyncPattern = true) ]
		IAsyncResult BeginDeleteServerLocality( string localityId, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Returns nothing; removal is seen through the locality callback or a fresh list.
		/// </summary>
		void EndDeleteServerLocality( IAsyncResult result );

		/// <summary>
		/// <para>Updates properties for exisitng server locality.</para>
		/// </summary>
		/// <param name="localityId">
		/// <para>Specify the locality id.</para>
		/// </param>
		/// <param name="alias">
		/// <para>Specify the new alias name for the locality.</para>
		/// </param>
		/// <param name="description">
		/// <para>Specify the new description for the locality.</para>
		/// </param>
		[ OperationContract(AsyncPattern = true) ]
		IAsyncResult BeginUpdateServerLocalityProperties( string localityId, string alias, string description, AsyncCallback callback, object asyncState );

		/// <summary>
		/// Alias and description are both replaced together; the stored locality is returned.
		/// </summary>
		ServerLocalityData EndUpdateServerLocalityProperties( IAsyncResult result );
	}
}
