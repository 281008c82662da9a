namespace EvveVex.Executive
{
	using System.ComponentModel;

	/// <summary>
	/// The comparison a trigger or filter makes. Each value's description is its sign, which
	/// Format() prints.
	/// </summary>
	public enum ComparisonOperator
	{
		[Description("=")]
		Equal = 0,

		[Description("<>")]
		NotEqual = 1,

		[Description(">")]
		GreaterThan = 2,

		[Description(">=")]
		GreaterThanOrEqual = 3,

		[Description("<")]
		LessThan = 4,

		[Description("<=")]
		LessThanOrEqual = 5
	}
}
