using System;
using System.ServiceModel;

namespace EvveVex.Executive
{
	#region IAsyncMirrorService Contract

	/// <summary>
	/// Defines the asynchronous Mirror Service contract.
	/// </summary>
	[StandardFaults]
	[ServiceContract(
		Name             = "IStorageServices",
		CallbackContract = typeof(IMirrorServiceCallback)
		)]
	public interface IAsyncMirrorService
	{

		/// <summary>
		/// Begins the mirrors enumeration operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		[System.Obsolete]
		IAsyncResult BeginGetMirrors(
			AsyncCallback		callback,
			object				asyncState	);


		/// <summary>
		/// Concludes the mirrors enumeration operation and returns the 
		/// mirrors.
		/// </summary>
		[System.Obsolete]
		MirrorData[] EndGetMirrors( IAsyncResult result );



		/// <summary>
		/// Begins the mirror relations enumeration operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginGetMirrorRelations(
			AsyncCallback		callback,
			object				asyncState	);


		/// <summary>
		/// Concludes the mirror relations enumeration operation and returns 
        /// the mirrors.
		/// </summary>
		MirrorRelationData[] EndGetMirrorRelations( IAsyncResult result );


	}


	#endregion IMirrorService Contract
}
