using System;
using System.Net.Security;
using System.ServiceModel;

using EvveVex.Executive;

namespace EvveVex.Executive
{
	#region IAsyncLicenseActivationService Contract

	/// <summary>
	/// Defines the asynchronous license activation service contract.
	/// </summary>
	[StandardFaults]
	[ServiceContract(
		Name            = "ILicenseActivationService",
		ProtectionLevel = ProtectionLevel.None,
		SessionMode     = SessionMode.Allowed
		)]
	public interface IAsyncLicenseActivationService
	{

		/// <summary>
		/// Start the License Activation Process
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginGenerateLicense( 
			string              activationData, 
			AsyncCallback       callback, 
			object              asyncState	);


		/// <summary>
		/// Completes the License Activation Process
		/// </summary>
		string EndGenerateLicense( IAsyncResult result );


		/// <summary>
		/// Start the License Activation Process
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginGenerateLicenseEx( 
			string          activationData, 
			AsyncCallback   callback, 
			object          asyncState	);


		/// <summary>
		/// Completes the License Activation Process
		/// </summary>
		LicenseResult EndGenerateLicenseEx( IAsyncResult result );

	}

	#endregion IAsyncLicenseActivationService Contract
}
