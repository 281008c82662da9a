using System;
using System.ServiceModel;

namespace EvveVex.Executive
{
	#region IAsyncInteractorService Contract

	/// <summary>
	/// Defines the asynchronous ISCSI Initiator Service contract.
	/// </summary>
    [ServiceContract(
		Name    = "IStorageServices",
		CallbackContract = typeof(IInteractorServiceCallback)
		)]
	public interface IAsyncInteractorService
	{

		/// <summary>
		/// Starts the <see cref="OperationData"/> enumeration operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		[PerformUnlocked]
		[LogOperation( Enabled=true )]
		[RequiredPrivileges( GeneralPrivileges.GetData )]
		IAsyncResult BeginGetOperations(
			AsyncCallback       callback,
			object              asyncState	);


		/// <summary>
		/// Concludes the <see cref="OperationData"/> enumeration operation 
        /// and returns the results
		/// </summary>
		OperationData[] EndGetOperations( IAsyncResult result );

        /// <summary>
        /// Cancel the operation
        /// </summary>
        [OperationContract]
        [LogOperation( Enabled = true )]
        [RequiredPrivileges( GeneralPrivileges.GetData )]
        void CancelOperation(string operationId);


    }

	#endregion IAsyncInteractorService Contract
}
