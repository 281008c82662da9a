namespace EvveVex.Executive
{
	/// <summary>The log format; the type of SyslogServerSettings.SyslogFormat.</summary>
	public enum LogFormat
	{
		Unknown = 0
	}
}
