namespace EvveVex.Executive
{
	using System;

	/// <summary>The server machine privileges that an operation may require; each value is one bit.</summary>
	[Flags]
	public enum ServerMachinePrivileges
	{
		AddControllerServer = 0x1,
		ChangeBasicProperties = 0x2,
		ConfigureBitmaps = 0x4,
		ManageAccess = 0x8,
		PerformAdministrativeOperation = 0x10,
		PerformSystemConfigurationIO = 0x20,
		ReconfigureAccess = 0x40,
		RemoveServer = 0x80,
		RescanServerPorts = 0x100
	}
}
