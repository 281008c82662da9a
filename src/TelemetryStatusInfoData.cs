/*
 * Serializable telemetry status: status, reason and extra information as text, an integer code,
 * the times of the last update and last send, a heartbeat TimeSpan and a monitoring flag.
 */
using System;
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	public class TelemetryStatusInfoData
	{
		[DataMember]
		public string Status;

		[DataMember]
		public string Reason;

		[DataMember]
		public int Code;

		[DataMember]
		public string AdditionalStatusInformation;

		[DataMember]
		public DateTime LastStatusUpdated;

		[DataMember]
		public DateTime LastTelemetryDataSent;

		[DataMember]
		public TimeSpan HeartbeatInterval;

		[DataMember]
		public bool MonitoringEnabled;
	}
}
