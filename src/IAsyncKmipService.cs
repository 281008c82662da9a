using System;
using System.ServiceModel;

using EvveVex.Executive;

namespace EvveVex.Executive
{
	#region IKmipService Contract

	/// <summary>
	///  Defines the asynchronous KmipServices contract.
	/// </summary>
	[StandardFaults]
	[ServiceContract(
		Name            = "IStorageServices",
		CallbackContract = typeof(IKmipServiceCallback)
		)]
	public interface IAsyncKmipService
	{

		/// <summary>
		/// Gets kmip endpoints
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginGetKmipEndpoints(
			AsyncCallback           callback,
			object                  asyncState	);

		/// <summary>
		/// Concludes the kmip endpoints enumeration operation once it
		/// has been completed
		/// </summary>
		KmipEndpointData[] EndGetKmipEndpoints( IAsyncResult result );



		/// <summary>
		/// Starts creation of KMIP endpoint object using the values specified 
        /// in the kmip endpoint data structure
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginCreateKmipEndpoint(
            KmipEndpointData        endpointData,
			AsyncCallback           callback,
			object                  asyncState	);


		/// <summary>
		/// Concludes kmip endpoint creation operation by returning the 
        /// endpoint data object
		/// </summary>
		KmipEndpointData EndCreateKmipEndpoint( IAsyncResult result );



		/// <summary>
		/// Starts the kmip endpoint merge operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginMergeKmipEndpoint(
			KmipEndpointData        endpointData,
			AsyncCallback           callback,
			object                  asyncState	);


		/// <summary>
		/// Concludes the kmip endpoint merge operation.
		/// </summary>
		KmipEndpointData EndMergeKmipEndpoint( IAsyncResult result );


		/// <summary>
		/// Starts the kmip endpoint set properties operation
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginSetKmipEndpointProperties(
			string                  endpointId,
			KmipEndpointData        endpointData,
			AsyncCallback           callback,
			object                  asyncState	);


		/// <summary>
		/// Concludes the kmip endpoint set properties operation.
		/// </summary>
		KmipEndpointData EndSetKmipEndpointProperties( IAsyncResult result );



		/// <summary>
		/// Starts the kmip endpoint removal operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginRemoveKmipEndpoint(
			string                  endpointId,
			AsyncCallback           callback,
			object                  asyncState	);


		/// <summary>
		/// Concludes the kmip endpoint removal operation.
		/// </summary>
		void EndRemoveKmipEndpoint( IAsyncResult result );



		/// <summary>
		/// Starts the asynchronous Kmip endpoint connectivity test operation.
		/// </summary>
		[OperationContract]
		[UseAwaitAsyncLocking]
		OperationData StartTestKmipEndpointConnectivity(
			string endpointId,
			string serverAddress
		);


		/// <summary>
		/// Completes the asynchronous Kmip endpoint connectivity test operation.
		/// </summary>
		[OperationContract]
		KmipResponseData[] CompleteTestKmipEndpointConnectivity( string operationId );

	}

	#endregion IKmipService Contract
}
