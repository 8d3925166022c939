// Stand-in for System.Workflow.ComponentModel (WF3): the activity tree, its execution contexts and the
// composite base that runs children and handles faults, as the workflow code built on it calls them.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace System.Workflow.ComponentModel
{
    public enum ActivityExecutionStatus { Initialized, Executing, Canceling, Closed, Compensating, Faulting }

    public interface IActivityEventListener<T> where T : EventArgs
    {
        void OnEvent(object sender, T e);
    }

    public class QueueEventArgs : EventArgs
    {
        internal QueueEventArgs(IComparable queueName) { QueueName = queueName; }
        public IComparable QueueName { get; private set; }
    }

    public sealed class ActivityExecutionStatusChangedEventArgs : EventArgs
    {
        internal ActivityExecutionStatusChangedEventArgs(Activity activity)
        {
            Activity = activity;
            ExecutionStatus = activity.ExecutionStatus;
        }
        public ActivityExecutionStatus ExecutionStatus { get; private set; }
        public Activity Activity { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PersistOnCloseAttribute : Attribute { }

    public abstract class ActivityCondition : DependencyObject
    {
        protected ActivityCondition() { }
        public abstract bool Evaluate(Activity activity, IServiceProvider provider);
    }

    public sealed class WorkflowChanges
    {
        // Holds a workflow's DynamicUpdateCondition; changing a running workflow is not part of the stand-in.
        public static readonly DependencyProperty ConditionProperty = DependencyProperty.Register("Condition", typeof(ActivityCondition), typeof(WorkflowChanges));
    }

    public class WorkflowTerminatedException : Exception
    {
        public WorkflowTerminatedException(string message) : base(message) { }
    }

    public sealed class ActivityExecutionContext : IServiceProvider, IDisposable
    {
        readonly Activity activity;
        internal ActivityExecutionContext(Activity activity) { this.activity = activity; }

        public Activity Activity { get { return activity; } }
        public T GetService<T>() { return (T)GetService(typeof(T)); }
        public object GetService(Type serviceType) { return activity.Executor.GetService(serviceType); }
        public void ExecuteActivity(Activity activity) { activity.Executor.Execute(activity); }
        public void CancelActivity(Activity activity) { activity.Executor.Cancel(activity); }
        public void CloseActivity() { activity.Executor.Close(activity); }
        public void Dispose() { }
    }

    public class Activity : DependencyObject
    {
        public static readonly DependencyProperty ClosedEvent = DependencyProperty.Register("Closed", typeof(EventHandler<ActivityExecutionStatusChangedEventArgs>), typeof(Activity));

        string name;
        internal string declaredName;
        internal CompositeActivity parent;
        internal ActivityExecutionStatus status;
        internal WorkflowExecutor executor;
        internal IActivityEventListener<ActivityExecutionStatusChangedEventArgs> closeListener;
        internal Exception fault;
        internal int faultHandling; // 0: none yet, 1: own fault handlers running, 2: fault from them, pass it on

        public Activity() { Enabled = true; }
        public Activity(string name) : this() { Name = name; }

        public string Name
        {
            get { return name; }
            set { name = value; if (declaredName == null) declaredName = value; }
        }
        public string QualifiedName { get { return name; } }
        public string Description { get; set; }
        public bool Enabled { get; set; }
        public CompositeActivity Parent { get { return parent; } }
        public ActivityExecutionStatus ExecutionStatus { get { return status; } }
        protected Guid WorkflowInstanceId { get { return Root.executor == null ? Guid.Empty : Root.executor.InstanceId; } }

        public event EventHandler<ActivityExecutionStatusChangedEventArgs> Closed;

        internal Activity Root
        {
            get { Activity a = this; while (a.parent != null) a = a.parent; return a; }
        }

        internal WorkflowExecutor Executor
        {
            get
            {
                WorkflowExecutor e = Root.executor;
                if (e == null) throw new InvalidOperationException(string.Format("Activity '{0}' is not part of a running workflow.", name));
                return e;
            }
        }

        protected internal virtual void Initialize(IServiceProvider provider) { }
        protected internal virtual void OnActivityExecutionContextLoad(IServiceProvider provider) { }
        protected internal virtual ActivityExecutionStatus Execute(ActivityExecutionContext executionContext) { return ActivityExecutionStatus.Closed; }
        protected internal virtual ActivityExecutionStatus Cancel(ActivityExecutionContext executionContext) { return ActivityExecutionStatus.Closed; }
        protected internal virtual ActivityExecutionStatus HandleFault(ActivityExecutionContext executionContext, Exception exception) { return ActivityExecutionStatus.Closed; }
        protected virtual void OnClosed(IServiceProvider provider) { }

        internal void RaiseClosed(IServiceProvider provider)
        {
            OnClosed(provider);
            EventHandler<ActivityExecutionStatusChangedEventArgs> handler = Closed;
            if (handler != null) handler(this, new ActivityExecutionStatusChangedEventArgs(this));
        }

        protected internal void RaiseEvent(DependencyProperty dependencyEvent, object sender, EventArgs e)
        {
            EventHandler handler = (EventHandler)GetValueBase(dependencyEvent);
            if (handler != null) handler(sender, e);
        }

        // Only the Closed event is listened for: the listener is told once, when this activity next closes.
        public void RegisterForStatusChange(DependencyProperty dependencyProp, IActivityEventListener<ActivityExecutionStatusChangedEventArgs> activityStatusChangeListener)
        {
            if (dependencyProp != ClosedEvent) throw new NotSupportedException(dependencyProp.Name);
            // This keeps one listener and replaces any earlier one; WF3 keeps a list of listeners
            // and also supports the other status events.
            closeListener = activityStatusChangeListener;
        }

        public Activity GetActivityByName(string activityQualifiedName) { return GetActivityByName(activityQualifiedName, false); }

        public Activity GetActivityByName(string activityQualifiedName, bool withinThisActivityOnly)
        {
            if (name == activityQualifiedName) return this;
            Activity found = null;
            CompositeActivity composite = this as CompositeActivity;
            if (composite != null)
                foreach (Activity child in composite.Activities)
                    if ((found = child.GetActivityByName(activityQualifiedName, true)) != null) return found;
            Activity root = Root;
            return withinThisActivityOnly || root == this ? null : root.GetActivityByName(activityQualifiedName, true);
        }

        internal IEnumerable<Activity> Tree()
        {
            yield return this;
            CompositeActivity composite = this as CompositeActivity;
            if (composite != null)
                foreach (Activity child in composite.Activities)
                    foreach (Activity a in child.Tree()) yield return a;
        }
    }

    public class CompositeActivity : Activity
    {
        readonly ActivityCollection activities;

        public CompositeActivity() { activities = new ActivityCollection(this); }
        public CompositeActivity(string name) : base(name) { activities = new ActivityCollection(this); }

        public ActivityCollection Activities { get { return activities; } }
        protected internal bool CanModifyActivities { get; set; }

        // Fault handlers are the alternate flow: they run only for a fault, never in the normal order.
        public ReadOnlyCollection<Activity> EnabledActivities
        {
            // This stub leaves out only FaultHandlersActivity; WF3 leaves out every alternate flow
            // child, cancellation and compensation handlers included.
            get { return activities.Where(a => a.Enabled && !(a is FaultHandlersActivity)).ToList().AsReadOnly(); }
        }

        protected internal override void Initialize(IServiceProvider provider) { }
        protected internal override void OnActivityExecutionContextLoad(IServiceProvider provider) { }

        // Cancels whatever child still runs; the composite closes once the last one has closed.
        protected internal override ActivityExecutionStatus HandleFault(ActivityExecutionContext executionContext, Exception exception)
        {
            return CancelChildren(executionContext, ActivityExecutionStatus.Faulting);
        }

        protected internal override ActivityExecutionStatus Cancel(ActivityExecutionContext executionContext)
        {
            return CancelChildren(executionContext, ActivityExecutionStatus.Canceling);
        }

        internal ActivityExecutionStatus CancelChildren(ActivityExecutionContext context, ActivityExecutionStatus pending)
        {
            foreach (Activity child in activities)
                if (child.status == ActivityExecutionStatus.Executing) context.CancelActivity(child);
            return ChildRunning ? pending : ActivityExecutionStatus.Closed;
        }

        internal bool ChildRunning
        {
            get { return activities.Any(a => a.status != ActivityExecutionStatus.Closed && a.status != ActivityExecutionStatus.Initialized); }
        }

        // Runs a child and has this composite told when it closes.
        internal void Run(ActivityExecutionContext context, Activity child)
        {
            child.RegisterForStatusChange(ClosedEvent, (IActivityEventListener<ActivityExecutionStatusChangedEventArgs>)this);
            context.ExecuteActivity(child);
        }

        // Children in order, for the sequence-like composites: starts with the first enabled one.
        internal ActivityExecutionStatus RunFirst(ActivityExecutionContext context)
        {
            Activity first = EnabledActivities.FirstOrDefault();
            if (first == null) return ActivityExecutionStatus.Closed;
            Run(context, first);
            return ActivityExecutionStatus.Executing;
        }

        internal void RunNext(ActivityExecutionContext context, Activity closed)
        {
            if (CloseIfStopping(context)) return;
            ReadOnlyCollection<Activity> enabled = EnabledActivities;
            int next = enabled.IndexOf(closed) + 1;
            if (next > 0 && next < enabled.Count) Run(context, enabled[next]);
            else context.CloseActivity();
        }

        // A canceling or faulting composite closes when its last running child has closed.
        internal bool CloseIfStopping(ActivityExecutionContext context)
        {
            if (status == ActivityExecutionStatus.Executing) return false;
            if (!ChildRunning) context.CloseActivity();
            return true;
        }
    }

    public sealed class ActivityCollection : List<Activity>
    {
        readonly Activity owner;
        public ActivityCollection(Activity owner) { this.owner = owner; }

        /// <summary>
        /// Only Add and RemoveAt set or clear the parent here, and only when called through
        /// ActivityCollection itself; in WF3 every insertion or removal does.
        /// </summary>
        public new void Add(Activity item) { item.parent = (CompositeActivity)owner; base.Add(item); }
        public new void RemoveAt(int index) { this[index].parent = null; base.RemoveAt(index); }
        public new int Count { get { return base.Count; } }
        public new IEnumerator<Activity> GetEnumerator() { return base.GetEnumerator(); }
        public new Activity this[int index] { get { return base[index]; } }
    }
}
