namespace EvveVex.Executive
{
	using System;

	/// <summary>Says whether calls of an operation are written to the operation log.</summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class LogOperationAttribute : Attribute
	{
		/// <summary>Whether the operation is logged.</summary>
		public bool Enabled { get; set; }
	}
}
