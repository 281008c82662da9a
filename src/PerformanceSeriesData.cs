namespace EvveVex.Executive
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Performance data series of an instance
	/// </summary>
	[DataContract]
	public class PerformanceSeriesData
	{
		/// <summary>The key data for the associated instance</summary>
		[DataMember]
		public PerformanceInstanceKeyData InstanceKeyData;

		/// <summary>PerformanceData series</summary>
		[DataMember]
		public PerformanceData[] PerformanceSeries;
	}

	/// <summary>
	/// Key data of a performance instance
	/// </summary>
	[DataContract]
	public class PerformanceInstanceKeyData
	{
		/// <summary>The id of the instance</summary>
		[DataMember]
		public string Id;

		/// <summary>The type of this performance instance</summary>
		[DataMember]
		public PerformanceType PerformanceType;
	}

	/// <summary>
	/// Performance instance details
	/// </summary>
	[DataContract]
	public class PerformanceInstanceData
	{
		/// <summary>The key data for the instance to recordPeformanceData for</summary>
		[DataMember]
		public PerformanceInstanceKeyData KeyData;

		/// <summary>Internal instance alias</summary>
		[DataMember]
		public string Alias;

		/// <summary>User friendly name of instance i.e. permananet and never changing</summary>
		[DataMember]
		public string Caption;

		/// <summary>Modifiable instance name</summary>
		[DataMember]
		public string ExtendedCaption;

		/// <summary>The activity window for this instance</summary>
		[DataMember]
		public TimeInterval ActivityWindow;
	}

	/// <summary>
	/// Performance data request
	/// </summary>
	[DataContract]
	public class PerformanceRequestData
	{
		/// <summary>The names of the instances to retrieve performance data for</summary>
		[DataMember]
		public InstanceCollectionPointData[] CollectionSet;

		/// <summary>The requested resolution of the response data</summary>
		[DataMember]
		public TimeSpan Resolution;

		/// <summary>Endpoint were data collets</summary>
		[DataMember]
		public string EndpointId;
	}
}
