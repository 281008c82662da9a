namespace EvveVex.Executive
{
	using System;

	/// <summary>The date, as yyyy-MM-dd, on which a callback operation was added to its contract.</summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class CallbackOperationIntroducedOnDateAttribute : Attribute
	{
		/// <summary>Initializes a new instance of the <see cref="CallbackOperationIntroducedOnDateAttribute"/> class.</summary>
		/// <param name="date">The date the operation was introduced, as yyyy-MM-dd.</param>
		public CallbackOperationIntroducedOnDateAttribute(string date)
		{
			Date = date;
		}

		/// <summary>The date the operation was introduced, as yyyy-MM-dd.</summary>
		public string Date { get; }
	}
}
