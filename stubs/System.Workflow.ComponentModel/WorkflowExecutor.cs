// Stand-in for System.Workflow.ComponentModel (WF3): the per-instance scheduler that runs activity work items
// in order (execute, cancel, fault, close, listener calls) and moves faults up to the fault handlers.
using System.Collections.Generic;
using System.Linq;

namespace System.Workflow.ComponentModel
{
    internal sealed class WorkflowExecutor : IServiceProvider
    {
        readonly Queue<KeyValuePair<Activity, Action>> work = new Queue<KeyValuePair<Activity, Action>>();

        internal readonly Activity Root;
        internal readonly Guid InstanceId;
        internal IServiceProvider Host;            // the runtime: queuing service and runtime services
        internal Action Scheduled;                 // work was posted
        internal Action<Activity> StatusChanged;   // for tracking
        internal Action<Exception> Faulted;        // a fault nobody handled reached the root
        internal Action Completed;                 // the root closed
        internal Activity Current;                 // the activity whose work item runs now

        internal WorkflowExecutor(Activity root, Guid instanceId)
        {
            Root = root;
            InstanceId = instanceId;
            root.executor = this;
        }

        public object GetService(Type serviceType)
        {
            return Host == null ? null : Host.GetService(serviceType);
        }

        internal void Post(Activity activity, Action action)
        {
            lock (work) work.Enqueue(new KeyValuePair<Activity, Action>(activity, action));
            if (Scheduled != null) Scheduled();
        }

        internal bool HasWork { get { lock (work) return work.Count > 0; } }

        internal void Clear() { lock (work) work.Clear(); }

        // Runs one work item; an exception from activity code faults the activity it ran for.
        internal bool RunOne()
        {
            KeyValuePair<Activity, Action> item;
            lock (work)
            {
                if (work.Count == 0) return false;
                item = work.Dequeue();
            }
            Activity previous = Current;
            Current = item.Key;
            try { item.Value(); }
            catch (Exception e) { Fault(item.Key, e); }
            finally { Current = previous; }
            return true;
        }

        void Changed(Activity activity, ActivityExecutionStatus status)
        {
            activity.status = status;
            if (StatusChanged != null) StatusChanged(activity);
        }

        void Finish(Activity activity, ActivityExecutionStatus returned)
        {
            if (returned == ActivityExecutionStatus.Closed) Close(activity);
        }

        internal void Execute(Activity activity)
        {
            Changed(activity, ActivityExecutionStatus.Executing);
            Post(activity, () => Finish(activity, activity.Execute(new ActivityExecutionContext(activity))));
        }

        internal void Cancel(Activity activity)
        {
            if (activity.status != ActivityExecutionStatus.Executing) return;
            Changed(activity, ActivityExecutionStatus.Canceling);
            Post(activity, () => Finish(activity, activity.Cancel(new ActivityExecutionContext(activity))));
        }

        internal void Fault(Activity activity, Exception exception)
        {
            if (activity.status == ActivityExecutionStatus.Closed || activity.status == ActivityExecutionStatus.Initialized)
            {
                Propagate(activity, exception);
                return;
            }
            activity.fault = exception;
            if (activity.status == ActivityExecutionStatus.Faulting)
            {
                // A fault while already faulting (from HandleFault or the fault handlers) goes to the parent.
                activity.faultHandling = 2;
                Close(activity);
                return;
            }
            Changed(activity, ActivityExecutionStatus.Faulting);
            Post(activity, () => Finish(activity, activity.HandleFault(new ActivityExecutionContext(activity), exception)));
        }

        void Propagate(Activity activity, Exception exception)
        {
            if (activity.parent != null) Fault(activity.parent, exception);
            else if (Faulted != null) Faulted(exception);
        }

        internal void Close(Activity activity)
        {
            if (activity.status == ActivityExecutionStatus.Closed || activity.status == ActivityExecutionStatus.Initialized) return;
            Exception exception = activity.fault;
            if (exception != null && activity.faultHandling == 0)
            {
                FaultHandlersActivity handlers = Handlers(activity as CompositeActivity, exception);
                if (handlers != null)
                {
                    activity.faultHandling = 1;
                    handlers.Fault = exception;
                    handlers.closeListener = new HandlersDone(this, activity);
                    Execute(handlers);
                    return;
                }
            }
            bool handled = activity.faultHandling == 1;
            activity.fault = null;
            activity.faultHandling = 0;
            Changed(activity, ActivityExecutionStatus.Closed);
            activity.RaiseClosed(this);
            if (exception != null && !handled)
            {
                Propagate(activity, exception);
                return;
            }
            IActivityEventListener<ActivityExecutionStatusChangedEventArgs> listener = activity.closeListener;
            activity.closeListener = null;
            if (listener != null)
            {
                Activity owner = listener as Activity ?? activity.parent ?? activity;
                ActivityExecutionStatusChangedEventArgs args = new ActivityExecutionStatusChangedEventArgs(activity);
                Post(owner, () => listener.OnEvent(new ActivityExecutionContext(owner), args));
            }
            else if (activity == Root && Completed != null) Completed();
        }

        static FaultHandlersActivity Handlers(CompositeActivity activity, Exception exception)
        {
            if (activity == null) return null;
            return activity.Activities.OfType<FaultHandlersActivity>().FirstOrDefault(h => h.Enabled && h.Match(exception) != null);
        }

        sealed class HandlersDone : IActivityEventListener<ActivityExecutionStatusChangedEventArgs>
        {
            readonly WorkflowExecutor executor;
            readonly Activity faulted;
            internal HandlersDone(WorkflowExecutor executor, Activity faulted) { this.executor = executor; this.faulted = faulted; }
            public void OnEvent(object sender, ActivityExecutionStatusChangedEventArgs e) { executor.Close(faulted); }
        }

        // Creation: the tree leaves design mode, then every activity is loaded and initialized.
        internal void Initialize()
        {
            foreach (Activity a in Root.Tree()) a.designMode = false;
        }

        internal void Load()
        {
            foreach (Activity a in Root.Tree().ToList()) a.OnActivityExecutionContextLoad(this);
            foreach (Activity a in Root.Tree().ToList()) a.Initialize(this);
        }
    }
}
