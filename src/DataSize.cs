namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>A size in bytes. It is a reference type, so a member that is not set holds null.</summary>
	[DataContract]
	public class DataSize
	{
		/// <summary>The size in bytes.</summary>
		[DataMember]
		public ulong Bytes;

		/// <summary>A size of the given number of bytes.</summary>
		/// <param name="bytes">The size in bytes.</param>
		public static explicit operator DataSize(ulong bytes)
		{
			return new DataSize { Bytes = bytes };
		}
	}
}
