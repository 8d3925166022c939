// Stand-in for System.Workflow.Runtime (WF3): timer subscriptions. Each instance keeps its timers in one
// collection on its root activity; the scheduler runs a timer when due, which puts its SubscriptionId into
// the queue it names.
using System.Collections.Generic;
using System.Linq;
using System.Workflow.ComponentModel;

namespace System.Workflow.Runtime
{
    [Serializable]
    public class TimerEventSubscription
    {
        public TimerEventSubscription(Guid timerId, Guid workflowInstanceId, DateTime expiresAt)
        {
            SubscriptionId = timerId;
            QueueName = timerId;
            WorkflowInstanceId = workflowInstanceId;
            ExpiresAt = expiresAt;
        }

        public virtual Guid SubscriptionId { get; private set; }
        public virtual IComparable QueueName { get; protected set; }
        public virtual Guid WorkflowInstanceId { get; private set; }
        public virtual DateTime ExpiresAt { get; private set; }
    }

    [Serializable]
    public class TimerEventSubscriptionCollection
    {
        public static readonly DependencyProperty TimerCollectionProperty = DependencyProperty.Register("TimerCollection", typeof(TimerEventSubscriptionCollection), typeof(TimerEventSubscriptionCollection));

        readonly WorkflowInstance instance;
        readonly Dictionary<Guid, TimerEventSubscription> timers = new Dictionary<Guid, TimerEventSubscription>();

        internal TimerEventSubscriptionCollection(WorkflowInstance instance) { this.instance = instance; }

        public void Add(TimerEventSubscription item)
        {
            lock (timers) timers.Add(item.SubscriptionId, item);
            instance.WorkflowRuntime.Scheduler.Schedule(s => Due(item), instance.InstanceId, item.ExpiresAt, item.SubscriptionId);
        }

        public void Remove(Guid timerSubscriptionId)
        {
            lock (timers) if (!timers.Remove(timerSubscriptionId)) return;
            instance.WorkflowRuntime.Scheduler.Cancel(timerSubscriptionId);
        }

        void Due(TimerEventSubscription item)
        {
            TimerEventSubscription held;
            lock (timers)
            {
                if (!timers.TryGetValue(item.SubscriptionId, out held) || held != item) return;
                timers.Remove(item.SubscriptionId);
            }
            instance.TimerDue(item);
        }

        internal void Clear()
        {
            List<Guid> ids;
            lock (timers) { ids = timers.Keys.ToList(); timers.Clear(); }
            foreach (Guid id in ids) instance.WorkflowRuntime.Scheduler.Cancel(id);
        }
    }
}
