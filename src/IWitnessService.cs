/*
 * Declares the WCF service contract for witness records and its callback contract for change
 * notifications. Clients create, merge, modify, delete and list witnesses through IWitnessService,
 * which shares the contract name IStorageServices, and receive added, removed and changed events
 * on IWitnessServiceCallback. Contacting a witness takes two calls: StartContactWitness returns
 * OperationData, then CompleteContactWitness takes an operation id and returns the witness
 * responses.
 */
using System.ServiceModel;

namespace EvveVex.Executive
{
	//
	// <summary>
	// Witness service callback.
	// </summary>
	//

	[
		ServiceContract
	]
	public interface IWitnessServiceCallback
	{
		/// <summary>
		/// Being one-way, the service sends this notification without waiting for any reply from
		/// the client.
		/// </summary>
		[
			OperationContract(IsOneWay = true),
			CallbackOperationIntroducedOnDate("2017-09-06")
		]
		void WitnessAdded(WitnessData witness);

		/// <summary>
		/// Carries only the witness id, while the added and changed notifications send full
		/// WitnessData.
		/// </summary>
		[
			OperationContract(IsOneWay = true),
			CallbackOperationIntroducedOnDate("2017-09-06")
		]
		void WitnessRemoved(string witnessId);

		[
			OperationContract(IsOneWay = true),
			CallbackOperationIntroducedOnDate("2017-09-06")
		]
		void WitnessChanged(WitnessData witness);
	}

	//
	// <summary>
	// Witness service
	// </summary>
	//

	[
		ServiceContract(Name = "IStorageServices", CallbackContract = typeof(IWitnessServiceCallback))
	]
	[StandardFaults]
	public interface IWitnessService
	{
		[
			OperationContract,
			PerformUnlocked,
			LogOperation(Enabled = false),
			RequiredPrivileges(GeneralPrivileges.Read)
		]
		WitnessData[] GetWitnesses()
		;

		[
			OperationContract,
			RequiredPrivileges(WitnessPrivileges.Create)
		]
		WitnessData CreateWitness(WitnessData witnessData)
		;

		[
			OperationContract,
			RequiredPrivileges(WitnessPrivileges.Merge)
		]
		WitnessData MergeWitness(WitnessData witnessData)
		;

		[
			OperationContract,
			RequiredPrivileges(WitnessPrivileges.Delete)
		]
		void DeleteWitness(string witnessId)
		;

		[
			OperationContract,
			RequiredPrivileges(WitnessPrivileges.Modify)
		]
		WitnessData SetWitnessProperties(string witnessId, WitnessData witnessData)
		;

		[
			OperationContract,
			RequiredPrivileges(GeneralPrivileges.Read),
			UseAwaitAsyncLocking
		]
		OperationData StartContactWitness(string witnessId)
		;

		[
			OperationContract
		]
		WitnessResponseData[] CompleteContactWitness(string operationId)
		;

		[
			OperationContract
		]
		string GetNextWitnessAlias();
	}
}
