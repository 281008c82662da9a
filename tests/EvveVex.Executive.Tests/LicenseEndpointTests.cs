namespace EvveVex.Executive.Tests
{
	using System;
	using System.IdentityModel.Claims;
	using System.Linq;
	using System.ServiceModel;
	using System.ServiceModel.Channels;
	using Xunit;

	// App.config points LicenseServer and PrimaryPort at this machine; no licence server is called.
	public class LicenseEndpointTests
	{
		/// <summary>
		/// Mono reads application settings from the config file of a domain's entry assembly, so
		/// this assembly is an exe, and the test runs it in a domain of its own to read the settings.
		/// </summary>
		public static void Main()
		{
		}

		/// <summary>Reads the licence addresses in the domain that runs this exe.</summary>
		public class AddressReader : MarshalByRefObject
		{
			public string[] Read()
			{
				EndpointAddress[] addresses = { LicenseActivationEndpointAddress.PrimaryAddress, LicenseActivationEndpointAddress.AlternativeAddress, LicenseActivationEndpointAddress.LegacyAddress };

				return addresses.Select(a => a.Uri + " " + a.Identity.IdentityClaim.ClaimType + " " + a.Identity.IdentityClaim.Resource).ToArray();
			}
		}

		[Fact]
		public void TheAddressesComeFromTheSettingsWithTheLicensingIdentity()
		{
			string exe = typeof(AddressReader).Assembly.Location;
			AppDomain domain = AppDomain.CreateDomain("licence settings", null, new AppDomainSetup
			{
				ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
				ConfigurationFile = exe + ".config"
			});

			try
			{
				domain.ExecuteAssembly(exe);
				AddressReader reader = (AddressReader) domain.CreateInstanceAndUnwrap(typeof(AddressReader).Assembly.FullName, typeof(AddressReader).FullName);
				string identity = " " + ClaimTypes.Dns + " EvveVex Software Licensing";

				Assert.Equal(new[]
				{
					"http://localhost:4793/Services/EvveVexExecutive/ILicenseActivationService" + identity,
					"http://localhost/Services/EvveVexExecutive/ILicenseActivationService" + identity,
					"http://localhost:4793/Services/ILicenseActivationService" + identity
				}, reader.Read());
			}
			finally
			{
				AppDomain.Unload(domain);
			}
		}

		[Fact]
		public void TheBindingAllowsTenDaysOfClockSkewAndNoReplayDetection()
		{
			SymmetricSecurityBindingElement security = Assert.IsType<SymmetricSecurityBindingElement>(
				LicenseActivationBinding.Binding.Elements.Find<SecurityBindingElement>());

			Assert.Equal(TimeSpan.FromDays(10), security.LocalClientSettings.MaxClockSkew);
			Assert.Equal(TimeSpan.FromDays(10), security.LocalServiceSettings.MaxClockSkew);
			Assert.False(security.LocalClientSettings.DetectReplays);
			Assert.False(security.LocalServiceSettings.DetectReplays);
		}
	}
}
