using System;
using System.ServiceModel;

namespace EvveVex.Executive
{
	#region IAsyncNodeService Contract

	/// <summary>
	/// Defines the asynchronous Node Service contract.
	/// </summary>
	[StandardFaults]
	[ServiceContract(
		Name             = "IStorageServices",
		CallbackContract = typeof(INodeServiceCallback)
		)]
	public interface IAsyncNodeService
	{

		/// <summary>
		/// Begins region node addition operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginAddRegionNode(
			string 								nodeAddress,
			AsyncCallback 						callback,
			object 								asyncState	);


		/// <summary>
		/// Concludes region node addition operation and returns added node data.
		/// </summary>
		RegionNodeData EndAddRegionNode( IAsyncResult result );



		/// <summary>
		/// Starts region node deletion operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginRemoveRegionNode(
			string 								nodeId,
			AsyncCallback 						callback,
			object 								asyncState	);


		/// <summary>
		/// Completes region node deletion operation.
		/// </summary>
		void EndRemoveRegionNode( IAsyncResult result );



		/// <summary>
		/// Starts region node enumeration operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginGetNodes(
			AsyncCallback 						callback,
			object 								asyncState	);


		/// <summary>
		/// Completes region node enumeration operation and returns 
		/// all known node data.
		/// </summary>
		RegionNodeData[] EndGetNodes( IAsyncResult result );

	}

	#endregion IAsyncNodeService Contract
}
