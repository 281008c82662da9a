/*
 * Builds and caches the WCF bindings shared by the executive's clients and hosts. These are a
 * net.tcp binding with or without Windows message security, a variant with user-name credentials,
 * an unsecured named-pipe binding and, on newer Windows, a SOAP-over-WebSocket HTTP binding.
 * CreateBindings builds all of them together on the first property read, and again after
 * Authentication changes, under one lock on the class's Type object. A null sTcpBinding is the
 * only rebuild signal, so every getter tests it rather than its own field.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.ServiceModel.Security.Tokens;

namespace EvveVex.Executive
{
    public static class PublicServiceBindings
    {
		public const string CERTIFICATE_NAME = "EvveVex";
		private static CustomBinding sTcpBinding;
		private static NetNamedPipeBinding sNamedPipeBinding;
		private static CustomBinding sCustomAuthTcpBinding;
		private static CustomBinding sInteropBinding;
		private static bool sAuthentication = true;

		/// <summary>
		/// Relaxes timing checks on both the outer security element and the bootstrap element
		/// nested inside it: replay detection is turned off, and clock skew and session key renewal
		/// are raised to ten days. The cast requires the outer element to be a
		/// SymmetricSecurityBindingElement whose protection token is
		/// SecureConversationSecurityTokenParameters; any other layout throws InvalidCastException.
		/// A binding with no security element is left unchanged.
		/// </summary>
		private static void AdjustClockSkew(CustomBinding binding)
		{
			SecurityBindingElement securityElement = binding.Elements.Find<SecurityBindingElement>();

			if (securityElement != null)
			{
				// Increase how much the time on the various sides can differ
				securityElement.LocalClientSettings.DetectReplays = false;
				securityElement.LocalClientSettings.MaxClockSkew = TimeSpan.FromDays(10);
				securityElement.LocalClientSettings.SessionKeyRenewalInterval = TimeSpan.FromDays(10);

				securityElement.LocalServiceSettings.DetectReplays = false;
				securityElement.LocalServiceSettings.MaxClockSkew = TimeSpan.FromDays(10);
				securityElement.LocalServiceSettings.SessionKeyRenewalInterval = TimeSpan.FromDays(10);

				securityElement = ((SecureConversationSecurityTokenParameters)((SymmetricSecurityBindingElement)
					securityElement).ProtectionTokenParameters).BootstrapSecurityBindingElement;

				securityElement.LocalClientSettings.DetectReplays = false;
				securityElement.LocalClientSettings.MaxClockSkew = TimeSpan.FromDays(10);
				securityElement.LocalClientSettings.SessionKeyRenewalInterval = TimeSpan.FromDays(10);

				securityElement.LocalServiceSettings.DetectReplays = false;
				securityElement.LocalServiceSettings.MaxClockSkew = TimeSpan.FromDays(10);
				securityElement.LocalServiceSettings.SessionKeyRenewalInterval = TimeSpan.FromDays(10);
			}
		}

		private static void CreateBindings()
		{
			// One NetTcpBinding serves as the template for everything below. It is converted into
			// two custom bindings and its values are copied to the pipe binding, so each setting
			// must be final before the conversion that uses it.
			NetTcpBinding netbinding = new NetTcpBinding();
			
			if (Authentication)
			{
				netbinding.Security.Mode = SecurityMode.Message;
				netbinding.Security.Message.ClientCredentialType = MessageCredentialType.Windows;
			}
			else
				netbinding.Security.Mode = SecurityMode.None;

			netbinding.ReliableSession.Enabled = true;
			netbinding.OpenTimeout = TimeSpan.FromSeconds(30);
			netbinding.CloseTimeout = TimeSpan.FromSeconds(5);
			netbinding.ReliableSession.InactivityTimeout = TimeSpan.FromMinutes(10);
			netbinding.SendTimeout = TimeSpan.FromMinutes(2);
			netbinding.ReceiveTimeout = TimeSpan.MaxValue;
			// 2048 * 40 * 1024 = 83,886,080 bytes (80 MiB), reused as the message-size limit and
			// as every reader quota.
			netbinding.MaxBufferSize = 2048 * 40 * 1024;
			netbinding.MaxReceivedMessageSize = netbinding.MaxBufferSize;
			netbinding.ReaderQuotas.MaxArrayLength = netbinding.MaxBufferSize;
			netbinding.ReaderQuotas.MaxStringContentLength = netbinding.MaxBufferSize;
			netbinding.ReaderQuotas.MaxBytesPerRead = netbinding.MaxBufferSize;
			// CustomBinding takes its elements from netbinding at this moment, so the UserName
			// switch further down does not reach sTcpBinding.
			sTcpBinding = new CustomBinding(netbinding);
			TcpTransportBindingElement transport = sTcpBinding.Elements.Find<TcpTransportBindingElement>();
			// Gives channel initialization on the TCP transport the same 30 second limit as
			// opening.
			transport.ChannelInitializationTimeout = netbinding.OpenTimeout;

			if (Authentication)
				netbinding.Security.Message.ClientCredentialType = MessageCredentialType.UserName;

			// Same settings as sTcpBinding, except that with authentication on the client
			// credential is a user name instead of a Windows identity.
			sCustomAuthTcpBinding = new CustomBinding(netbinding);
			sCustomAuthTcpBinding.Elements.Find<TcpTransportBindingElement>().ChannelInitializationTimeout = netbinding.OpenTimeout;

			// On older Windows sInteropBinding stays null, and InteropBinding returns null.
			if (WindowsVersion.IsWindows2012AndNewer())
			{
				TextMessageEncodingBindingElement encoding = new TextMessageEncodingBindingElement();
				encoding.MessageVersion = MessageVersion.CreateVersion(System.ServiceModel.EnvelopeVersion.Soap11, AddressingVersion.WSAddressing10);

				HttpTransportBindingElement transportElement = new HttpTransportBindingElement();
				transportElement.WebSocketSettings = new WebSocketTransportSettings() { TransportUsage = WebSocketTransportUsage.Always, SubProtocol = "soap" };
				sInteropBinding = new CustomBinding();
				sInteropBinding.Elements.Add(encoding);
				sInteropBinding.Elements.Add(transportElement);
			}

			if (Authentication)
			{
				AdjustClockSkew(sTcpBinding);
				AdjustClockSkew(sCustomAuthTcpBinding);

				// sInteropBinding holds only an encoding element and a transport element, so
				// AdjustClockSkew finds no security element there and changes nothing.
				if (WindowsVersion.IsWindows2012AndNewer())
					AdjustClockSkew(sInteropBinding);
			}

			// The pipe binding copies the TCP timeouts and size limits but never uses security,
			// whatever Authentication is set to.
			sNamedPipeBinding = new NetNamedPipeBinding()
			{
				OpenTimeout = netbinding.OpenTimeout,
				CloseTimeout = netbinding.CloseTimeout,
				SendTimeout = netbinding.SendTimeout,
				ReceiveTimeout = netbinding.ReceiveTimeout,
				MaxBufferSize = netbinding.MaxBufferSize,
				MaxReceivedMessageSize = netbinding.MaxReceivedMessageSize
			};
			sNamedPipeBinding.ReaderQuotas.MaxArrayLength = sNamedPipeBinding.MaxBufferSize;
			sNamedPipeBinding.ReaderQuotas.MaxBytesPerRead = sNamedPipeBinding.MaxBufferSize;
			sNamedPipeBinding.ReaderQuotas.MaxStringContentLength = sNamedPipeBinding.MaxBufferSize;
			sNamedPipeBinding.Security.Mode = NetNamedPipeSecurityMode.None;

		}

		public static bool Authentication
		{
			get { return sAuthentication; }
			// Clearing the TCP binding makes the next read of any binding rebuild them all.
			set
			{
				// Uses the same lock as the getters, so a reset cannot interleave with a rebuild.
				lock (typeof(PublicServiceBindings))
				{
					// Setting the current value again keeps the cached bindings.
					if (sAuthentication != value)
					{
						sAuthentication = value;
						sTcpBinding = null;
					}
				}
			}
		}

		public static Binding NetTcp
		{
			get 
			{ 
				lock (typeof(PublicServiceBindings))
				{
					// Builds all the bindings the first time any one of them is read.
					if (sTcpBinding == null)
						CreateBindings();

					return sTcpBinding;
				}
			}
		}

		public static NetNamedPipeBinding NetNamedPipe
		{
			get 
			{
				lock (typeof(PublicServiceBindings))
				{
					// Tests sTcpBinding rather than sNamedPipeBinding, because the bindings are
					// built as one set and only sTcpBinding is ever cleared.
					if (sTcpBinding == null)
						CreateBindings();

					return sNamedPipeBinding;
				}
			}
		}

		public static Binding CustomAuthNetTcp
		{
			get
			{
				lock (typeof(PublicServiceBindings))
				{
					if (sTcpBinding == null)
						CreateBindings();
					
					return sCustomAuthTcpBinding;
				}
			}
		}

		public static Binding InteropBinding
		{
			get
			{
				lock (typeof(PublicServiceBindings))
				{
					if (sTcpBinding == null)
						CreateBindings();

					return sInteropBinding;
				}
			}
		}
	}
}
