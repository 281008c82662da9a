/*
 * Pins the exact ToString text of triggers, actions, data and settings objects by comparing whole
 * strings. The trigger tests build their objects with Trigger<T>, which fixes the start time and
 * can add a one-hour signal duration. They then set the fields for one schedule form and check
 * each text. xUnit makes a new instance for each test and disposes it afterwards, so each test
 * gets the culture switch in the constructor and the restore in Dispose.
 */
namespace EvveVex.Executive.Tests
{
	using System;
	using System.Globalization;
	using System.Threading;
	using Xunit;

	// The culture is fixed for each test and the start time is a local time, so the text is the
	// same on every machine: 14:30 on 03/05/2026, and TimeSpans such as 01:00:00.
	public class DisplayTextTests : IDisposable
	{
		/// <summary>
		/// Field initialisers run before the constructor body, so these hold the thread's cultures
		/// from before the switch, and Dispose puts them back.
		/// </summary>
		private readonly CultureInfo mCulture = Thread.CurrentThread.CurrentCulture;
		private readonly CultureInfo mUICulture = Thread.CurrentThread.CurrentUICulture;
		private const string AT = "14:30";
		private const string ON = "03/05/2026";

		public DisplayTextTests()
		{
			// Both cultures are set because number and date formatting read CurrentCulture while
			// resource lookups read CurrentUICulture.
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
		}

		public void Dispose()
		{
			Thread.CurrentThread.CurrentCulture = mCulture;
			Thread.CurrentThread.CurrentUICulture = mUICulture;
		}

		/// <summary>
		/// SignalDuration is in ticks: TicksPerHour prints as 01:00:00 in a leading "For ..."
		/// clause, while zero leaves that clause out, as the paired strings in each test show.
		/// </summary>
		private static T Trigger<T>(bool forAnHour) where T : ScheduledTriggerData, new()
		{
			return new T { StartTime = new DateTime(2026, 3, 5, 14, 30, 0, DateTimeKind.Local), SignalDuration = forAnHour ? TimeSpan.TicksPerHour : 0 };
		}

		[Fact]
		public void ScheduledAndIntervalTriggers()
		{
			Assert.Equal("At 14:30 on 03/05/2026", Trigger<ScheduledTriggerData>(false).ToString());
			Assert.Equal("For 01:00:00 at 14:30 on 03/05/2026", Trigger<ScheduledTriggerData>(true).ToString());

			TimeIntervalTriggerData interval = Trigger<TimeIntervalTriggerData>(false);
			// Interval is also in ticks: 15 minutes prints as 00:15:00, and "starting at" replaces
			// the plain "At" of a scheduled trigger.
			interval.Interval = TimeSpan.FromMinutes(15).Ticks;
			Assert.Equal("Every 00:15:00 starting at 14:30 on 03/05/2026", interval.ToString());
			interval.SignalDuration = TimeSpan.TicksPerHour;
			Assert.Equal("For 01:00:00 every 00:15:00 starting at 14:30 on 03/05/2026", interval.ToString());
		}

		[Fact]
		public void DailyTriggers()
		{
			foreach (bool forAnHour in new[] { false, true })
			{
				string prefix = forAnHour ? "For 01:00:00 every " : "Every ";
				DailyTriggerData daily = Trigger<DailyTriggerData>(forAnHour);
				// With DailyInterval 2 the text reads "2 day(s)"; setting Weekdays then replaces
				// the count with "weekday" even though DailyInterval is still 2.
				daily.DailyInterval = 2;
				Assert.Equal(prefix + "2 day(s) at " + AT + " starting on " + ON, daily.ToString());
				daily.Weekdays = true;
				Assert.Equal(prefix + "weekday at " + AT + " starting on " + ON, daily.ToString());
			}
		}

		[Fact]
		public void MonthlyTriggers()
		{
			foreach (bool forAnHour in new[] { false, true })
			{
				string prefix = forAnHour ? "For 01:00:00 on the " : "On the ";
				MonthlyTriggerData monthly = Trigger<MonthlyTriggerData>(forAnHour);
				// Week 2 and Tuesday give "2nd Tuesday". A by-week interval of 1 reads "every
				// month", and 3 reads "every 3 months" with a cardinal number.
				monthly.WeekNumInMonthlyByWeek = 2;
				monthly.DayOfWeekInMonthlyByWeek = DayOfWeek.Tuesday;
				monthly.MonthIntervalByWeek = 1;
				Assert.Equal(prefix + "2nd Tuesday of the month, every month at " + AT + " starting on " + ON, monthly.ToString());
				monthly.MonthIntervalByWeek = 3;
				Assert.Equal(prefix + "2nd Tuesday of the month, every 3 months at " + AT + " starting on " + ON, monthly.ToString());

				// MonthlyByDateFlag switches the text to the by-date fields, so the by-week values
				// set above stop showing. Here an interval of 3 reads "every 3rd month", an
				// ordinal, unlike the by-week form.
				monthly.MonthlyByDateFlag = true;
				monthly.DayNumberInMonth = 21;
				monthly.MonthIntervalByDayNumber = 1;
				Assert.Equal(prefix + "21st day of every month at " + AT + " starting on " + ON, monthly.ToString());
				monthly.MonthIntervalByDayNumber = 3;
				Assert.Equal(prefix + "21st day of every 3rd month at " + AT + " starting on " + ON, monthly.ToString());
			}
		}

		/// <summary>
		/// The cases cover each suffix and the teens rule: 11 ends in 1 yet reads "11th", while 21
		/// reads "21st".
		/// </summary>
		[Theory]
		[InlineData(1, "1st")]
		[InlineData(2, "2nd")]
		[InlineData(3, "3rd")]
		[InlineData(4, "4th")]
		[InlineData(11, "11th")]
		[InlineData(21, "21st")]
		public void OrdinalsEndAsSpokenAndTeensEndInTh(int day, string ordinal)
		{
			MonthlyTriggerData monthly = Trigger<MonthlyTriggerData>(false);
			monthly.MonthlyByDateFlag = true;
			monthly.DayNumberInMonth = day;

			Assert.Equal("On the " + ordinal + " day of every month at " + AT + " starting on " + ON, monthly.ToString());
		}

		[Fact]
		public void YearlyTriggers()
		{
			foreach (bool forAnHour in new[] { false, true })
			{
				string prefix = forAnHour ? "For 01:00:00 every year on the " : "Every year on the ";
				YearlyTriggerData yearly = Trigger<YearlyTriggerData>(forAnHour);
				// YearlyMonth 2 prints as February, so months count from 1. Once YearlyByDateFlag
				// is set, the by-date day and month take over, and 12 prints as December.
				yearly.YearlyWeek = 1;
				yearly.YearlyDayOfWeek = DayOfWeek.Monday;
				yearly.YearlyMonth = 2;
				Assert.Equal(prefix + "1st Monday of February at " + AT + " starting on " + ON, yearly.ToString());
				yearly.YearlyByDateFlag = true;
				yearly.YearlyByDateDay = 11;
				yearly.YearlyByDateMonth = 12;
				Assert.Equal(prefix + "11th day of December at " + AT + " starting on " + ON, yearly.ToString());
			}
		}

		[Fact]
		public void MonitorTriggersNameTheMonitorOrElseTheTemplate()
		{
			// The text looks up a monitor caption by MonitoredObjectId first. With no id it uses
			// the caption of the template named by MonitorTemplateTypeId.
			MonitorExtensions.SetMonitors(new[] { new MonitorTemplateData { TypeId = "T.Latency", Caption = "Latency" } },
				new[] { new MonitorData { Id = "M1", Caption = "Disk 1" } });

			Assert.Equal("Disk 1 >= Warning", new MonitorTriggerData
			{
				MonitoredObjectId = "M1", TriggerStateOperator = ComparisonOperator.GreaterThanOrEqual, MonitorThreshold = MonitorState.Warning
			}.ToString());
			Assert.Equal("Latency = Critical", new MonitorTriggerData
			{
				MonitorTemplateTypeId = "T.Latency", MonitorThreshold = MonitorState.Critical
			}.ToString());
			// An id with no registered monitor prints as it is, NotEqual prints as "<>", and the
			// unset threshold prints as OK.
			Assert.Equal("M9 <> OK", new MonitorTriggerData { MonitoredObjectId = "M9", TriggerStateOperator = ComparisonOperator.NotEqual }.ToString());
		}

		[Fact]
		public void MessageTriggersJoinTheirFiltersWithTheConnective()
		{
			LogFilterExpression level = new LogFilterExpression { FieldName = "Level", Operator = ComparisonOperator.Equal, Value = "Error" };
			LogFilterExpression source = new LogFilterExpression { FieldName = "Source", Operator = ComparisonOperator.NotEqual, Value = "srv1" };

			// A null filter array and an empty one both give an empty string. One filter prints no
			// connective, and two are joined by the connective in upper case.
			Assert.Equal("", new MessageTriggerData().ToString());
			Assert.Equal("", new MessageTriggerData { MessageFilters = new LogFilterExpression[0] }.ToString());
			Assert.Equal("Log messages matching [Level = Error] posted", new MessageTriggerData { MessageFilters = new[] { level }, Connective = FilterConnective.Or }.ToString());
			Assert.Equal("Log messages matching [Level = Error] AND [Source <> srv1] posted",
				new MessageTriggerData { MessageFilters = new[] { level, source }, Connective = FilterConnective.And }.ToString());
		}

		[Fact]
		public void ScriptActionsMentionParametersAndTriggerStates()
		{
			Assert.Equal("Run a.cmd on server S1", new ScriptActionData { FileName = "a.cmd", ServerId = "S1" }.ToString());
			// An empty ScriptParams counts as no parameters, so only the "with TriggerStates"
			// suffix appears; with "-x" the two clauses are joined by "and".
			Assert.Equal("Run a.cmd on server S1 with TriggerStates",
				new ScriptActionData { FileName = "a.cmd", ServerId = "S1", ScriptParams = "", AppendTriggerStates = true }.ToString());
			Assert.Equal("Run a.cmd on server S1 with parameters \"-x\"", new ScriptActionData { FileName = "a.cmd", ServerId = "S1", ScriptParams = "-x" }.ToString());
			Assert.Equal("Run a.cmd on server S1 with parameters \"-x\" and TriggerStates",
				new ScriptActionData { FileName = "a.cmd", ServerId = "S1", ScriptParams = "-x", AppendTriggerStates = true }.ToString());
		}

		[Fact]
		public void MessageAndEmailActions()
		{
			// The unset field prints as "Unknown"; HighPriority picks "alert" over "message".
			Assert.Equal("Post a Unknown alert: disk full", new MessageActionData { HighPriority = true, Message = "disk full" }.ToString());
			Assert.Equal("Post a Unknown message: disk full", new MessageActionData { Message = "disk full" }.ToString());
			// The line break in CustomMessage becomes a single space, and a null message prints as
			// empty quotes.
			Assert.Equal("Send an email to ops with message \"a b\"", new EmailActionData { RecipientId = "ops", CustomMessage = "a" + Environment.NewLine + "b" }.ToString());
			Assert.Equal("Send an email to ops with message \"\"", new EmailActionData { RecipientId = "ops" }.ToString());
		}

		/// <summary>
		/// The last case casts an undefined value to MethodActionType and expects an empty string,
		/// so a method with no known text prints nothing.
		/// </summary>
		[Theory]
		[InlineData(MethodActionType.VirtualDiskRevert, "Revert vd1")]
		[InlineData(MethodActionType.VirtualDiskUpdate, "Update vd1")]
		[InlineData(MethodActionType.VirtualDiskGroupRevert, "Revert group vd1")]
		[InlineData(MethodActionType.VirtualDiskGroupUpdate, "Update group vd1")]
		[InlineData(MethodActionType.MonitorRescan, "Initiate space reclamation on vd1")]
		[InlineData(MethodActionType.ReplicationCheckpoint, "Send a replication checkpoint for vd1")]
		[InlineData((MethodActionType) 99, "")]
		public void MethodActionsNameTheirMethod(MethodActionType method, string text)
		{
			Assert.Equal(text, new MethodActionData { TargetId = "vd1", MethodType = method }.ToString());
		}

		[Fact]
		public void DataAndSettings()
		{
#pragma warning disable 612
			Assert.Equal("m1 [Unknown]", new MirrorData { Id = "m1" }.ToString());
#pragma warning restore 612
			Assert.Equal("ld1[Unknown][Unknown]", new LogicalDiskData { Caption = "ld1" }.ToString());
			// Only a null port prints as Any: the empty TargetPortId below prints as empty,
			// leaving "Any -> ".
			Assert.Equal("p1 -> Any", new ScsiPortNexusData { InitiatorPortId = "p1" }.ToString());
			Assert.Equal("Any -> ", new ScsiPortNexusData { TargetPortId = "" }.ToString());
			Assert.Equal("Local db", new RecordingEndpointProperties { Alias = "db" }.ToString());
			Assert.Equal("s1, Not running", new RecordingSessionPropertiesData { Alias = "s1" }.ToString());
			Assert.Equal("s1, Running", new RecordingSessionPropertiesData { Alias = "s1", Running = true }.ToString());
			// Settings join their fields with ", " in this order, and the bool prints as True.
			Assert.Equal("mail.local, ops@x, admin, 25, True",
				new SmtpServerSettings { SmtpServer = "mail.local", EmailAddress = "ops@x", Username = "admin", TcpPort = 25, UseSSL = true }.ToString());
			Assert.Equal("log1, 514", new SyslogServerSettings { SyslogServer = "log1", UdpPort = 514 }.ToString());
		}
	}
}
