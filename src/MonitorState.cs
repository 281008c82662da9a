namespace EvveVex.Executive
{
	/// <summary>The state of a monitor, from OK through the Attention, Warning and Critical levels of ThresholdMonitorData.</summary>
	public enum MonitorState
	{
		OK = 0,
		Attention = 1,
		Warning = 2,
		Critical = 3
	}
}
