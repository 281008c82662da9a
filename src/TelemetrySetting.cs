namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>The telemetry setting; the telemetry parameter of IAsyncHostServices.BeginSetServerGroupPropertiesEx.</summary>
	[DataContract]
	public class TelemetrySetting
	{
	}
}
