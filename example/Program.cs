namespace EvveVex.Executive.Example
{
	using System;
	using System.ServiceModel;
	using System.Threading;
	using EvveVex.Executive.Stubs;

	/// <summary>
	/// A client of the Executive: it connects to the stand-in Executive through the client form of
	/// the contract, starts the Executive and asks for the controller's address.
	/// </summary>
	public static class Program
	{
		private class Callback : IExecutiveServiceCallback
		{
			public readonly ManualResetEvent Started = new ManualResetEvent(false);

			public void ExecutiveStarted()
			{
				Console.WriteLine("Callback: ExecutiveStarted");
				Started.Set();
			}

			public void ExecutiveStopped()
			{
				Console.WriteLine("Callback: ExecutiveStopped");
			}

			public void ControllerChanged(string controllerAddress)
			{
				Console.WriteLine("Callback: ControllerChanged " + controllerAddress);
			}

			public void ControllerStarted()
			{
				Console.WriteLine("Callback: ControllerStarted");
			}
		}

		public static int Main()
		{
			using (StandInExecutive executive = new StandInExecutive())
			{
				Callback callback = new Callback();
				// PublicServiceBindings needs WCF's reliable sessions and Windows message security, which Mono does not have.
				DuplexChannelFactory<IAsyncExecutiveService> factory = new DuplexChannelFactory<IAsyncExecutiveService>(
					new InstanceContext(callback), new NetTcpBinding(SecurityMode.None),
					new EndpointAddress(PublicServiceAddress.GetTcpAddress<IAsyncExecutiveService>("127.0.0.1", false)));
				IAsyncExecutiveService executiveService = factory.CreateChannel();

				using (new OperationContextScope((IContextChannel) executiveService))
				{
					AuthorizationContext.Current = new AuthorizationContext { SecurityToken = "example-token" };
					executiveService.EndStartExecutive(executiveService.BeginStartExecutive(null, null));
					Console.WriteLine("Controller address: " + executiveService.EndGetControllerAddress(executiveService.BeginGetControllerAddress(null, null)));
				}

				bool started = callback.Started.WaitOne(TimeSpan.FromSeconds(10));
				// Mono's duplex Close waits 60 s, so the channel is aborted.
				factory.Abort();
				return started ? 0 : 1;
			}
		}
	}
}
