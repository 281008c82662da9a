namespace EvveVex.Executive
{
	using System;

	/// <summary>Marks an operation that runs without taking the operation lock.</summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class PerformUnlockedAttribute : Attribute
	{
	}
}
