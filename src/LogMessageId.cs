namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>The log message id; the currentId parameter of IAsyncLogService.BeginSearchNext.</summary>
	[DataContract]
	public class LogMessageId
	{
	}
}
