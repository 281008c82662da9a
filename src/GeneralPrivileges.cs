namespace EvveVex.Executive
{
	using System;

	/// <summary>The general privileges that an operation may require; each value is one bit.</summary>
	[Flags]
	public enum GeneralPrivileges
	{
		AccessSystem = 0x1,
		Default = 0x2,
		FullAccess = 0x4,
		GetData = 0x8,
		Inspect = 0x10,
		QueryEntities = 0x20,
		Read = 0x40,
		ReadOnlyAccess = 0x80,
		View = 0x100
	}
}
