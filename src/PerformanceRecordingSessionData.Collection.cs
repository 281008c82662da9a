namespace EvveVex.Executive
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Base performance recording class
	/// </summary>
	[DataContract]
	[KnownType(typeof(CategoryRecordingPointData))]
	[KnownType(typeof(InstanceRecordingPointData))]
	public abstract class BaseRecordingPointData
	{
		/// <summary>
		/// Protected constructor
		/// </summary>
		protected BaseRecordingPointData()
		{
		}

		/// <summary>List the named performance counters to be recorded</summary>
		[DataMember]
		public string[] Counters;
	}

	/// <summary>
	/// Category collection point
	/// </summary>
	[DataContract]
	public class CategoryRecordingPointData : BaseRecordingPointData
	{
		/// <summary>Identifies the category of performance counter</summary>
		[DataMember]
		public PerformanceType Category;
	}

	/// <summary>
	/// Instance collection point
	/// </summary>
	[DataContract]
	public class InstanceRecordingPointData : BaseRecordingPointData
	{
		/// <summary>Identifies the specific entity to record performance data for</summary>
		[DataMember]
		public string InstanceId;
	}

	/// <summary>
	/// Instance collection point with its activity window
	/// </summary>
	[DataContract]
	public class InstanceCollectionPointData
	{
		/// <summary>The key data for the instance to recordPeformanceData for</summary>
		[DataMember(IsRequired = true)]
		public PerformanceInstanceKeyData KeyData;

		/// <summary>List the named performance counters to be recorded</summary>
		[DataMember]
		public string[] Counters;

		/// <summary>Defines the period of activity we are interested for this instance of the collection</summary>
		[DataMember]
		public TimeInterval ActivityWindow;
	}

	/// <summary>
	/// Base recording data point
	/// </summary>
	[DataContract]
	public class CollectionPointData
	{
		/// <summary>
		/// Object id
		/// </summary>
		[DataMember]
		public string ObjectId;

		/// <summary>
		/// Performance data series
		/// </summary>
		[DataMember]
		public PerformanceData PerformanceData;
	}
}
