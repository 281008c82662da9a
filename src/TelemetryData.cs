namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>The telemetry data; the type of ClientHostData.TelemetryData.</summary>
	[DataContract]
	public class TelemetryData
	{
	}
}
