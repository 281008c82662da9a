namespace EvveVex.Executive
{
	using System;

	/// <summary>The license privileges that an operation may require; each value is one bit.</summary>
	[Flags]
	public enum LicensePrivileges
	{
		Generate = 0x1,
		Modify = 0x2
	}
}
