/*
 * Hosts the executive service in-process and calls it over an unsecured net.tcp duplex channel on
 * 127.0.0.1. The tests check that a call reaches the service and that its callback reaches the
 * client. They also check that a token set in the client's operation scope is the one the service
 * reads. Each test builds its own factory with Connect and aborts it in finally, inside a using
 * block around the executive.
 */
namespace EvveVex.Executive.Tests
{
	using System;
	using System.ServiceModel;
	using System.Threading;
	using EvveVex.Executive.Stubs;
	using Xunit;

	public class ExecutiveTests
	{
		/// <summary>
		/// Only ExecutiveStarted acts: it sets an event so the test can wait for the callback with
		/// a timeout instead of assuming it has already arrived.
		/// </summary>
		private class Callback : IExecutiveServiceCallback
		{
			public readonly ManualResetEvent Started = new ManualResetEvent(false);

			public void ExecutiveStarted()
			{
				Started.Set();
			}

			public void ExecutiveStopped()
			{
			}

			public void ControllerChanged(string controllerAddress)
			{
			}

			public void ControllerStarted()
			{
			}
		}

		private static DuplexChannelFactory<IAsyncExecutiveService> Connect(Callback callback)
		{
			// PublicServiceBindings needs WCF's reliable sessions and Windows message security, which Mono does not have.
			return new DuplexChannelFactory<IAsyncExecutiveService>(new InstanceContext(callback), new NetTcpBinding(SecurityMode.None),
				new EndpointAddress(PublicServiceAddress.GetTcpAddress<IAsyncExecutiveService>("127.0.0.1", false)));
		}

		[Fact]
		public void StartExecutiveReachesTheServiceAndItsCallbackReachesTheClient()
		{
			using (StandInExecutive executive = new StandInExecutive())
			{
				Callback callback = new Callback();
				DuplexChannelFactory<IAsyncExecutiveService> factory = Connect(callback);

				try
				{
					IAsyncExecutiveService channel = factory.CreateChannel();
					// Each Begin call is passed straight to its End call, so the asynchronous
					// contract is used synchronously.
					channel.EndStartExecutive(channel.BeginStartExecutive(null, null));

					Assert.True(callback.Started.WaitOne(TimeSpan.FromSeconds(10)));
					Assert.Equal(executive.Address.ToString(), channel.EndGetControllerAddress(channel.BeginGetControllerAddress(null, null)));
				}
				finally
				{
					factory.Abort();
				}
			}
		}

		[Fact]
		public void TheTokenSetInTheClientsScopeIsTheOneTheServiceReads()
		{
			// The static must be empty before the scope opens, so the value checked afterwards can
			// only have come from the scope.
			Assert.Null(AuthorizationContext.Current);

			using (StandInExecutive executive = new StandInExecutive())
			{
				DuplexChannelFactory<IAsyncExecutiveService> factory = Connect(new Callback());

				try
				{
					IAsyncExecutiveService channel = factory.CreateChannel();

					// Current is set inside the OperationContextScope, so it belongs to the
					// outgoing call made in that scope.
					using (new OperationContextScope((IContextChannel) channel))
					{
						AuthorizationContext.Current = new AuthorizationContext { SecurityToken = "token-42" };
						channel.EndGetControllerAddress(channel.BeginGetControllerAddress(null, null));
					}

					Assert.Equal("token-42", executive.CallerToken);
				}
				finally
				{
					factory.Abort();
				}
			}
		}
	}
}
