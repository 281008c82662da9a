namespace EvveVex.Executive
{
	using System;

	/// <summary>Marks an operation that takes the operation lock by awaitable locking instead of a held lock.</summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class UseAwaitAsyncLockingAttribute : Attribute
	{
	}
}
