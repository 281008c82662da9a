namespace EvveVex.Executive
{
	using System;

	/// <summary>The server machine group privileges that an operation may require; each value is one bit.</summary>
	[Flags]
	public enum ServerMachineGroupPrivileges
	{
		ChangeAdvancedProperties = 0x1,
		ChangeBasicProperties = 0x2,
		ConfigureSyslog = 0x4,
		PerformAdministrativeOperation = 0x8,
		PerformSystemConfigurationIO = 0x10
	}
}
