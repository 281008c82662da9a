namespace EvveVex.Executive.Tests
{
	using System;
	using System.Reflection;
	using Xunit;

	public class PrivilegeTests
	{
		private static PrivilegeSet Required(Type contract, string operation)
		{
			return contract.GetMethod(operation).GetCustomAttribute<RequiredPrivilegesAttribute>().Privileges;
		}

		[Fact]
		public void AnOperationRequiresExactlyThePrivilegesItNames()
		{
			PrivilegeSet privileges = Required(typeof(IHostServices), "SetHostGroupPropertiesEx");

			Assert.Equal(HostGroupPrivileges.ChangeBasicProperties, privileges.HostGroups);
			Assert.Equal(ServerMachinePrivileges.PerformAdministrativeOperation, privileges.ServerMachines);
			Assert.Equal(ClientMachinePrivileges.ChangeBasicProperties, privileges.ClientMachines);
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

		[Fact]
		public void AnArgumentThatIsNoPrivilegeIsRefused()
		{
			Assert.Throws<ArgumentException>(() => new RequiredPrivilegesAttribute(GeneralPrivileges.Read, "Read"));
		}
	}
}
