/*
 * Starts due workflow schedules and keeps their next run times up to date. Execute first gives a
 * NextRunDatetime to active schedules that have none, then loads active schedules that are past
 * due. For each one that has no linked workflow instance, it creates a pending instance, copies
 * the schedule's arguments onto it and advances the schedule. Schedules that still have an
 * instance are recorded in the comma-separated StateObject. That list carries over between
 * executions, so the delay warning is logged once per schedule. All changes are committed by the
 * final SaveChanges.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using WellaNor.DWE.Common;
using WellaNor.Repository;
using WellaNor.Repository.RepositoryModel;
using WellaNor.Repository.Tracking;

namespace WellaNor.DWE.Activities
{
    /// <summary>
    /// The Schedule Workflows activity starts the configured workflow schedules that are due.
    /// </summary>
    [CdkVisible(false)]
    public sealed class ScheduleWorkflows : CodeActivity
    {
        /// <summary>
        /// Comma-separated schedule Ids, each formatted with the invariant culture, for schedules
        /// whose start was delayed because they already had an instance; it is read at the start
        /// and written back at the end.
        /// </summary>
        public InOutArgument<string> StateObject { get; set; }

        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        protected override void Execute(CodeActivityContext context)
        {
            try
            {
                Logs.WriteTrace("Orchestrator ScheduleWorkflows: Execute");

                List<string> delayedScheduledWorklfows;
                
                // An empty or null state means no schedules are currently delayed.
                if (!String.IsNullOrEmpty(context.GetValue(StateObject)))
                {
                    delayedScheduledWorklfows = context.GetValue(StateObject).Split(',').ToList();
                }
                else
                {
                    delayedScheduledWorklfows = new List<string>();
                }
                
                var repository = ModelContextFactory.CreateModelContext<RepositoryModelEntities>();

                // Active schedules that have never been given a next run time are first
                // initialized so that the due query below can compare them.
                var notRunning = from i in repository.WorkflowSchedules
                                 where i.NextRunDatetime == null && i.IsActive == true
                                 select i;

                foreach (var schedule in notRunning)
                {
                    SetNextRunDatetime(schedule);
                    repository.UpdateObject(schedule);
                }
                
                // Changes are saved only when at least one schedule was initialized.
                if (notRunning.Count() > 0)
                {
                    repository.SaveChanges();
                }

                // Expand loads the definition, instance and arguments with each schedule, because
                // the loop reads all three.
                var scheduledWF = repository.WorkflowSchedules.Expand(i => i.WorkflowDefinition).Expand(i => i.WorkflowInstance).Expand(i => i.WorkflowScheduleArguments).Where(i => i.NextRunDatetime < DateTime.UtcNow && i.IsActive == true);

                foreach (var schedule in scheduledWF)
                {
                    // A schedule that is still linked to an instance is not started again while
                    // that link remains; it goes to the else branch.
                    if (schedule.WorkflowInstance == null)
                    {
                        Logs.WriteDebugFormatted("Scheduling workflow. Schedule Name: {0} Workflow Name: {1}", schedule.Name, schedule.WorkflowDefinition.Name);
                        string triggeringUser = schedule.TriggeringUser;
                        if (string.IsNullOrEmpty(triggeringUser))
                        {
                            // Without a stored triggering user, the instance is attributed to this
                            // DEM instance name.
                            triggeringUser = "DEM: " + DEMSettings.InstanceName();
                        }

                        WorkflowInstance workflowInstance = new WorkflowInstance()
                        {
                            ExecutionState = (short)WorkflowExecutionState.Pending,
                            TriggeringUser = triggeringUser,
                            CreatedDatetime = DateTime.UtcNow
                        };

                        repository.AddToWorkflowInstances(workflowInstance);
                        repository.SetLink(workflowInstance, wfi => wfi.WorkflowDefinition, schedule.WorkflowDefinition);
                        // Linking the new instance to the schedule makes later executions take the
                        // delay branch for this schedule while the link remains.
                        repository.SetLink(schedule, swf => swf.WorkflowInstance, workflowInstance);
                        foreach (WorkflowScheduleArgument argument in schedule.WorkflowScheduleArguments)
                        {
                            WorkflowInstanceArgument wfa = new WorkflowInstanceArgument() { Name = argument.Name, Value = argument.Value };
                            repository.AddToWorkflowInstanceArguments(wfa);
                            // The argument is added both to the instance's in-memory collection
                            // and as a context link, so the context tracks the relationship when
                            // changes are saved.
                            workflowInstance.WorkflowInstanceArguments.Add(wfa);
                            repository.AddLink(workflowInstance, i => i.WorkflowInstanceArguments, wfa);
                        }

                        // LastRunDatetime is set before SetNextRunDatetime, because the interval
                        // and daily calculations read it.
                        schedule.LastRunDatetime = DateTime.UtcNow;
                        SetNextRunDatetime(schedule);
                        repository.UpdateObject(schedule);
                        // A schedule that starts after a delay leaves the delayed list, so the
                        // warning can be logged again if it is delayed later.
                        if (delayedScheduledWorklfows.Contains(schedule.Id.ToString(CultureInfo.InvariantCulture)))
                        {
                            delayedScheduledWorklfows.Remove(schedule.Id.ToString(CultureInfo.InvariantCulture));
                        }
                    }
                    else
                    {
                        // A schedule is added to the list only once, so the warning appears on the
                        // first delayed pass and not on every execution.
                        if (!delayedScheduledWorklfows.Contains(schedule.Id.ToString(CultureInfo.InvariantCulture)))
                        {
                            Logs.WriteWarningFormatted("Scheduled workflow already running, delaying startup of the workflow. Scheduled Name: {0} Workflow Name: {1}", schedule.Name, schedule.WorkflowDefinition.Name);
                            delayedScheduledWorklfows.Add(schedule.Id.ToString(CultureInfo.InvariantCulture));
                        }
                    }
                }

                // The delayed list must be written back here to carry it into the next execution.
                this.StateObject.Set(context, String.Join(",", delayedScheduledWorklfows));
                repository.SaveChanges();

                Logs.WriteTrace("Orchestrator ScheduleWorkflows: Completed");
            }
            catch (Exception ex)
            {
                // Any failure, including a failure of either save, is passed to the shared handler
                // rather than rethrown from here.
                ErrorHandling.HandleUnexpectedException(Resources.ErrorOnOrchestratorScheduleWorkflows, ex);
            }
        }

        /// <summary>
        /// Computes NextRunDatetime in UTC from whichever settings are present. Interval minutes
        /// are checked first, then TimeOfDay, which is in seconds after midnight. DayOfWeek uses
        /// the DayOfWeek enum numbering, where Sunday is 0.
        /// </summary>
        private static void SetNextRunDatetime(WorkflowSchedule scheduledWF)
        {
            DateTime currentTime = DateTime.UtcNow;

            if (scheduledWF.StartDatetime != null)
            {
                // The first run of a schedule with a start time happens exactly at StartDatetime.
                if (scheduledWF.LastRunDatetime == null)
                {
                    scheduledWF.NextRunDatetime = scheduledWF.StartDatetime;
                    return;
                }
                else
                {
                    // If the start time is still in the future after a run, NextRunDatetime is
                    // left as it was.
                    if (scheduledWF.StartDatetime > DateTime.UtcNow)
                    {
                        return;
                    }
                }
            }

            if (scheduledWF.IntervalMinutes != null)
            {
                if (scheduledWF.IntervalMinutes > 0)
                {
                    TimeSpan intervalMinutes = new TimeSpan(0, (int)scheduledWF.IntervalMinutes, 0);
                    if (scheduledWF.NextRunDatetime == null)
                    {
                        scheduledWF.NextRunDatetime = currentTime;
                    }
                    else
                    {
                        // Example: next 10:00, interval 15, now 10:40. 10:15 is past, so last run
                        // 10:39 plus 15 gives 10:54.
                        scheduledWF.NextRunDatetime = scheduledWF.NextRunDatetime + intervalMinutes;
                        if (scheduledWF.NextRunDatetime < currentTime)
                        {
                            scheduledWF.NextRunDatetime = scheduledWF.LastRunDatetime + intervalMinutes;
                        }
                    }

                    // If the result is still in the past, the next run becomes now plus one
                    // interval.
                    if (scheduledWF.NextRunDatetime < currentTime)
                    {
                        scheduledWF.NextRunDatetime = (currentTime + intervalMinutes);
                    }
                }
            }
            else if (scheduledWF.TimeOfDay != null)
            {
                int currentDayOfWeek, daysToAdd;
                DateTime nextRunDatetime;

                // Monthly rule: run on the Nth occurrence of a weekday in the month.
                if ((int?)scheduledWF.DayOfWeek != null && 
                    (int?)scheduledWF.OccurrenceOfMonth != null)
                {
                    currentDayOfWeek = Convert.ToInt32(new DateTime(currentTime.Year, currentTime.Month, 1).DayOfWeek, CultureInfo.InvariantCulture);
                    daysToAdd = scheduledWF.DayOfWeek.Value - currentDayOfWeek;
                    if (daysToAdd < 0)
                    {
                        daysToAdd = daysToAdd + 7;
                    }
                    // Example: the month starts on Wednesday (3) and the target is Monday (1). 1 -
                    // 3 = -2, which becomes 5. For the second occurrence, 7 + 5 = 12 days, so the
                    // run falls on the 13th.
                    daysToAdd = ((scheduledWF.OccurrenceOfMonth.Value - 1) * 7) + daysToAdd;
                    nextRunDatetime = new DateTime(currentTime.Year, currentTime.Month, 1, 0, 0, 0).AddDays(daysToAdd).AddSeconds(scheduledWF.TimeOfDay.Value);


                    // If this month's occurrence has already passed, the same calculation is
                    // repeated from the first day of next month.
                    if (nextRunDatetime < currentTime)
                    {
                        DateTime nextMonth = new DateTime(currentTime.Year, currentTime.Month, 1).AddMonths(1);
                        currentDayOfWeek = Convert.ToInt32(nextMonth.DayOfWeek, CultureInfo.InvariantCulture);
                        daysToAdd = scheduledWF.DayOfWeek.Value - currentDayOfWeek;
                        if (daysToAdd < 0)
                        {
                            daysToAdd = daysToAdd + 7;
                        }
                        daysToAdd = ((scheduledWF.OccurrenceOfMonth.Value - 1) * 7) + daysToAdd;
                        nextRunDatetime = new DateTime(currentTime.Year, currentTime.Month, 1, 0, 0, 0).AddMonths(1).AddDays(daysToAdd).AddSeconds(scheduledWF.TimeOfDay.Value);
                    }

                    scheduledWF.NextRunDatetime = nextRunDatetime;
                }
                else if ((int?)scheduledWF.DayOfWeek != null)
                {
                    // Weekly rule. Example: today is Friday (5) and the target is Tuesday (2). 2 -
                    // 5 = -3, which becomes 4 days ahead.
                    daysToAdd = (scheduledWF.DayOfWeek.Value - Convert.ToInt16(currentTime.DayOfWeek, CultureInfo.InvariantCulture));
                    if (daysToAdd < 0)
                    {
                        daysToAdd = daysToAdd + 7;
                    }
                    nextRunDatetime = new DateTime(currentTime.Year, currentTime.Month, currentTime.Day, 0, 0, 0).AddDays(daysToAdd).AddSeconds(scheduledWF.TimeOfDay.Value);

                    // Same weekday but the time has already passed today, so the run moves one
                    // week later.
                    if (nextRunDatetime < currentTime)
                    {
                        scheduledWF.NextRunDatetime = nextRunDatetime.AddDays(7);
                    }
                    else
                    {
                        scheduledWF.NextRunDatetime = nextRunDatetime;
                    }
                }
                else
                {
                    // Daily rule: the first run is today at TimeOfDay, or tomorrow if that time
                    // has passed.
                    if (scheduledWF.LastRunDatetime == null)
                    {
                        nextRunDatetime = currentTime.Date.AddSeconds(scheduledWF.TimeOfDay.Value);
                        if (nextRunDatetime < DateTime.UtcNow)
                        {
                            nextRunDatetime = nextRunDatetime.AddDays(1);
                        }

                        scheduledWF.NextRunDatetime = nextRunDatetime;
                    }
                    else
                    {
                        DateTime lastRun = (DateTime)scheduledWF.LastRunDatetime;

                        // After a run, the next run is the day after the last run at TimeOfDay,
                        // whatever the current time is.
                        scheduledWF.NextRunDatetime = new DateTime(lastRun.Year, lastRun.Month, lastRun.Day, 0, 0, 0).AddSeconds(scheduledWF.TimeOfDay.Value).AddDays(1);
                    }
                }
            }
            else
            {
                // With neither an interval nor a time of day, the schedule has no next run and is
                // picked up again by the initialization query in Execute.
                scheduledWF.NextRunDatetime = null;
            }
        }
    }
}
