namespace EvveVex.Executive
{
	using System;

	/// <summary>The task privileges that an operation may require; each value is one bit.</summary>
	[Flags]
	public enum TaskPrivileges
	{
		Abort = 0x1,
		Create = 0x2,
		CreateAction = 0x4,
		CreateTrigger = 0x8,
		Delete = 0x10,
		DeleteAction = 0x20,
		DeleteTrigger = 0x40,
		Execute = 0x80,
		Modify = 0x100
	}
}
