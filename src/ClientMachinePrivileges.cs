namespace EvveVex.Executive
{
	using System;

	/// <summary>The client machine privileges that an operation may require; each value is one bit.</summary>
	[Flags]
	public enum ClientMachinePrivileges
	{
		ChangeBasicProperties = 0x1,
		CreateNewClient = 0x2,
		DeleteClient = 0x4
	}
}
