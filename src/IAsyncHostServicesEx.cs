using System;
using System.ServiceModel;

using EvveVex.Executive;

namespace EvveVex.Executive
{
	#region IAsyncHostServicesEx Contract

	/// <summary>
	/// Defines multiple host operations in one contract. The StandardFaultsAttribute is
	/// applied to make sure that the methods can declare every known fault type as their
	/// fault, even if they are listed only in the base contracts.
	/// </summary>
	[StandardFaults]
	[ServiceContract(
		Name            = "IStorageServices",
		CallbackContract = typeof(IHostServicesCallback)
		)]
	public interface IAsyncHostServicesEx : IAsyncHostServices, IAsyncPublicService, IAsyncSubscriptionService,
		IAsyncVersionService, IAsyncServerLocalityService
	{

		/// <summary>
		/// Starts the <see cref="PartnershipData"/> addition operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginAddPartner(
			ConnectionBinding   outgoing,
			AsyncCallback       callback,
			object              asyncState	);


		/// <summary>
		/// Concludes the <see cref="PartnershipData"/> addition operation and
		/// returns the target host
		/// </summary>
		PartnershipData EndAddPartner( IAsyncResult result );


		/// <summary>
		/// Starts the <see cref="PartnershipData"/> deletion operation.
		/// </summary>
		[OperationContract( AsyncPattern = true )]
		IAsyncResult BeginDeletePartner(
			string              partnerConfigId,
			AsyncCallback       callback,
			object              asyncState		);


		/// <summary>
		/// Concludes the <see cref="PartnershipData"/> deletion operation.
		/// </summary>
		void EndDeletePartner( IAsyncResult result );


	}

	#endregion IAsyncHostServicesEx Contract
}
