namespace EvveVex.Executive
{
	using System;

	/// <summary>
	/// Marks a one-way callback whose calls may be grouped: the array arguments of several calls
	/// are joined into one call of at most MaxGroupedArgumentArraySize elements, sent at most
	/// MaxDelayBetweenCallbacks milliseconds apart.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class CallbackAggregationAttribute : Attribute
	{
		/// <summary>Whether calls are grouped.</summary>
		public bool CallbackGrouping { get; set; }

		/// <summary>The largest array one grouped call carries.</summary>
		public int MaxGroupedArgumentArraySize { get; set; }

		/// <summary>The longest wait between two grouped calls, in milliseconds.</summary>
		public int MaxDelayBetweenCallbacks { get; set; }
	}
}
