// Stand-in for System.Activities.Tracking (WF4), which Mono lacks: participants added as workflow extensions are
// told of faults (FaultPropagationRecord) that their profile asks for; no other records are made.
using System.Collections.ObjectModel;

namespace System.Activities.Tracking
{
    public abstract class TrackingParticipant
    {
        protected TrackingParticipant() { }

        public virtual TrackingProfile TrackingProfile { get; set; }

        protected internal abstract void Track(TrackingRecord record, TimeSpan timeout);
    }

    public class TrackingProfile
    {
        public Collection<TrackingQuery> Queries { get; } = new Collection<TrackingQuery>();
    }

    public abstract class TrackingQuery
    {
        protected TrackingQuery() { }
    }

    public sealed class FaultPropagationQuery : TrackingQuery
    {
        public string FaultSourceActivityName { get; set; } = "*";

        public string FaultHandlerActivityName { get; set; } = "*";
    }

    public abstract class TrackingRecord
    {
        internal TrackingRecord() { }
    }

    public sealed class FaultPropagationRecord : TrackingRecord
    {
        internal FaultPropagationRecord(ActivityInfo faultSource) { FaultSource = faultSource; }

        public ActivityInfo FaultSource { get; }

        // The activity that handles the fault; always null, as no activity here catches one.
        public ActivityInfo FaultHandler { get { return null; } }
    }

    public sealed class ActivityInfo
    {
        internal ActivityInfo(Activity activity)
        {
            Name = activity.DisplayName;
            TypeName = activity.GetType().FullName;
        }

        public string Name { get; }

        public string TypeName { get; }
    }
}
