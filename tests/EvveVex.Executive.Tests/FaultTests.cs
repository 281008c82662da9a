/*
 * Calls StandardFaultsAttribute and the ReconstructFault message inspector directly. Validate must
 * add exactly one ExecutiveError fault to each operation even when run twice. ApplyClientBehavior
 * must add a ReconstructFault to the client runtime that RuntimeCapture records. ReconstructFault
 * must turn an ExecutiveError fault reply into FaultException<ExecutiveError> and pass other
 * faults on unchanged. Replies are written as SOAP 1.2 XML and read back, so the inspector gets a
 * message read from a stream.
 */
namespace EvveVex.Executive.Tests
{
	using System.IO;
	using System.Linq;
	using System.ServiceModel;
	using System.ServiceModel.Channels;
	using System.ServiceModel.Description;
	using System.ServiceModel.Dispatcher;
	using System.Xml;
	using Xunit;

	// Mono's WCF neither applies contract behaviours nor hands fault replies to client inspectors,
	// so these call StandardFaults and ReconstructFault as WCF would.
	public class FaultTests
	{
		/// <summary>
		/// Keeps the ClientRuntime that WCF passes to endpoint behaviours when the channel is
		/// created, so the test can hand it to ApplyClientBehavior; the other members do nothing.
		/// </summary>
		private class RuntimeCapture : IEndpointBehavior
		{
			public ClientRuntime Runtime;

			public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
			{
			}

			public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
			{
				Runtime = clientRuntime;
			}

			public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
			{
			}

			public void Validate(ServiceEndpoint endpoint)
			{
			}
		}

		[Fact]
		public void ValidateDeclaresTheExecutiveErrorFaultOnceOnEveryOperation()
		{
			ContractDescription contract = ContractDescription.GetContract(typeof(IExecutiveService));
			StandardFaultsAttribute standardFaults = new StandardFaultsAttribute();

			// Run twice to show that a second Validate does not add the fault again; Assert.Single
			// below would fail on a duplicate.
			standardFaults.Validate(contract, null);
			standardFaults.Validate(contract, null);

			Assert.NotEmpty(contract.Operations);
			foreach (OperationDescription operation in contract.Operations)
			{
				FaultDescription fault = Assert.Single(operation.Faults);
				Assert.Equal("ExecutiveError", fault.Name);
				Assert.Equal(typeof(ExecutiveError), fault.DetailType);
			}
		}

		[Fact]
		public void ApplyClientBehaviorAddsTheFaultInspector()
		{
			RuntimeCapture capture = new RuntimeCapture();
			// CreateChannel opens the factory, which applies the endpoint behaviours, but no
			// message is sent, so the address is never contacted.
			ChannelFactory<IFcService> factory = new ChannelFactory<IFcService>(
				new BasicHttpBinding(), "http://127.0.0.1:1/EvveVexExecutive/IStorageServices");
			factory.Endpoint.Behaviors.Add(capture);
			factory.CreateChannel();

			new StandardFaultsAttribute().ApplyClientBehavior(factory.Endpoint.Contract, factory.Endpoint, capture.Runtime);

			Assert.Single(capture.Runtime.MessageInspectors.OfType<ReconstructFault>());
			factory.Abort();
		}

		/// <summary>
		/// Writing to text and reading back makes a message that can be read only once, like one
		/// from the wire; the pass-through test relies on this. int.MaxValue is the maximum header
		/// size.
		/// </summary>
		private static Message FaultReadFromXml(string code, object detail)
		{
			MessageFault fault = MessageFault.CreateFault(new FaultCode(code), new FaultReason("it failed"), detail);
			StringWriter xml = new StringWriter();

			using (XmlWriter writer = XmlWriter.Create(xml))
			{
				Message.CreateMessage(MessageVersion.Soap12WSAddressing10, fault, "urn:fault").WriteMessage(writer);
			}

			return Message.CreateMessage(XmlReader.Create(new StringReader(xml.ToString())), int.MaxValue, MessageVersion.Soap12WSAddressing10);
		}

		[Fact]
		public void AnExecutiveErrorFaultBecomesATypedFaultException()
		{
			Message reply = FaultReadFromXml("ExecutiveError", new ExecutiveError { ErrorType = "PoolFull", MachineName = "srv" });

			// The inspector throws the typed exception itself, carrying the detail, reason and
			// code read from the reply.
			FaultException<ExecutiveError> thrown = Assert.Throws<FaultException<ExecutiveError>>(
				() => new ReconstructFault().AfterReceiveReply(ref reply, null));

			Assert.Equal("PoolFull", thrown.Detail.ErrorType);
			Assert.Equal("srv", thrown.Detail.MachineName);
			Assert.Equal("it failed", thrown.Reason.ToString());
			Assert.Equal("ExecutiveError", thrown.Code.Name);
		}

		[Fact]
		public void AnyOtherFaultPassesThroughAndStaysReadable()
		{
			Message reply = FaultReadFromXml("Busy", "try later");

			// The reply is passed by ref so the inspector may replace it; reading the fault
			// afterwards shows it still carries the original code and detail.
			new ReconstructFault().AfterReceiveReply(ref reply, null);

			MessageFault fault = MessageFault.CreateFault(reply, int.MaxValue);
			Assert.Equal("Busy", fault.Code.Name);
			Assert.Equal("try later", fault.GetDetail<string>());
		}
	}
}
