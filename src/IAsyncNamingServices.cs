using System;
using System.ServiceModel;

namespace EvveVex.Executive
{
	#region IAsyncNamingServices Contract

	/// <summary>
	/// Defines the asynchronous Naming Services contract.
	/// </summary>
	[StandardFaults]
	[ServiceContract(
		Name    = "IStorageServices"
		)]
	public interface IAsyncNamingServices
	{

		/// <summary>
		/// Begins the naming template retrieval operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginGetTemplate(
			TemplateType		type,
			AsyncCallback		callback,
			object				asyncState	);


		/// <summary>
		/// Concludes the naming template retrieval operation.
		/// </summary>
		string EndGetTemplate( IAsyncResult result );



		/// <summary>
		/// Begins the available naming options enumeration operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginGetTemplateOptions(
			TemplateType		type,
			AsyncCallback		callback,
			object				asyncState	);


		/// <summary>
		/// Concludes the available naming options enumeration operation.
		/// </summary>
		string[] EndGetTemplateOptions( IAsyncResult result );



		/// <summary>
		/// Begins the new naming template storing operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginSetTemplate(
			TemplateType		type,
			string				template,
			AsyncCallback		callback,
			object				asyncState	);


		/// <summary>
		/// Concludes the new naming template storing operation.
		/// </summary>
		bool EndSetTemplate( IAsyncResult result );

	}

	#endregion IAsyncNamingServices Contract
}
