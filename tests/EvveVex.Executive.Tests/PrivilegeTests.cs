/*
 * Reads RequiredPrivilegesAttribute from contract methods by reflection and checks the
 * PrivilegeSet it holds. Only the named kinds may be set, and two values of one kind are combined.
 * Some operations must carry the same set as a named counterpart. The constructor must refuse an
 * argument that is not a privilege.
 */
namespace EvveVex.Executive.Tests
{
	using System;
	using System.Reflection;
	using Xunit;

	public class PrivilegeTests
	{
		private static PrivilegeSet Required(Type contract, string operation)
		{
			// A method without the attribute makes this throw a NullReferenceException rather than
			// fail an assertion.
			return contract.GetMethod(operation).GetCustomAttribute<RequiredPrivilegesAttribute>().Privileges;
		}

		[Fact]
		public void AnOperationRequiresExactlyThePrivilegesItNames()
		{
			PrivilegeSet privileges = Required(typeof(IHostServices), "SetHostGroupPropertiesEx");

			Assert.Equal(HostGroupPrivileges.ChangeBasicProperties, privileges.HostGroups);
			Assert.Equal(ServerMachinePrivileges.PerformAdministrativeOperation, privileges.ServerMachines);
			Assert.Equal(ClientMachinePrivileges.ChangeBasicProperties, privileges.ClientMachines);
			// Every other field must be zero; Convert.ToInt64 lets one check cover each enum field
			// whatever its underlying type.
			foreach (FieldInfo field in typeof(PrivilegeSet).GetFields())
			{
				if (field.Name != "HostGroups" && field.Name != "ServerMachines" && field.Name != "ClientMachines")
				{
					Assert.Equal(0, Convert.ToInt64(field.GetValue(privileges)));
				}
			}
		}

		[Fact]
		public void TwoValuesOfOneKindAreMerged()
		{
			Assert.Equal(VirtualDiskPrivileges.Map | VirtualDiskPrivileges.Unmap, Required(typeof(IMappingService), "SetLogicalUnitAccess").VirtualDisks);
		}

		[Theory]
		[InlineData(typeof(IConfigurationService), "ResetConfiguration", "SynchronizeConfiguration")]
		[InlineData(typeof(IHostServices), "StartTestEndpointConnectivity", "StartTransferSupportBundle")]
		[InlineData(typeof(IHostServices), "CleanupVimHostPortConnections", "ConnectVimHostiScsiPortToTargets")]
		[InlineData(typeof(IHostServices), "RescanVimHostPort", "ConnectVimHostiScsiPortToTargets")]
		public void AnOperationThatChangesTheSystemNeedsTheSamePrivilegesAsItsCounterpart(Type contract, string operation, string counterpart)
		{
			// Checked first, so that a missing attribute reads as a plain assertion failure
			// instead of an exception inside Required.
			Assert.NotNull(contract.GetMethod(operation).GetCustomAttribute<RequiredPrivilegesAttribute>());
			foreach (FieldInfo field in typeof(PrivilegeSet).GetFields())
			{
				// Compared field by field, since PrivilegeSet equality is not relied on.
				Assert.Equal(field.GetValue(Required(contract, counterpart)), field.GetValue(Required(contract, operation)));
			}
		}

		[Fact]
		public void AnArgumentThatIsNoPrivilegeIsRefused()
		{
			// The string "Read" is not a privilege value, so the constructor throws
			// ArgumentException.
			Assert.Throws<ArgumentException>(() => new RequiredPrivilegesAttribute(GeneralPrivileges.Read, "Read"));
		}
	}
}
