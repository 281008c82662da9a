namespace EvveVex.Executive
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Object containing performance recording database statistics.
	/// </summary>
	[DataContract]
	public class PerfRecordingStatisticsData
	{
		/// <summary>Holds the total number of counters recorded in the database - for all instances</summary>
		[DataMember]
		public long TotalCounters;

		/// <summary>Holds the total number of samples recorded</summary>
		[DataMember]
		public long TotalSamples;

		/// <summary>Holds the total number of instances configured</summary>
		[DataMember]
		public long TotalInstances;

		/// <summary>Holds the total size used by the recording database</summary>
		[DataMember]
		public DataSize UsedSize;

		/// <summary>Holds the time of the first record in the database</summary>
		[DataMember]
		public DateTime FirstRecord;

		/// <summary>Holds the time of the last record in the database</summary>
		[DataMember]
		public DateTime LastRecord;

		/// <summary>Holds the name of the database currently in use</summary>
		[DataMember]
		public string DatabaseName;

		/// <summary>Current minimum resolution for all counter history</summary>
		[DataMember]
		public TimeSpan MinimumResolution;

		/// <summary>Data store endpoint Id</summary>
		[DataMember]
		public string EndpointId;

		/// <summary>The donating host id</summary>
		[DataMember]
		public string CurrentHostId;
	}
}
