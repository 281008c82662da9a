namespace EvveVex.Executive
{
	using System.Runtime.Serialization;

	/// <summary>The log machine info; returned by IAsyncLogService.EndGetMachinesInfo.</summary>
	[DataContract]
	public class LogMachineInfo
	{
	}
}
