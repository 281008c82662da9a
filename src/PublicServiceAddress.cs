/*
 * Builds the WCF endpoint URIs for the executive's services over net.tcp, named pipes and HTTP.
 * Each address starts as a base URI from one of the format templates, filled in with a host, port
 * or pipe extension. It is then combined with the service name that GetServiceName derives from
 * the contract type. The TCP and HTTP ports and the pipe extension are process-wide static
 * settings, so a change affects only addresses built afterwards. GetTcpAddressEx also consults
 * PublicServiceBindings to choose the custom-auth path prefix.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Net;

namespace EvveVex.Executive
{
	public static class PublicServiceAddress
	{
		public const string CUSTOM_ENDPOINT_PREFIX = "Custom/";
		/// <summary>
		/// Non-legacy templates put a fixed "EvveVexExecutive/" segment after the host; the
		/// trailing slash matters because new Uri(base, relative) replaces whatever follows the
		/// last slash of the base.
		/// </summary>
		private const string BASE_TCP_URI = "net.tcp://{0}:{1}/EvveVexExecutive/";
		private const string BASE_NET_PIPE = "net.pipe://localhost/{0}/EvveVexExecutive/";
		/// <summary>
		/// Legacy TCP addresses have no fixed segment, so the service name sits directly after host
		/// and port.
		/// </summary>
		private const string BASE_TCP_URI_LEGACY = "net.tcp://{0}:{1}/";
		private const string BASE_NET_PIPE_LEGACY = "net.pipe://localhost/EvveVexExecutive/";
		private const string BASE_HTTP_ADDRESS = "http://{0}:{1}/{2}";
		/// <summary>
		/// Inserted as its own path segment in BaseNetPipeAddress and appended raw in the legacy
		/// form; empty by default.
		/// </summary>
		private static string sNetPipeExtension = String.Empty;

		private static uint sTcpPort = EvveVexTcpPort.Default;
		private static uint sHttpPort = EvveVexHttpPort.Default;

		public static uint DefaultTcpPort
		{
			get { return sTcpPort; }
			set { sTcpPort = value; }
		}

		public static uint DefaultHttpPort
		{
			get { return sHttpPort; }
			set { sHttpPort = value; }
		}

		public static Uri GetBaseTcpAddress(string netAddress, bool legacyEndpoint)
		{
			return new Uri(String.Format((legacyEndpoint) ? BASE_TCP_URI_LEGACY : BASE_TCP_URI, netAddress, DefaultTcpPort));
		}

		public static Uri GetTcpAddress<T>(bool legacyEndpoint)
		{
			return GetTcpAddress<T>("localhost", legacyEndpoint);
		}

		public static Uri GetTcpAddress<T>(string netAddress, bool legacyEndpoint)
		{
			// Resolving the service name against the slash-terminated base appends it, e.g.
			// ".../EvveVexExecutive/" plus "Foo" gives ".../EvveVexExecutive/Foo".
			return new Uri(GetBaseTcpAddress(netAddress, legacyEndpoint), GetServiceName(typeof(T)));
		}

		public static Uri GetInteropAddress<T>()
		{
			// The host is this machine's name rather than localhost, and the service name forms
			// the whole path after the HTTP port.
			return new Uri(String.Format(BASE_HTTP_ADDRESS, Environment.MachineName, DefaultHttpPort, GetServiceName(typeof(T))));
		}

		public static Uri GetTcpAddressEx<T>(Binding binding, string netAddress, bool legacyEndpoint)
		{
			if (String.IsNullOrWhiteSpace(netAddress))
				throw new ArgumentNullException("netAddress");

			//Ensure the port number, if present, is remote, else use the local custom default.
			DnsEndPoint parsedAddress = netAddress.ParseEndPoint((int)DefaultTcpPort);

			string customPrefix = String.Empty;
			// This is a reference comparison, so only the instance PublicServiceBindings currently
			// holds gets the "Custom/" prefix. A binding captured before an Authentication change
			// does not match, and neither does an equivalent binding built elsewhere.
			if (binding == PublicServiceBindings.CustomAuthNetTcp)
				customPrefix = CUSTOM_ENDPOINT_PREFIX;
			String service = customPrefix + GetServiceName(typeof(T));

			return new Uri(new Uri((String.Format((legacyEndpoint) ? BASE_TCP_URI_LEGACY : BASE_TCP_URI, parsedAddress.Host,
				parsedAddress.Port)), UriKind.Absolute), service);
		}

		/// <summary>
		/// Uses the Name of a ServiceContractAttribute when one is present and non-empty; inherited
		/// attributes are searched too. Otherwise the bare type name is used, so renaming an
		/// interface changes its address unless the contract name is fixed.
		/// </summary>
		public static String GetServiceName(Type t)
		{
			String result = t.Name;

			object[] attributes = t.GetCustomAttributes(typeof(ServiceContractAttribute), true);

			if (attributes.Length > 0)
			{
				ServiceContractAttribute sca = (ServiceContractAttribute)attributes[0];

				if (!String.IsNullOrEmpty(sca.Name))
					result = sca.Name;
			}

			return result;
		}

		public static Uri BaseTcpAddress
		{
			get { return GetBaseTcpAddress("localhost", false); }
		}

		public static Uri BaseTcpAddressLegacy
		{
			get { return GetBaseTcpAddress("localhost", true); }
		}

		public static String NetPipeExtension
		{
			get { return sNetPipeExtension; }
			set { sNetPipeExtension = value; }
		}

		public static Uri BaseNetPipeAddress
		{
			get { return new Uri(String.Format(BASE_NET_PIPE, NetPipeExtension)); }
		}

		public static Uri BaseNetPipeAddressLegacy
		{
			// Without the extension this ends in "EvveVexExecutive/"; an extension should end
			// with "/" to keep the service name appended after it.
			get { return new Uri(BASE_NET_PIPE_LEGACY + NetPipeExtension); }
		}

		/// <summary>
		/// The service name is resolved against a slash-terminated pipe base, just as for TCP.
		/// </summary>
		public static Uri GetNamedPipeAddress<T>(bool legacyAddress)
		{
			return new Uri(((legacyAddress) ? BaseNetPipeAddressLegacy : BaseNetPipeAddress), GetServiceName(typeof(T)));
		}

		public static Uri GetNamedPipeAddressEx<T>(String netAddress, bool legacyAddress)
		{
			if (String.IsNullOrWhiteSpace(netAddress))
				throw new ArgumentNullException("netAddress");

			//Ensure the port number, if present, is remote, else use the local custom default.
			DnsEndPoint parsedAddress = netAddress.ParseEndPoint((int)DefaultTcpPort);

      return new Uri(new Uri(legacyAddress ? String.Format("{0}{1}{2}", BASE_NET_PIPE_LEGACY, parsedAddress.Host, "/")
        : String.Format(BASE_NET_PIPE, parsedAddress.Port)), GetServiceName(typeof(T)));
    }
	}
}
