using System;
using System.ServiceModel;
using EvveVex.Executive.Properties;

namespace EvveVex.Executive {
	/// <summary>
	///     Endpoint address of the EvveVex Software Licensing Service.
	/// </summary>
	public static class LicenseActivationEndpointAddress {
		/// <summary>
		///     The URI address format for the license service endpoint.
		/// </summary>
		private const string LEGACY_URI_ADDRESS_FORMAT = @"http://{0}:{1}/Services/ILicenseActivationService";
		/// <summary>
		///     The URI address format for the license service endpoint.
		/// </summary>
		public const string URI_ADDRESS_FORMAT = @"http://{0}:{1}/Services/EvveVexExecutive/ILicenseActivationService";

		/// <summary>
		///     Endpoint identity.
		/// </summary>
		private static readonly EndpointIdentity sEndpointIdentity
			= EndpointIdentity.CreateDnsIdentity( @"EvveVex Software Licensing" );


		/// <summary>
		/// The host address of the license service.
		/// </summary>
		public static readonly string LicenseServer = Settings.Default.LicenseServer;
		/// <summary>
		/// The primary port of the license service.
		/// </summary>
		public static readonly int PrimaryPort = Settings.Default.PrimaryPort;
		/// <summary>
		/// The alternate port of the license service.
		/// </summary>
		public static readonly int AlternatePort = Settings.Default.AlternatePort;

		/// <summary>
		/// String representation for the endpoint on the primary port.
		/// </summary>
		public static readonly string PrimaryAddressString
			= string.Format( URI_ADDRESS_FORMAT, LicenseServer, PrimaryPort );
		/// <summary>
		/// String representation for the endpoint on the alternate port.
		/// </summary>
		public static readonly string AlternativeAddressString
			= string.Format( URI_ADDRESS_FORMAT, LicenseServer, AlternatePort );
		/// <summary>
		/// String representation for the legacy endpoint.
		/// </summary>
		public static readonly string LegacyAddressString
			= string.Format( LEGACY_URI_ADDRESS_FORMAT, LicenseServer, PrimaryPort );

		/// <summary>
		///     Endpoint address for the license server on the primary port.
		/// </summary>
		public static readonly EndpointAddress PrimaryAddress
			= new EndpointAddress( new Uri( PrimaryAddressString ), sEndpointIdentity );
		/// <summary>
		///     Endpoint address for the license server on the alternate port.
		/// </summary>
		public static readonly EndpointAddress AlternativeAddress
			= new EndpointAddress( new Uri( AlternativeAddressString ), sEndpointIdentity );
		/// <summary>
		///     Legacy endpoint address of the license server.
		/// </summary>
		public static readonly EndpointAddress LegacyAddress
			= new EndpointAddress( new Uri( LegacyAddressString ), sEndpointIdentity );
	}
}
