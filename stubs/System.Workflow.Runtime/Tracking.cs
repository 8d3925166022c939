// Stand-in for System.Workflow.Runtime (WF3): tracking services, profiles and records. The runtime asks each
// tracking service for a profile when it creates an instance and sends the matching records to its channel.
using System.Collections.Generic;
using System.Linq;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime.Hosting;

namespace System.Workflow.Runtime.Tracking
{
    public enum TrackingWorkflowEvent { Created, Completed, Idle, Suspended, Resumed, Persisted, Unloaded, Loaded, Exception, Terminated, Aborted, Changed, Started }

    public abstract class TrackingService : WorkflowRuntimeService
    {
        protected internal abstract TrackingChannel GetTrackingChannel(TrackingParameters parameters);
        protected internal abstract bool TryGetProfile(Type workflowType, out TrackingProfile profile);
    }

    public abstract class TrackingChannel
    {
        protected internal abstract void Send(TrackingRecord record);
        protected internal abstract void InstanceCompletedOrTerminated();
    }

    public interface IProfileNotification { }
    public sealed class ProfileUpdatedEventArgs : EventArgs { }
    public sealed class ProfileRemovedEventArgs : EventArgs { }

    /// <summary>
    /// This stub carries only the workflow type and has an internal constructor. The WF3
    /// TrackingParameters also carries the instance id, root activity, call path and caller and
    /// context ids, and has a public constructor.
    /// </summary>
    public sealed class TrackingParameters
    {
        internal TrackingParameters(Type workflowType) { WorkflowType = workflowType; }
        public Type WorkflowType { get; private set; }
    }

    public class TrackingAnnotationCollection : List<string> { }
    public class WorkflowTrackPointCollection : List<WorkflowTrackPoint> { }
    public class ActivityTrackPointCollection : List<ActivityTrackPoint> { }
    public class ActivityTrackingLocationCollection : List<ActivityTrackingLocation> { }
    public class ExtractCollection : List<TrackingExtract> { }

    public class TrackingProfile
    {
        readonly WorkflowTrackPointCollection workflowTrackPoints = new WorkflowTrackPointCollection();
        readonly ActivityTrackPointCollection activityTrackPoints = new ActivityTrackPointCollection();
        public WorkflowTrackPointCollection WorkflowTrackPoints { get { return workflowTrackPoints; } }
        public ActivityTrackPointCollection ActivityTrackPoints { get { return activityTrackPoints; } }
        public Version Version { get; set; }
    }

    public sealed class WorkflowTrackPoint
    {
        readonly TrackingAnnotationCollection annotations = new TrackingAnnotationCollection();
        public WorkflowTrackingLocation MatchingLocation { get; set; }
        public TrackingAnnotationCollection Annotations { get { return annotations; } }
    }

    public sealed class WorkflowTrackingLocation
    {
        readonly List<TrackingWorkflowEvent> events = new List<TrackingWorkflowEvent>();
        public IList<TrackingWorkflowEvent> Events { get { return events; } }
    }

    public sealed class ActivityTrackPoint
    {
        readonly ActivityTrackingLocationCollection matchingLocations = new ActivityTrackingLocationCollection();
        readonly TrackingAnnotationCollection annotations = new TrackingAnnotationCollection();
        readonly ExtractCollection extracts = new ExtractCollection();
        public ActivityTrackingLocationCollection MatchingLocations { get { return matchingLocations; } }
        public TrackingAnnotationCollection Annotations { get { return annotations; } }
        public ExtractCollection Extracts { get { return extracts; } }
    }

    // Matches an activity in one of the listed statuses by its type's name or full name.
    public sealed class ActivityTrackingLocation
    {
        readonly List<ActivityExecutionStatus> executionStatusEvents = new List<ActivityExecutionStatus>();

        public ActivityTrackingLocation(string activityTypeName) { ActivityTypeName = activityTypeName; }

        public string ActivityTypeName { get; set; }
        public bool MatchDerivedTypes { get; set; }
        public IList<ActivityExecutionStatus> ExecutionStatusEvents { get { return executionStatusEvents; } }

        internal bool Matches(Activity activity)
        {
            if (!executionStatusEvents.Contains(activity.ExecutionStatus)) return false;
            for (Type t = activity.GetType(); t != null; t = MatchDerivedTypes ? t.BaseType : null)
                if (t.Name == ActivityTypeName || t.FullName == ActivityTypeName) return true;
            return false;
        }
    }

    public abstract class TrackingExtract
    {
        public abstract string Member { get; set; }
    }

    public class ActivityDataTrackingExtract : TrackingExtract
    {
        public ActivityDataTrackingExtract(string member) { Member = member; }
        public override string Member { get; set; }
    }

    public class WorkflowDataTrackingExtract : TrackingExtract
    {
        public WorkflowDataTrackingExtract(string member) { Member = member; }
        public override string Member { get; set; }
    }

    /// <summary>
    /// Records in this stub carry no event time, event order or annotations, which every WF3
    /// TrackingRecord has.
    /// </summary>
    public abstract class TrackingRecord { }

    public class WorkflowTrackingRecord : TrackingRecord
    {
        public TrackingWorkflowEvent TrackingWorkflowEvent { get; set; }
    }

    public class ActivityTrackingRecord : TrackingRecord
    {
        readonly List<TrackingDataItem> body = new List<TrackingDataItem>();
        public Type ActivityType { get; set; }
        public ActivityExecutionStatus ExecutionStatus { get; set; }
        public IList<TrackingDataItem> Body { get { return body; } }
    }

    public class TrackingDataItem
    {
        public string FieldName { get; set; }
        public object Data { get; set; }
    }
}
