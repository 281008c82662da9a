namespace EvveVex.Executive
{
	/// <summary>The log source type; the type of SyslogServerSettings.SyslogSourceType.</summary>
	public enum LogSourceType
	{
		Unknown = 0
	}
}
