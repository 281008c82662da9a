/*
 * Checks the URIs that PublicServiceAddress builds for a contract (TCP, named pipe and HTTP
 * interop) and the service name it takes from a contract type. The tests share its static
 * settings, so any test that changes one must restore it.
 */
namespace EvveVex.Executive.Tests
{
	using System;
	using Xunit;

	public class AddressTests
	{
		[Fact]
		public void TcpAddressesEndInTheContractsServiceName()
		{
			uint port = PublicServiceAddress.DefaultTcpPort;

			// The flag decides the path: false puts EvveVexExecutive before the service name, and
			// true leaves it out.
			Assert.Equal(new Uri("net.tcp://srv:" + port + "/EvveVexExecutive/IStorageServices"), PublicServiceAddress.GetTcpAddress<IStorageServices>("srv", false));
			Assert.Equal(new Uri("net.tcp://srv:" + port + "/IStorageServices"), PublicServiceAddress.GetTcpAddress<IStorageServices>("srv", true));
		}

		[Fact]
		public void NamedPipeAddressesTakeTheHostOrThePortOfTheNetAddress()
		{
			Assert.Equal(new Uri("net.pipe://localhost/EvveVexExecutive/IStorageServices"), PublicServiceAddress.GetNamedPipeAddress<IStorageServices>(true));
			// NetPipeExtension is static, so the finally block resets it even when the assert
			// fails.
			PublicServiceAddress.NetPipeExtension = "node1";
			try
			{
				Assert.Equal(new Uri("net.pipe://localhost/node1/EvveVexExecutive/IStorageServices"), PublicServiceAddress.GetNamedPipeAddress<IStorageServices>(false));
			}
			finally
			{
				PublicServiceAddress.NetPipeExtension = string.Empty;
			}

			// With "srv:1234", true takes the host and false takes the port. With no port, the
			// default TCP port is used.
			Assert.Equal(new Uri("net.pipe://localhost/EvveVexExecutive/srv/IStorageServices"), PublicServiceAddress.GetNamedPipeAddressEx<IStorageServices>("srv:1234", true));
			Assert.Equal(new Uri("net.pipe://localhost/1234/EvveVexExecutive/IStorageServices"), PublicServiceAddress.GetNamedPipeAddressEx<IStorageServices>("srv:1234", false));
			Assert.Equal(new Uri("net.pipe://localhost/" + PublicServiceAddress.DefaultTcpPort + "/EvveVexExecutive/IStorageServices"), PublicServiceAddress.GetNamedPipeAddressEx<IStorageServices>("srv", false));
			Assert.Throws<ArgumentNullException>(() => PublicServiceAddress.GetNamedPipeAddressEx<IStorageServices>(" ", false));
		}

		[Fact]
		public void InteropAddressesUseThisMachineAndTheHttpPort()
		{
			Assert.Equal(new Uri("http://" + Environment.MachineName + ":" + PublicServiceAddress.DefaultHttpPort + "/IStorageServices"), PublicServiceAddress.GetInteropAddress<IStorageServices>());
		}

		[Fact]
		public void TheServiceNameIsTheContractNameElseTheTypeName()
		{
			// The name follows the type's contract name where that differs from the type name.
			Assert.Equal("IStorageServices", PublicServiceAddress.GetServiceName(typeof(IAsyncStorageServices)));
			Assert.Equal("IAsyncExecutiveServiceEx", PublicServiceAddress.GetServiceName(typeof(IAsyncExecutiveServiceEx)));
		}
	}
}
