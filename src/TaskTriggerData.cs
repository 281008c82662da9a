/*
 * Defines the serializable triggers that start a task: time schedules, monitor thresholds,
 * matching log messages and virtual disk checkpoints. KnownType attributes at each level let the
 * serializer carry every subclass through fields declared as a base type. The scheduled subclasses
 * share StartTime, SignalDuration and the ToOrdinal helper from ScheduledTriggerData. Their
 * ToString methods build an English summary in local time, prefixed with "For <duration>" when
 * SignalDuration is positive.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace EvveVex.Executive
{
	[DataContract]
	[KnownType(typeof(ScheduledTriggerData))]
	[KnownType(typeof(MonitorTriggerData))]
	[KnownType(typeof(MessageTriggerData))]
	[KnownType(typeof(CheckpointTriggerData))]
	public class TaskTriggerData : Identifiable
	{
		[DataMemberAttribute]
		public String TaskId;

		[DataMemberAttribute]
		public TaskTriggerType Type;

		/// <summary>
		/// Marked obsolete but still a data member, so it is still serialized and read.
		/// </summary>
		[DataMemberAttribute]
		[Obsolete]
		public string Description;

		[DataMemberAttribute]
		public bool Active;
	}

	[DataContract]
	[KnownType(typeof(TimeIntervalTriggerData))]
	[KnownType(typeof(DailyTriggerData))]
	[KnownType(typeof(WeeklyTriggerData))]
	[KnownType(typeof(MonthlyTriggerData))]
	[KnownType(typeof(YearlyTriggerData))]
	public class ScheduledTriggerData : TaskTriggerData
	{
		[DataMemberAttribute]
		public RecurrenceType Recurrence;

		/// <summary>
		/// A length in ticks; zero or less means no duration and drops the "For ..." part from
		/// every description.
		/// </summary>
		[DataMemberAttribute]
		public long SignalDuration;

		[DataMemberAttribute]
		public DateTime StartTime;

		public override string ToString()
		{
			// Shown in local time: a value already of Local kind is left unchanged, and one of
			// Unspecified kind is treated as UTC.
			DateTime time = StartTime.ToLocalTime();

			if (SignalDuration <= 0)
			{
				return "At " + time.ToShortTimeString() + " on " + time.ToShortDateString();
			}
			else
			{
				// TimeSpan.FromTicks prints in its default form, e.g. 9,000,000,000 ticks gives
				// "00:15:00".
				return string.Format("For {0} at {1} on {2}", TimeSpan.FromTicks(SignalDuration), time.ToShortTimeString(), 
					time.ToShortDateString());
			}
		}

		/// <summary>
		/// Picks the English suffix from the last digits of the number's text. A final 1, 2 or 3
		/// gets st, nd or rd unless the digit before it is also 1: 1 gives 1st, 22 gives 22nd, 13
		/// gives 13th and 111 gives 111th. Everything else, including 0, gets th.
		/// </summary>
		protected static string ToOrdinal(int num)
		{
			if (System.Text.RegularExpressions.Regex.IsMatch(num.ToString(), "([^1]|^)1$"))
				return string.Format("{0}st", num);
			if (System.Text.RegularExpressions.Regex.IsMatch(num.ToString(), "([^1]|^)2$"))
				return string.Format("{0}nd", num);
			if (System.Text.RegularExpressions.Regex.IsMatch(num.ToString(), "([^1]|^)3$"))
				return string.Format("{0}rd", num);

			return string.Format("{0}th", num);
		}
	}

	[DataContract]
	public class TimeIntervalTriggerData : ScheduledTriggerData
	{
		/// <summary>
		/// Repeat period in ticks, shown as a TimeSpan.
		/// </summary>
		[DataMemberAttribute]
		public long Interval;

		public override string ToString()
		{
			DateTime time = StartTime.ToLocalTime();

			if (SignalDuration <= 0)
			{
				return string.Format("Every {0} starting at {1} on {2}", TimeSpan.FromTicks(Interval), 
					time.ToShortTimeString(), time.ToShortDateString());
			}
			else
			{
				return string.Format("For {0} every {1} starting at {2} on {3}", TimeSpan.FromTicks(SignalDuration), 
					TimeSpan.FromTicks(Interval), time.ToShortTimeString(), time.ToShortDateString());
			}
		}
	}

	[DataContract]
	public class DailyTriggerData : ScheduledTriggerData
	{
		[DataMemberAttribute]
		public bool   Weekdays;

		/// <summary>
		/// Gap in days between runs; left out of the text when Weekdays is set.
		/// </summary>
		[DataMemberAttribute]
		public int    DailyInterval;

		public override string ToString()
		{
			DateTime time = StartTime.ToLocalTime();

			if (SignalDuration <= 0)
			{
				if (!Weekdays)
					return string.Format("Every {0} day(s) at {1} starting on {2}", DailyInterval, time.ToShortTimeString(), time.ToShortDateString());
				else
					return "Every weekday at " + time.ToShortTimeString() + " starting on " + time.ToShortDateString();
			}
			else
			{
				if (!Weekdays)
				{
					return string.Format("For {0} every {1} day(s) at {2} starting on {3}", TimeSpan.FromTicks(SignalDuration), DailyInterval,
						time.ToShortTimeString(), time.ToShortDateString());
				}
				else
				{
					return string.Format("For {0} every weekday at {1} starting on {2}", TimeSpan.FromTicks(SignalDuration),
						time.ToShortTimeString(), time.ToShortDateString());
				}
			}
		}
	}

	/// <summary>
	/// Has no ToString of its own, so it uses the ScheduledTriggerData text, which gives only the
	/// start time and date.
	/// </summary>
	[DataContract]
	public class WeeklyTriggerData : ScheduledTriggerData
	{
		[DataMemberAttribute]
		public int			 WeeklyInterval;
		
		[DataMemberAttribute]
		public WeekdayFlags  WeekdaySelection;
	}

	[DataContract]
	public class MonthlyTriggerData : ScheduledTriggerData
	{
		/// <summary>
		/// True selects the day-of-month fields DayNumberInMonth and MonthIntervalByDayNumber.
		/// False selects the week fields WeekNumInMonthlyByWeek, DayOfWeekInMonthlyByWeek and
		/// MonthIntervalByWeek.
		/// </summary>
		[DataMemberAttribute]
		public bool		 MonthlyByDateFlag;

		[DataMemberAttribute]
		public int		 MonthIntervalByDayNumber;

		[DataMemberAttribute]
		public int		 DayNumberInMonth;

		[DataMemberAttribute]
		public DayOfWeek DayOfWeekInMonthlyByWeek;

		[DataMemberAttribute]
		public int		 WeekNumInMonthlyByWeek;

		[DataMemberAttribute]
		public int		 MonthIntervalByWeek;

		public override string ToString()
		{
			DateTime time = StartTime.ToLocalTime();

			if (SignalDuration <= 0)
			{
				if (!MonthlyByDateFlag)
				{
					// An interval of 1 or less reads as every month. For example, week 2, Tuesday
					// and interval 3 give "On the 2nd Tuesday of the month, every 3 months at
					// ...".
					if (MonthIntervalByWeek <= 1)
					{
						return string.Format("On the {0} {1} of the month, every month at {2} starting on {3}",
							ToOrdinal(WeekNumInMonthlyByWeek), DayOfWeekInMonthlyByWeek, time.ToShortTimeString(), time.ToShortDateString());
					}
					else
					{
						return string.Format("On the {0} {1} of the month, every {2} months at {3} starting on {4}",
							ToOrdinal(WeekNumInMonthlyByWeek), DayOfWeekInMonthlyByWeek, MonthIntervalByWeek, time.ToShortTimeString(), time.ToShortDateString());
					}
				}
				else
				{
					// By date, the interval is written as an ordinal: day 15 with interval 2 gives
					// "On the 15th day of every 2nd month at ...", while an interval of 1 or less
					// gives "of every month".
					if (MonthIntervalByDayNumber <= 1)
						return "On the " + ToOrdinal(DayNumberInMonth) + " day of every month at " + time.ToShortTimeString() + " starting on " + time.ToShortDateString();
					else
						return "On the " + ToOrdinal(DayNumberInMonth) + " day of every " + ToOrdinal(MonthIntervalByDayNumber) + " month at " + time.ToShortTimeString() +
							" starting on " + time.ToShortDateString();
				}
			}
			else
			{
				if (!MonthlyByDateFlag)
				{
					if (MonthIntervalByWeek <= 1)
					{
						return string.Format("For {0} on the {1} {2} of the month, every month at {3} starting on {4}",
							TimeSpan.FromTicks(SignalDuration), ToOrdinal(WeekNumInMonthlyByWeek), DayOfWeekInMonthlyByWeek, time.ToShortTimeString(), time.ToShortDateString());
					}
					else
					{
						return string.Format("For {0} on the {1} {2} of the month, every {3} months at {4} starting on {5}",
							TimeSpan.FromTicks(SignalDuration), ToOrdinal(WeekNumInMonthlyByWeek), DayOfWeekInMonthlyByWeek, MonthIntervalByWeek,
							time.ToShortTimeString(), time.ToShortDateString());
					}
				}
				else
				{
					if (MonthIntervalByDayNumber <= 1)
						return string.Format("For {0} on the {1} day of every month at {2} starting on {3}",
							TimeSpan.FromTicks(SignalDuration), ToOrdinal(DayNumberInMonth), time.ToShortTimeString(), time.ToShortDateString());
					else
						return string.Format("For {0} on the {1} day of every {2} month at {3} starting on {4}",
							TimeSpan.FromTicks(SignalDuration), ToOrdinal(DayNumberInMonth), ToOrdinal(MonthIntervalByDayNumber), 
							time.ToShortTimeString(), time.ToShortDateString());
				}
			}
		}
	}

	[DataContract]
	public class YearlyTriggerData : ScheduledTriggerData
	{
		[DataMemberAttribute]
		public bool			 YearlyByDateFlag;

		[DataMemberAttribute]
		public int			 YearlyByDateMonth;

		[DataMemberAttribute]
		public int			 YearlyByDateDay;

		[DataMemberAttribute]
		public int			 YearlyWeek;

		[DataMemberAttribute]
		public DayOfWeek	 YearlyDayOfWeek;

		[DataMemberAttribute]
		public int			 YearlyMonth;

		public override string ToString()
		{
			// MonthNames follows the current UI culture and has 13 entries, the last one empty.
			// Months 1 to 12 map to indexes 0 to 11, 13 gives an empty name, and 0 or less, or
			// more than 13, throws IndexOutOfRangeException.
			var dateTimeFormat = System.Globalization.CultureInfo.CurrentUICulture.DateTimeFormat; // get regional settings
			DateTime time = StartTime.ToLocalTime();

			if (SignalDuration <= 0)
			{
				// Not by date, the text comes from YearlyWeek, YearlyDayOfWeek and YearlyMonth.
				// For example, 1, Monday and 9 give "Every year on the 1st Monday of September"
				// under an English culture.
				if (!YearlyByDateFlag)
				{
					return string.Format("Every year on the {0} {1} of {2} at {3} starting on {4}",
						ToOrdinal(YearlyWeek), YearlyDayOfWeek, dateTimeFormat.MonthNames[YearlyMonth - 1], time.ToShortTimeString(), 
						time.ToShortDateString());
				}
				else
				{
					return "Every year on the " + ToOrdinal(YearlyByDateDay) + " day of " + dateTimeFormat.MonthNames[YearlyByDateMonth - 1] + " at " + time.ToShortTimeString() + 
						" starting on " + time.ToShortDateString();
				}
			}
			else
			{
				if (!YearlyByDateFlag)
				{
					return string.Format("For {0} every year on the {1} {2} of {3} at {4} starting on {5}",
						TimeSpan.FromTicks(SignalDuration), ToOrdinal(YearlyWeek), YearlyDayOfWeek, dateTimeFormat.MonthNames[YearlyMonth - 1],
						time.ToShortTimeString(), time.ToShortDateString());
				}
				else
				{
					return string.Format("For {0} every year on the {1} day of {2} at {3} starting on {4}", 
						TimeSpan.FromTicks(SignalDuration), ToOrdinal(YearlyByDateDay), dateTimeFormat.MonthNames[YearlyByDateMonth - 1],
						time.ToShortTimeString(), time.ToShortDateString());
				}
			}
		}
	}

	[DataContract]
	public class MonitorTriggerData : TaskTriggerData
	{
		[DataMemberAttribute]
		public string MonitoredObjectId;

		[DataMemberAttribute]
		public string MonitorTemplateTypeId;

		[DataMemberAttribute]
		public MonitorState MonitorThreshold;

		[DataMemberAttribute]
		public ComparisonOperator TriggerStateOperator;

		public override string ToString()
		{
			// With no monitored object id, the trigger is described by the caption of its monitor
			// template; otherwise it is described by the monitor's name. Both are looked up by id.
			String objectName = (String.IsNullOrEmpty(MonitoredObjectId)) ? MonitorExtensions.GetTemplateCaptionFromId(MonitorTemplateTypeId) : MonitorExtensions.GetMonitorNameFromId(MonitoredObjectId);
			return objectName + " " + TriggerStateOperator.Format() + " " + MonitorThreshold.Format();
		}
	}

	[DataContract]
	public class MessageTriggerData : TaskTriggerData
	{
		[DataMemberAttribute]
		public LogFilterExpression[] MessageFilters;

		[DataMemberAttribute]
		public FilterConnective Connective;

		public override string ToString()
		{
			if (MessageFilters.IsNullOrEmpty())
				return "";

			// The seed is empty, so the first filter gets no connective in front of it, and each
			// later one is joined by the formatted Connective. For example, filters A and B give
			// "[A] <connective> [B]". Because each filter is bracketed, the running text is never
			// empty after the first filter.
			string filters = MessageFilters.Aggregate("", (current, filter)
				=> current + (string.IsNullOrEmpty(current) ? "" : " " + Connective.Format() + " ") + "[" + filter + "]");

			return "Log messages matching " + filters + " posted";
		}
	}

	[DataContract]
	public class CheckpointTriggerData : TaskTriggerData
	{
		[DataMemberAttribute]
		public String VirtualDiskDataId;
	}
}
