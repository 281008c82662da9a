namespace EvveVex.Executive
{
	using System;

	/// <summary>The log privileges that an operation may require; each value is one bit.</summary>
	[Flags]
	public enum LogPrivileges
	{
		AcknowledgeMessages = 0x1,
		Delete = 0x2,
		Modify = 0x4,
		Read = 0x8
	}
}
