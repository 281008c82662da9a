namespace EvveVex.Executive
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>Object containing the performance data of an identifiable entity.</summary>
	[DataContract]
	public class IdentifiablePerformanceData: Identifiable
	{
		/// <summary>The identifiable entity performance data</summary>
		[DataMember]
		public PerformanceData Performance;

		/// <summary>ObjectId</summary>
		[DataMember]
		public string ObjectId;

		/// <summary>Timestamp of Request</summary>
		[DataMember]
		public DateTime RequestedTime;

		/// <summary>
		/// Creates a standard identifiable performance data Id from an object id.
		/// </summary>
		/// <param name="objectId">The object id.</param>
		public static string CreateId(string objectId)
		{
			// For example, an objectId of "abc" gives "perf.abc". A null objectId gives just
			// "perf.", because string concatenation treats null as empty.
			return "perf." + objectId;
		}
	}
}
