namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>A password as it travels to the service; its content is not read or written here.</summary>
	[DataContract]
	public class ObfuscatedString
	{
	}
}
