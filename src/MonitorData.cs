namespace EvveVex.Executive
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>Contract data for monitors.</summary>
	[DataContract]
	[KnownType(typeof(ThresholdMonitorData))]
	[KnownType(typeof(ConfigurationStateMonitorData))]
	public class MonitorData : Identifiable
	{
		/// <summary>The monitor's description</summary>
		[DataMember]
		public string Description;

		/// <summary>The Id of the object being monitored</summary>
		[DataMember]
		public string MonitoredObjectId;

		/// <summary>The Id of the monitor's template</summary>
		[DataMember]
		public string TemplateId;

		/// <summary>The monitor's current state</summary>
		[DataMember]
		public MonitorState State;

		/// <summary>The time that the monitor object was created</summary>
		[DataMember]
		public DateTime TimeStamp;

		/// <summary>A message indicating the cause of a changed monitor state</summary>
		[DataMember]
		public string MessageText;
	}

	/// <summary>Contract data for threshold based monitors</summary>
	[DataContract]
	public class ThresholdMonitorData : MonitorData
	{
		/// <summary>The attention level defined on the template</summary>
		[DataMember]
		public double AttentionLevel;

		/// <summary>The warning level defined on the template</summary>
		[DataMember]
		public double WarningLevel;

		/// <summary>The critical level defined on the template</summary>
		[DataMember]
		public double CriticalLevel;
	}

	/// <summary>Contract data for configuration and status monitors</summary>
	[DataContract]
	public class ConfigurationStateMonitorData : MonitorData
	{
		/// <summary>The configuration rating of the object being monitored</summary>
		[DataMember]
		public int ConfigurationRating;

		/// <summary>The status rating of the object being monitored</summary>
		[DataMember]
		public int StatusRating;

		/// <summary>The status message indicating a changed state</summary>
		[DataMember]
		public string StatusMessage;

		/// <summary>The error message indicating the cause of a problem detected by a monitor of configuration state</summary>
		[DataMember]
		public string ConfigurationMessage;
	}

	/// <summary>Contract data for monitor templates.</summary>
	[DataContract]
	[KnownType(typeof(PerfMonitorTemplateData))]
	public class MonitorTemplateData : Identifiable
	{
		/// <summary>The template's user-friendly name</summary>
		[DataMember]
		public string Alias;

		/// <summary>The template's description</summary>
		[DataMember]
		public string Description;

		/// <summary>The type of this monitor template</summary>
		[DataMember]
		public string MonitorType;

		/// <summary>The type of objects that can be associated with monitors created from this template</summary>
		[DataMember]
		public string MonitoredObjectType;

		/// <summary>The Id of an assoicated object that this monitor targets</summary>
		[DataMember]
		public string MonitoredObjectId;

		/// <summary>The Id of this type of monitor</summary>
		[DataMember]
		public string TypeId;
	}

	/// <summary>Contract data for performance counter monitor templates.</summary>
	[DataContract]
	[KnownType(typeof(ThresholdMonitorTemplateData))]
	public class PerfMonitorTemplateData : MonitorTemplateData
	{
		/// <summary>The name of the counter to monitor</summary>
		[DataMember]
		public string CounterName;
	}

	/// <summary>Contract data for performance counter threshold monitor templates.</summary>
	[DataContract]
	public class ThresholdMonitorTemplateData : PerfMonitorTemplateData
	{
		/// <summary>The attention level (lower threshold)</summary>
		[DataMember]
		public double AttentionLevel;

		/// <summary>The warning level (middle)</summary>
		[DataMember]
		public double WarningLevel;

		/// <summary>The critical level (high)</summary>
		[DataMember]
		public double CriticalLevel;
	}
}
