// STAND-IN for the Executive, the storage management service that hosts these contracts. The
// Executive is a server that commands other machines and is not rebuilt here: this class only
// lets a client of the library's contracts run against something on this machine. It answers
// IExecutiveService on 127.0.0.1, calls the client's callbacks for StartExecutive and
// StopExecutive, and notes the caller's token; every other operation throws NotSupportedException.
namespace EvveVex.Executive.Stubs
{
	using System;
	using System.Net;
	using System.Net.Sockets;
	using System.ServiceModel;

	/// <summary>A stand-in Executive listening on 127.0.0.1, on a free port.</summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
	public class StandInExecutive : IExecutiveService, IDisposable
	{
		private readonly ServiceHost mHost;

		/// <summary>
		/// Sets PublicServiceAddress.DefaultTcpPort to a free port and opens the stand-in at
		/// PublicServiceAddress.GetTcpAddress&lt;IExecutiveService&gt;("127.0.0.1", false).
		/// </summary>
		public StandInExecutive()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			PublicServiceAddress.DefaultTcpPort = (uint) ((IPEndPoint) listener.LocalEndpoint).Port;
			listener.Stop();

			Address = PublicServiceAddress.GetTcpAddress<IExecutiveService>("127.0.0.1", false);
			mHost = new ServiceHost(this);
			// PublicServiceBindings needs WCF's reliable sessions and Windows message security, which Mono does not have.
			mHost.AddServiceEndpoint(typeof(IExecutiveService), new NetTcpBinding(SecurityMode.None), Address);
			mHost.Open();
		}

		/// <summary>The address the stand-in listens on.</summary>
		public Uri Address { get; }

		/// <summary>The security token of the last caller, as an Executive would check it.</summary>
		public string CallerToken { get; private set; }

		public void StartExecutive()
		{
			NoteCaller().ExecutiveStarted();
		}

		public void StopExecutive()
		{
			NoteCaller().ExecutiveStopped();
		}

		public string GetControllerAddress()
		{
			NoteCaller();
			return Address.ToString();
		}

		public string[] DiagnosticMethod(DiagnosticOpcode opcode, string[] inParams)
		{
			throw new NotSupportedException();
		}

		public void SetDiagnosticMode(bool inParam)
		{
			throw new NotSupportedException();
		}

		/// <summary>Closes the host.</summary>
		public void Dispose()
		{
			mHost.Close();
		}

		private IExecutiveServiceCallback NoteCaller()
		{
			CallerToken = AuthorizationContext.Current?.SecurityToken;
			return OperationContext.Current.GetCallbackChannel<IExecutiveServiceCallback>();
		}
	}
}
