namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>The log message; returned by IAsyncLogService.EndGetMessages.</summary>
	[DataContract]
	public class LogMessage
	{
	}
}
