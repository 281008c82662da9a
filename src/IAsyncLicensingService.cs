using System;
using System.ServiceModel;

using EvveVex.Executive;

namespace EvveVex.Executive
{
	#region IAsyncLicensingService Contract

	/// <summary>
	/// Defines the asynchronous license service contract.
	/// </summary>
	[StandardFaults]
	[ServiceContract(
		Name    = "IStorageServices"
		)]
	public interface IAsyncLicensingService
	{
		/// <summary>
		/// Starts activation data operation
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		[LogOperation( Enabled=false )]
		IAsyncResult BeginGetActivationData(
			EvveVex.Executive.ActivationData		data,
			AsyncCallback           callback,
			object                  asyncState	);


		/// <summary>
		/// Concludes activation data operation once it
		/// has been completed
		/// </summary>
		[LogOperation( Enabled=false )]
		string EndGetActivationData( IAsyncResult result );


		/// <summary>
		/// Starts license import operation
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		[LogOperation( Enabled=false )]
		IAsyncResult BeginImportLicense(
			string					xml,
			AsyncCallback           callback,
			object                  asyncState	);


		/// <summary>
		/// Concludes license import operation
		/// </summary>
		[LogOperation( Enabled=false )]
		void EndImportLicense( IAsyncResult result );


		/// <summary>
		/// Starts license type retrieval operation
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		[LogOperation( Enabled=false )]
		IAsyncResult BeginGetLicenseType(
			string					xml,
			AsyncCallback           callback,
			object                  asyncState	);


		/// <summary>
		/// Concludes license type retrieval operation
		/// </summary>
		[LogOperation( Enabled=false )]
		LicenseType EndGetLicenseType( IAsyncResult result );



		/// <summary>
		/// Starts the asynchronous License Activation Process.
		/// </summary>
		[OperationContract]
		[UseAwaitAsyncLocking]
		OperationData StartLicenseActivationInternal( ProductKeyData[] keys );


		/// <summary>
		/// Completes the asynchronous License Activation Process.
		/// </summary>
		[OperationContract]
		void CompleteLicenseActivationInternal( string operationId );

   }

	#endregion IAsyncLicensingService Contract
}
