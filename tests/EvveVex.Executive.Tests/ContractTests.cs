/*
 * Checks by reflection that the service contracts in the assembly holding IStorageServices are
 * valid WCF contracts and agree with one another. One test walks every interface marked
 * ServiceContract, builds its ContractDescription and compares its callback with each base
 * contract's callback. The other matches the message parts of each IAsyncStorageServices operation
 * against the IStorageServices operation of the same name.
 */
namespace EvveVex.Executive.Tests
{
	using System;
	using System.Linq;
	using System.ServiceModel;
	using System.ServiceModel.Description;
	using Xunit;

	public class ContractTests
	{
		[Fact]
		public void EveryServiceContractLoadsAndItsCallbackInheritsItsBasesCallbacks()
		{
			Type[] contracts = typeof(IStorageServices).Assembly.GetTypes()
				.Where(t => t.IsInterface && t.IsDefined(typeof(ServiceContractAttribute), false)).ToArray();

			Assert.Contains(typeof(IStorageServices), contracts);
			Assert.Contains(typeof(IAsyncStorageServices), contracts);

			foreach (Type contract in contracts)
			{
				// GetContract throws on an interface WCF cannot describe, so this call on its own
				// fails the test for a contract that does not load.
				ContractDescription.GetContract(contract);
				Type callback = CallbackOf(contract);

				foreach (Type baseContract in contract.GetInterfaces().Where(i => i.IsDefined(typeof(ServiceContractAttribute), false)))
				{
					Type baseCallback = CallbackOf(baseContract);
					// A base with no callback imposes nothing; otherwise the derived contract
					// needs a callback that the base callback type is assignable from.
					Assert.True(baseCallback == null || (callback != null && baseCallback.IsAssignableFrom(callback)),
						contract.Name + " inherits " + baseContract.Name + " but its callback does not derive from " + baseCallback);
				}
			}
		}

		[Fact]
		public void EveryParameterTheClientFormSendsIsOneTheServiceFormReads()
		{
			// Parameter names are the message's element names, so a name the service does not know
			// never reaches it.
			ContractDescription service = ContractDescription.GetContract(typeof(IStorageServices));

			foreach (OperationDescription clientOperation in ContractDescription.GetContract(typeof(IAsyncStorageServices)).Operations)
			{
				// Find matches by name and returns null when none matches, so a client operation
				// missing from the service fails in the loop below.
				OperationDescription serviceOperation = service.Operations.Find(clientOperation.Name);

				foreach (MessagePartDescription part in clientOperation.Messages[0].Body.Parts)
				{
					Assert.True(serviceOperation.Messages[0].Body.Parts.Any(p => p.Name == part.Name), clientOperation.Name + " sends " + part.Name);
				}
			}
		}

		private static Type CallbackOf(Type contract)
		{
			// Indexing [0] is safe here because every type passed in was first filtered with
			// IsDefined for the same attribute.
			return ((ServiceContractAttribute) contract.GetCustomAttributes(typeof(ServiceContractAttribute), false)[0]).CallbackContract;
		}
	}
}
