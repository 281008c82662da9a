namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>The version data.</summary>
	[DataContract]
	public class VersionData : Identifiable
	{
	}
}
