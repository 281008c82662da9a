namespace EvveVex.Executive
{
	using System;

	/// <summary>The performance recording privileges that an operation may require; each value is one bit.</summary>
	[Flags]
	public enum PerformanceRecordingPriviledges
	{
		All = 0x1
	}
}
