namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>The log prefilters; the prefilters parameter of IAsyncLogService.BeginLoggingPrefiltersAllow.</summary>
	[DataContract]
	public class LogPrefilters
	{
	}
}
