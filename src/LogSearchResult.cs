namespace EvveVex.Executive
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>Object containing logs search result.</summary>
	[DataContract]
	public class LogSearchResult
	{
		/// <summary>Offset</summary>
		[DataMember]
		public int Offset;

		/// <summary>Executive log message found</summary>
		[DataMember]
		public LogMessage LogMessageFound;
	}
}
