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
        protected internal abstract TrackingProfile GetProfile(Type workflowType, Version profileVersionId);
        protected internal abstract TrackingProfile GetProfile(Guid workflowInstanceId);
        protected internal abstract bool TryReloadProfile(Type workflowType, Guid workflowInstanceId, out TrackingProfile profile);
    }

    public abstract class TrackingChannel
    {
        protected internal abstract void Send(TrackingRecord record);
        protected internal abstract void InstanceCompletedOrTerminated();
    }

    public interface IProfileNotification
    {
        event EventHandler<ProfileUpdatedEventArgs> ProfileUpdated;
        event EventHandler<ProfileRemovedEventArgs> ProfileRemoved;
    }

    public sealed class ProfileUpdatedEventArgs : EventArgs
    {
        public ProfileUpdatedEventArgs() { }
        public ProfileUpdatedEventArgs(Type workflowType, TrackingProfile profile) { WorkflowType = workflowType; TrackingProfile = profile; }
        public TrackingProfile TrackingProfile { get; set; }
        public Type WorkflowType { get; set; }
    }

    public sealed class ProfileRemovedEventArgs : EventArgs
    {
        public ProfileRemovedEventArgs() { }
        public ProfileRemovedEventArgs(Type workflowType) { WorkflowType = workflowType; }
        public Type WorkflowType { get; set; }
    }

    public sealed class TrackingParameters
    {
        public TrackingParameters(Guid instanceId, Type workflowType, Activity rootActivity, IList<string> callPath, Guid callerInstanceId, Guid contextGuid, Guid callerContextGuid, Guid callerParentContextGuid)
        {
            InstanceId = instanceId;
            WorkflowType = workflowType;
            RootActivity = rootActivity;
            CallPath = callPath;
            CallerInstanceId = callerInstanceId;
            ContextGuid = contextGuid;
            CallerContextGuid = callerContextGuid;
            CallerParentContextGuid = callerParentContextGuid;
        }
        public Guid InstanceId { get; private set; }
        public Type WorkflowType { get; private set; }
        public Activity RootActivity { get; private set; }
        public IList<string> CallPath { get; private set; }
        public Guid CallerInstanceId { get; private set; }
        public Guid ContextGuid { get; private set; }
        public Guid CallerContextGuid { get; private set; }
        public Guid CallerParentContextGuid { get; private set; }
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
        public WorkflowTrackingLocation() { }
        public WorkflowTrackingLocation(IList<TrackingWorkflowEvent> events) { this.events.AddRange(events); }
        public IList<TrackingWorkflowEvent> Events { get { return events; } }
    }

    public sealed class ActivityTrackPoint
    {
        readonly ActivityTrackingLocationCollection matchingLocations = new ActivityTrackingLocationCollection();
        readonly ActivityTrackingLocationCollection excludedLocations = new ActivityTrackingLocationCollection();
        readonly TrackingAnnotationCollection annotations = new TrackingAnnotationCollection();
        readonly ExtractCollection extracts = new ExtractCollection();
        public ActivityTrackingLocationCollection MatchingLocations { get { return matchingLocations; } }
        public ActivityTrackingLocationCollection ExcludedLocations { get { return excludedLocations; } }
        public TrackingAnnotationCollection Annotations { get { return annotations; } }
        public ExtractCollection Extracts { get { return extracts; } }
    }

    // Matches an activity in one of the listed statuses by its type, or by its type's name or full name.
    public sealed class ActivityTrackingLocation
    {
        readonly List<ActivityExecutionStatus> executionStatusEvents = new List<ActivityExecutionStatus>();

        public ActivityTrackingLocation() { }
        public ActivityTrackingLocation(string activityTypeName) { ActivityTypeName = activityTypeName; }
        public ActivityTrackingLocation(Type activityType) { ActivityType = activityType; }
        public ActivityTrackingLocation(string activityTypeName, IEnumerable<ActivityExecutionStatus> executionStatusEvents) : this(activityTypeName, false, executionStatusEvents) { }
        public ActivityTrackingLocation(Type activityType, IEnumerable<ActivityExecutionStatus> executionStatusEvents) : this(activityType, false, executionStatusEvents) { }
        public ActivityTrackingLocation(string activityTypeName, bool matchDerivedTypes, IEnumerable<ActivityExecutionStatus> executionStatusEvents)
        {
            ActivityTypeName = activityTypeName;
            MatchDerivedTypes = matchDerivedTypes;
            this.executionStatusEvents.AddRange(executionStatusEvents);
        }
        public ActivityTrackingLocation(Type activityType, bool matchDerivedTypes, IEnumerable<ActivityExecutionStatus> executionStatusEvents)
        {
            ActivityType = activityType;
            MatchDerivedTypes = matchDerivedTypes;
            this.executionStatusEvents.AddRange(executionStatusEvents);
        }

        public Type ActivityType { get; set; }
        public string ActivityTypeName { get; set; }
        public bool MatchDerivedTypes { get; set; }
        public IList<ActivityExecutionStatus> ExecutionStatusEvents { get { return executionStatusEvents; } }

        internal bool Matches(Activity activity)
        {
            if (!executionStatusEvents.Contains(activity.ExecutionStatus)) return false;
            for (Type t = activity.GetType(); t != null; t = MatchDerivedTypes ? t.BaseType : null)
                if (ActivityType != null ? t == ActivityType : t.Name == ActivityTypeName || t.FullName == ActivityTypeName) return true;
            return false;
        }
    }

    public abstract class TrackingExtract
    {
        public abstract string Member { get; set; }
        public abstract TrackingAnnotationCollection Annotations { get; }
    }

    public class ActivityDataTrackingExtract : TrackingExtract
    {
        readonly TrackingAnnotationCollection annotations = new TrackingAnnotationCollection();
        public ActivityDataTrackingExtract() { }
        public ActivityDataTrackingExtract(string member) { Member = member; }
        public override string Member { get; set; }
        public override TrackingAnnotationCollection Annotations { get { return annotations; } }
    }

    public class WorkflowDataTrackingExtract : TrackingExtract
    {
        readonly TrackingAnnotationCollection annotations = new TrackingAnnotationCollection();
        public WorkflowDataTrackingExtract() { }
        public WorkflowDataTrackingExtract(string member) { Member = member; }
        public override string Member { get; set; }
        public override TrackingAnnotationCollection Annotations { get { return annotations; } }
    }

    public abstract class TrackingRecord
    {
        public abstract DateTime EventDateTime { get; set; }
        public abstract int EventOrder { get; set; }
        public abstract EventArgs EventArgs { get; set; }
        public abstract TrackingAnnotationCollection Annotations { get; }
    }

    public class WorkflowTrackingRecord : TrackingRecord
    {
        readonly TrackingAnnotationCollection annotations = new TrackingAnnotationCollection();
        public WorkflowTrackingRecord() { }
        public WorkflowTrackingRecord(TrackingWorkflowEvent trackingWorkflowEvent, DateTime eventDateTime, int eventOrder, EventArgs eventArgs)
        {
            TrackingWorkflowEvent = trackingWorkflowEvent;
            EventDateTime = eventDateTime;
            EventOrder = eventOrder;
            EventArgs = eventArgs;
        }
        public TrackingWorkflowEvent TrackingWorkflowEvent { get; set; }
        public override DateTime EventDateTime { get; set; }
        public override int EventOrder { get; set; }
        public override EventArgs EventArgs { get; set; }
        public override TrackingAnnotationCollection Annotations { get { return annotations; } }
    }

    public class ActivityTrackingRecord : TrackingRecord
    {
        readonly TrackingAnnotationCollection annotations = new TrackingAnnotationCollection();
        readonly List<TrackingDataItem> body = new List<TrackingDataItem>();
        public ActivityTrackingRecord() { }
        public ActivityTrackingRecord(Type activityType, string qualifiedName, Guid contextGuid, Guid parentContextGuid, ActivityExecutionStatus executionStatus, DateTime eventDateTime, int eventOrder, EventArgs eventArgs)
        {
            ActivityType = activityType;
            QualifiedName = qualifiedName;
            ContextGuid = contextGuid;
            ParentContextGuid = parentContextGuid;
            ExecutionStatus = executionStatus;
            EventDateTime = eventDateTime;
            EventOrder = eventOrder;
            EventArgs = eventArgs;
        }
        public string QualifiedName { get; set; }
        public Guid ContextGuid { get; set; }
        public Guid ParentContextGuid { get; set; }
        public Type ActivityType { get; set; }
        public ActivityExecutionStatus ExecutionStatus { get; set; }
        public IList<TrackingDataItem> Body { get { return body; } }
        public override DateTime EventDateTime { get; set; }
        public override int EventOrder { get; set; }
        public override EventArgs EventArgs { get; set; }
        public override TrackingAnnotationCollection Annotations { get { return annotations; } }
    }

    public class TrackingDataItem
    {
        readonly TrackingAnnotationCollection annotations = new TrackingAnnotationCollection();
        public TrackingAnnotationCollection Annotations { get { return annotations; } }
        public string FieldName { get; set; }
        public object Data { get; set; }
    }
}
