using System;
using System.Activities;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using WellaNor.Cit.Activities;
using WellaNor.Tools.Common;
using Xunit;

public class GenerateScheduleConfigTestsTests
{
    private static scheduleConfig Generate(bool onceOnly)
    {
        var path = (string)WorkflowInvoker.Invoke(new GenerateScheduleConfigTests(), new Dictionary<string, object>
            { { "Delay", 60 }, { "RecurringMinutes", 5 }, { "WorkflowName", "CitWorkflow" }, { "OnceScheduleOnly", onceOnly } })["ConfigFilePath"];
        try
        {
            using (var reader = File.OpenText(path))
            {
                return (scheduleConfig)new XmlSerializer(typeof(scheduleConfig)).Deserialize(reader);
            }
        }
        finally
        {
            // The generated file is removed even when deserializing it fails.
            File.Delete(path);
        }
    }

    [Fact]
    public void WritesTheOnceScheduleFirstThenRecurringDailyWeeklyAndMonthly()
    {
        var config = Generate(false);

        Assert.Equal("1.0", config.version);
        Assert.All(config.scheduleWorkflow, w => Assert.Equal("CitWorkflow", w.workflow));
        Assert.Equal(new[] { typeof(scheduleConfigScheduleWorkflowOnceSchedule), typeof(scheduleConfigScheduleWorkflowRecurringSchedule),
            typeof(scheduleConfigScheduleWorkflowDailySchedule), typeof(scheduleConfigScheduleWorkflowWeeklySchedule),
            typeof(scheduleConfigScheduleWorkflowMonthlySchedule) }, config.scheduleWorkflow.Select(w => w.Item.GetType()));
        // 5 recurring minutes gives an interval of 300 s as a time of day, allowed 1 s either way.
        Assert.InRange(((scheduleConfigScheduleWorkflowRecurringSchedule)config.scheduleWorkflow[1].Item).interval.TimeOfDay, TimeSpan.FromSeconds(299), TimeSpan.FromSeconds(301));
        var monthly = (scheduleConfigScheduleWorkflowMonthlySchedule)config.scheduleWorkflow[4].Item;
        Assert.Equal(DateTime.UtcNow.DayOfWeek, monthly.dayOfWeek);
        // The occurrence of the weekday within the month comes from today's UTC day: for day 15,
        // (15 − 1) / 7 + 1 = 3.
        Assert.Equal(((DateTime.UtcNow.Day - 1) / 7 + 1).ToString(), monthly.occurrenceOfMonth);
    }

    [Fact]
    public void OnceScheduleOnlyWritesTheDelayedOnceScheduleAlone()
    {
        // Taken before the call. With a Delay of 60 s, the once time must fall between 1 s before
        // and 10 s after it.
        var before = DateTime.UtcNow.AddSeconds(60);

        var once = (scheduleConfigScheduleWorkflowOnceSchedule)Assert.Single(Generate(true).scheduleWorkflow).Item;

        Assert.InRange(once.dateTime.ToUniversalTime(), before.AddSeconds(-1), before.AddSeconds(10));
    }
}
