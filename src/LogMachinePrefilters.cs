namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>The log machine prefilters; returned by IAsyncLogService.EndGetLoggingPrefilters.</summary>
	[DataContract]
	public class LogMachinePrefilters
	{
	}
}
