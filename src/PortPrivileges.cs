namespace EvveVex.Executive
{
	using System;

	/// <summary>The port privileges that an operation may require; each value is one bit.</summary>
	[Flags]
	public enum PortPrivileges
	{
		Delete = 0x1,
		Login = 0x2,
		Logout = 0x4,
		Modify = 0x8,
		Read = 0x10,
		Register = 0x20
	}
}
