/*
 * Builds an XML schedule configuration for one workflow, writes it to a new temporary file and
 * outputs that file's path. Slot 0 always holds a one-time run Delay seconds from now. Unless
 * OnceScheduleOnly is set, slots 1 to 4 add recurring, daily, weekly and monthly entries derived
 * from the current UTC time. The monthly entry's occurrence number comes from
 * GetCurrentDayAppearanceNumber.
 */
using System;
using System.Activities;
using System.Activities.Statements;
using System.ComponentModel;
using System.IO;
using WellaNor.Tools.Common;
using System.Xml.Serialization;
using System.Globalization;

namespace WellaNor.Cit.Activities
{

	public sealed class GenerateScheduleConfigTests : CodeActivity
	{
		[RequiredArgument]
		public InArgument<int> Delay { get; set; }

		[RequiredArgument]
		public InArgument<int> RecurringMinutes { get; set; }

		[RequiredArgument]
		public InArgument<string> WorkflowName { get; set; }

		[DefaultValue(false)]
		public InArgument<bool> OnceScheduleOnly { get; set; }

		[RequiredArgument]
		public OutArgument<string> ConfigFilePath { get; set; }

		protected override void Execute(CodeActivityContext context)
		{
			// GetTempFileName creates an empty file and returns its path; the writer below
			// overwrites it, and nothing here deletes it.
			var configFilePath = Path.GetTempFileName();
			var delay = Delay.Get(context);
			var workflowName = WorkflowName.Get(context);
			var recurringMinutes = RecurringMinutes.Get(context);
			var scheduleConfig = new scheduleConfig() { version = "1.0" };
			// The one-time entry is built before the branch because both array sizes use it; it
			// goes into slot 0 after the branch.
			scheduleConfigScheduleWorkflow onetimeSchedule = new scheduleConfigScheduleWorkflow()
			{
				workflow = workflowName,
				Item = new scheduleConfigScheduleWorkflowOnceSchedule() { dateTime = DateTime.UtcNow.AddSeconds(delay) }
			};
			// Array length decides how many entries are serialized: one entry here, five in the
			// else branch.
			if (OnceScheduleOnly.Get(context))
			{
				scheduleConfig.scheduleWorkflow = new scheduleConfigScheduleWorkflow[1];
			}
			else
			{
				scheduleConfig.scheduleWorkflow = new scheduleConfigScheduleWorkflow[5];

				// The interval is a DateTime at today's UTC midnight plus RecurringMinutes, so its
				// time of day carries the interval. For example, 15 minutes gives 00:15 today.
				scheduleConfigScheduleWorkflow recurringSchedule = new scheduleConfigScheduleWorkflow
				{
					workflow = workflowName,
					Item = new scheduleConfigScheduleWorkflowRecurringSchedule
					{
						interval = DateTime.UtcNow.Subtract(DateTime.UtcNow.TimeOfDay)
							.AddMinutes(recurringMinutes),
					}
				};
				scheduleConfig.scheduleWorkflow[1] = recurringSchedule;

				// The daily entry's time of day is Delay seconds from now.
				scheduleConfigScheduleWorkflow dailySchedule = new scheduleConfigScheduleWorkflow()
				{
					workflow = workflowName,
					Item = new scheduleConfigScheduleWorkflowDailySchedule() { timeOfDay = DateTime.UtcNow.AddSeconds(delay) }
				};
				scheduleConfig.scheduleWorkflow[2] = dailySchedule;

				// The weekly entry repeats on today's UTC weekday at the time Delay seconds from
				// now.
				scheduleConfigScheduleWorkflow weeklySchedule = new scheduleConfigScheduleWorkflow()
				{
					workflow = workflowName,
					Item = new scheduleConfigScheduleWorkflowWeeklySchedule()
					{
						timeOfDay = DateTime.UtcNow.AddSeconds(delay),
						dayOfWeek = DateTime.UtcNow.DayOfWeek
					}
				};
				scheduleConfig.scheduleWorkflow[3] = weeklySchedule;

				// The monthly entry targets today's weekday and its occurrence number within the
				// month, written as an invariant-culture string.
				scheduleConfigScheduleWorkflow monthlySchedule = new scheduleConfigScheduleWorkflow()
				{
					workflow = workflowName,
					Item = new scheduleConfigScheduleWorkflowMonthlySchedule()
					{
						timeOfDay = DateTime.UtcNow.AddSeconds(30),
						dayOfWeek = DateTime.UtcNow.DayOfWeek,
						occurrenceOfMonth = GetCurrentDayAppearanceNumber().ToString(CultureInfo.InvariantCulture)
					}
				};
				scheduleConfig.scheduleWorkflow[4] = monthlySchedule;
			}
			scheduleConfig.scheduleWorkflow[0] = onetimeSchedule;

			// The using block disposes the writer, which flushes the XML to disk before the path
			// is output.
			using (TextWriter writer = new StreamWriter(configFilePath))
			{
				XmlSerializer serializer = new XmlSerializer(typeof(scheduleConfig));
				serializer.Serialize(writer, scheduleConfig);
			}
			ConfigFilePath.Set(context, configFilePath);
		}

		/// <summary>
		/// Estimates which occurrence of today's weekday in the current month today is. It starts
		/// from the day of the month divided by 7, truncated, plus one, and subtracts one when the
		/// day is a multiple of 7 and either today's weekday falls before the first day's weekday
		/// or the month began on a Sunday. For example, on the 14th with the 1st a Monday and today
		/// a Sunday, 14 / 7 + 1 gives 3, weekRange is 0 - 1 = -1, and 14 % 7 is 0, so the result is
		/// 2.
		/// </summary>
		private static int GetCurrentDayAppearanceNumber()
		{
			var now = DateTime.UtcNow;
			var firstDayOfMonth = new DateTime(now.Year, now.Month, 1);
			// For example, day 10 gives Truncate(1.43) + 1 = 2, and day 7 gives 2 before any
			// correction.
			var numberOfDayAppearanceInMonth = (int)Math.Truncate(now.Day / 7.0) + 1;
			// DayOfWeek counts from Sunday as 0 to Saturday as 6, so a negative value means
			// today's weekday comes earlier in the week than the weekday of the 1st.
			var weekRange = ((int)DateTime.UtcNow.DayOfWeek) - ((int)firstDayOfMonth.DayOfWeek);
			if (weekRange < 0)
			// when the day of the week of today is in previous week in term of the month
			{
				if (now.Day % 7 == 0)
				// when current day (of the month) is divideable by 7
				{
					numberOfDayAppearanceInMonth--;
				}
			}
			else if (firstDayOfMonth.DayOfWeek == DayOfWeek.Sunday)
			// when current Week is first in the current month
			{
				// When the 1st is a Sunday the difference is never negative, so days 7, 14, 21 and
				// 28 are corrected here instead of in the branch above.
				if (now.Day % 7 == 0)
				{
					numberOfDayAppearanceInMonth--;
				}
			}
			return numberOfDayAppearanceInMonth;
		}
	}
}
