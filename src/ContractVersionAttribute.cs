namespace EvveVex.Executive
{
	using System;

	/// <summary>The version of a service contract.</summary>
	[AttributeUsage(AttributeTargets.Interface)]
	public class ContractVersionAttribute : Attribute
	{
		/// <summary>Initializes a new instance of the <see cref="ContractVersionAttribute"/> class.</summary>
		/// <param name="major">The major version.</param>
		/// <param name="minor">The minor version.</param>
		public ContractVersionAttribute(int major, int minor)
		{
			Major = major;
			Minor = minor;
		}

		/// <summary>The major version.</summary>
		public int Major { get; }

		/// <summary>The minor version.</summary>
		public int Minor { get; }
	}
}
