namespace EvveVex.Executive
{
	using System;

	/// <summary>The partner controller privileges that an operation may require; each value is one bit.</summary>
	[Flags]
	public enum PartnerControllerPrivileges
	{
		ChangeBasicProperties = 0x1,
		PerformAdministrativeOperation = 0x2
	}
}
