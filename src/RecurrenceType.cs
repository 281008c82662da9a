namespace EvveVex.Executive
{
	/// <summary>The recurrence type; the type of ScheduledTriggerData.Recurrence.</summary>
	public enum RecurrenceType
	{
		Unknown = 0
	}
}
