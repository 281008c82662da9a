namespace EvveVex.Executive
{
	using System.ComponentModel;

	/// <summary>
	/// How the filters of a message trigger are joined. Format() prints the description, so two
	/// filters joined by And read "[a] AND [b]".
	/// </summary>
	public enum FilterConnective
	{
		[Description("AND")]
		And = 0,

		[Description("OR")]
		Or = 1
	}
}
