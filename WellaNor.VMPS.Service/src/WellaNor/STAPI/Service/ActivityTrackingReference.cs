/*
 * Builds one workflow tracking point for an activity type. Callers then add, without duplicates,
 * the execution statuses that fire it and the workflow or activity data to extract with each
 * record. The location is kept in a field because statuses are added to it after it has been
 * attached to the track point.
 */
using System;
using System.Linq;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime.Tracking;

namespace WellaNor.STAPI.Service
{
    /// <summary>
    /// The one track point of an activity type, to which each tracking method of that activity adds
    /// its execution status and its extracts.
    /// </summary>
    public class ActivityTrackingReference
    {
        private readonly ActivityTrackingLocation location;

        public ActivityTrackingReference(string activityType)
        {
            // MatchDerivedTypes makes activities derived from activityType match as well.
            location = new ActivityTrackingLocation(activityType) { MatchDerivedTypes = true };
            ActivityTrackPoint = new ActivityTrackPoint();
            ActivityTrackPoint.MatchingLocations.Add(location);
        }

        public ActivityTrackPoint ActivityTrackPoint { get; private set; }

        public void AddActivityExecutionStatus(ActivityExecutionStatus status)
        {
            if (!location.ExecutionStatusEvents.Contains(status))
            {
                location.ExecutionStatusEvents.Add(status);
            }
        }

        public void AddWorkflowExtract(string member)
        {
            // The check looks at both the extract kind and the member, so a workflow extract and
            // an activity extract of the same member can exist side by side.
            if (!ActivityTrackPoint.Extracts.Any(e => e is WorkflowDataTrackingExtract && e.Member == member))
            {
                ActivityTrackPoint.Extracts.Add(new WorkflowDataTrackingExtract(member));
            }
        }

        public void AddActivityExtract(string member)
        {
            if (!ActivityTrackPoint.Extracts.Any(e => e is ActivityDataTrackingExtract && e.Member == member))
            {
                ActivityTrackPoint.Extracts.Add(new ActivityDataTrackingExtract(member));
            }
        }
    }
}
