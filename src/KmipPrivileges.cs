namespace EvveVex.Executive
{
	using System;

	/// <summary>The kmip privileges that an operation may require; each value is one bit.</summary>
	[Flags]
	public enum KmipPrivileges
	{
		Create = 0x1,
		Delete = 0x2,
		Modify = 0x4,
		Settings = 0x8
	}
}
