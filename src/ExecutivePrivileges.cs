namespace EvveVex.Executive
{
	using System;

	/// <summary>The executive privileges that an operation may require; each value is one bit.</summary>
	[Flags]
	public enum ExecutivePrivileges
	{
		Diagnostic = 0x1,
		Executive = 0x2,
		Load = 0x4,
		Shutdown = 0x8,
		SwitchController = 0x10
	}
}
