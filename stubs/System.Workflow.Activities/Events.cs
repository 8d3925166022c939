// Stand-in for System.Workflow.Activities (WF3): event activities (external events and delays) and the
// external data exchange service that turns a local service's events into workflow queue items.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;

namespace System.Workflow.Activities
{
    public interface IEventActivity
    {
        IComparable QueueName { get; }
        void Subscribe(ActivityExecutionContext parentContext, IActivityEventListener<QueueEventArgs> parentEventHandler);
        void Unsubscribe(ActivityExecutionContext parentContext, IActivityEventListener<QueueEventArgs> parentEventHandler);
    }

    [Serializable]
    public class ExternalDataEventArgs : EventArgs
    {
        public ExternalDataEventArgs(Guid instanceId) { InstanceId = instanceId; }
        public ExternalDataEventArgs(Guid instanceId, IPendingWork workHandler, object workItem, bool waitForIdle)
        {
            InstanceId = instanceId;
            WorkHandler = workHandler;
            WorkItem = workItem;
            WaitForIdle = waitForIdle;
        }
        public Guid InstanceId { get; set; }
        public object WorkItem { get; set; }
        public IPendingWork WorkHandler { get; set; }
        public bool WaitForIdle { get; set; }
    }

    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class ExternalDataExchangeAttribute : Attribute { }

    [Serializable]
    public sealed class EventDeliveryFailedException : SystemException
    {
        public EventDeliveryFailedException(string message, Exception innerException) : base(message, innerException) { }
    }

    // Services added here are also added to the runtime. Each event of their [ExternalDataExchange]
    // interfaces is delivered to the queue of the workflow named by the event's InstanceId.
    public class ExternalDataExchangeService : WorkflowRuntimeService
    {
        readonly List<object> services = new List<object>();

        public ExternalDataExchangeService() { }

        /// <summary>
        /// In this stub a queue name is the interface's full name, a dot and the event name, with
        /// no correlation values. WF names these queues with an EventQueueName built from the
        /// interface, the event and any correlation values.
        /// </summary>
        internal static string QueueName(Type interfaceType, string eventName) { return interfaceType.FullName + "." + eventName; }

        public virtual void AddService(object service)
        {
            if (service == null) throw new ArgumentNullException("service");
            if (Runtime == null) throw new InvalidOperationException("The ExternalDataExchangeService must be added to a runtime before its services.");
            lock (services) services.Add(service);
            foreach (Type contract in service.GetType().GetInterfaces().Where(i => i.IsDefined(typeof(ExternalDataExchangeAttribute), false)))
                foreach (EventInfo e in contract.GetEvents())
                    e.AddEventHandler(service, Delegate.CreateDelegate(e.EventHandlerType, new Sink(this, contract, e.Name), typeof(Sink).GetMethod("Deliver")));
            Runtime.AddService(service);
        }

        public virtual void RemoveService(object service)
        {
            lock (services) services.Remove(service);
            Runtime.RemoveService(service);
        }

        public virtual object GetService(Type serviceType)
        {
            lock (services) return services.FirstOrDefault(serviceType.IsInstanceOfType);
        }

        sealed class Sink
        {
            readonly ExternalDataExchangeService owner;
            readonly Type contract;
            readonly string eventName;

            internal Sink(ExternalDataExchangeService owner, Type contract, string eventName)
            {
                this.owner = owner;
                this.contract = contract;
                this.eventName = eventName;
            }

            public void Deliver(object sender, ExternalDataEventArgs e)
            {
                try
                {
                    WorkflowInstance instance = owner.Runtime.GetWorkflow(e.InstanceId);
                    if (e.WaitForIdle) instance.EnqueueItemOnIdle(QueueName(contract, eventName), e, e.WorkHandler, e.WorkItem);
                    else instance.EnqueueItem(QueueName(contract, eventName), e, e.WorkHandler, e.WorkItem);
                }
                catch (Exception x)
                {
                    throw new EventDeliveryFailedException(string.Format("Event \"{0}\" on interface type \"{1}\" for instance id \"{2}\" cannot be delivered.", eventName, contract, e.InstanceId), x);
                }
            }
        }
    }

    // Waits on the queue of its interface's event; as the first activity of an EventDriven the state
    // subscribes it and the item is already there when it runs.
    public class HandleExternalEventActivity : Activity, IEventActivity, IActivityEventListener<QueueEventArgs>
    {
        public static readonly DependencyProperty InterfaceTypeProperty = DependencyProperty.Register("InterfaceType", typeof(Type), typeof(HandleExternalEventActivity), new PropertyMetadata(DependencyPropertyOptions.Metadata));
        public static readonly DependencyProperty EventNameProperty = DependencyProperty.Register("EventName", typeof(string), typeof(HandleExternalEventActivity), new PropertyMetadata(DependencyPropertyOptions.Metadata));

        bool subscribed;

        public HandleExternalEventActivity() { }
        public HandleExternalEventActivity(string name) : base(name) { }

        public virtual Type InterfaceType
        {
            get { return (Type)GetValue(InterfaceTypeProperty); }
            set { SetValue(InterfaceTypeProperty, value); }
        }

        public virtual string EventName
        {
            get { return (string)GetValue(EventNameProperty); }
            set { SetValue(EventNameProperty, value); }
        }

        public event EventHandler<ExternalDataEventArgs> Invoked;

        protected virtual void OnInvoked(EventArgs e) { }

        IComparable IEventActivity.QueueName { get { return ExternalDataExchangeService.QueueName(InterfaceType, EventName); } }

        WorkflowQueue Queue(ActivityExecutionContext context)
        {
            WorkflowQueuingService queues = context.GetService<WorkflowQueuingService>();
            IComparable name = ((IEventActivity)this).QueueName;
            return queues.Exists(name) ? queues.GetWorkflowQueue(name) : queues.CreateWorkflowQueue(name, true);
        }

        void IEventActivity.Subscribe(ActivityExecutionContext parentContext, IActivityEventListener<QueueEventArgs> parentEventHandler)
        {
            subscribed = true;
            Queue(parentContext).RegisterForQueueItemAvailable(parentEventHandler);
        }

        void IEventActivity.Unsubscribe(ActivityExecutionContext parentContext, IActivityEventListener<QueueEventArgs> parentEventHandler)
        {
            subscribed = false;
            WorkflowQueue queue = Queue(parentContext);
            queue.UnregisterForQueueItemAvailable(parentEventHandler);
            queue.QueuingService.DeleteWorkflowQueue(queue.QueueName);
        }

        protected internal sealed override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            WorkflowQueue queue = Queue(executionContext);
            if (queue.Count > 0)
            {
                Process(queue);
                return ActivityExecutionStatus.Closed;
            }
            queue.RegisterForQueueItemAvailable(this);
            return ActivityExecutionStatus.Executing;
        }

        protected internal sealed override ActivityExecutionStatus Cancel(ActivityExecutionContext executionContext)
        {
            WorkflowQueue queue = Queue(executionContext);
            queue.UnregisterForQueueItemAvailable(this);
            if (!subscribed && queue.Count == 0) queue.QueuingService.DeleteWorkflowQueue(queue.QueueName);
            return ActivityExecutionStatus.Closed;
        }

        void IActivityEventListener<QueueEventArgs>.OnEvent(object sender, QueueEventArgs e)
        {
            ActivityExecutionContext context = (ActivityExecutionContext)sender;
            WorkflowQueue queue = Queue(context);
            if (ExecutionStatus != ActivityExecutionStatus.Executing || queue.Count == 0) return;
            Process(queue);
            context.CloseActivity();
        }

        // Outside an EventDriven the queue lives only while this activity waits, so an event that comes
        // when nothing waits for it cannot be delivered.
        void Process(WorkflowQueue queue)
        {
            if (!subscribed)
            {
                queue.UnregisterForQueueItemAvailable(this);
                if (queue.Count == 1) queue.QueuingService.DeleteWorkflowQueue(queue.QueueName);
            }
            ExternalDataEventArgs e = (ExternalDataEventArgs)queue.Dequeue();
            OnInvoked(e);
            EventHandler<ExternalDataEventArgs> handler = Invoked;
            if (handler != null) handler(this, e);
        }
    }

    public sealed class DelayActivity : Activity, IEventActivity, IActivityEventListener<QueueEventArgs>
    {
        public static readonly DependencyProperty TimeoutDurationProperty = DependencyProperty.Register("TimeoutDuration", typeof(TimeSpan), typeof(DelayActivity));

        Guid queueName = Guid.NewGuid();

        public TimeSpan TimeoutDuration
        {
            get { return (TimeSpan)GetValue(TimeoutDurationProperty); }
            set { SetValue(TimeoutDurationProperty, value); }
        }

        public event EventHandler InitializeTimeoutDuration;

        IComparable IEventActivity.QueueName { get { return queueName; } }

        // Each wait gets its own queue and a timer that puts one item into it when the duration has passed.
        void IEventActivity.Subscribe(ActivityExecutionContext parentContext, IActivityEventListener<QueueEventArgs> parentEventHandler)
        {
            EventHandler handler = InitializeTimeoutDuration;
            if (handler != null) handler(this, EventArgs.Empty);
            queueName = Guid.NewGuid();
            parentContext.GetService<WorkflowQueuingService>().CreateWorkflowQueue(queueName, false).RegisterForQueueItemAvailable(parentEventHandler);
            Timers.Add(new TimerEventSubscription(queueName, WorkflowInstanceId, DateTime.UtcNow + TimeoutDuration));
        }

        TimerEventSubscriptionCollection Timers
        {
            get { return (TimerEventSubscriptionCollection)Root.GetValue(TimerEventSubscriptionCollection.TimerCollectionProperty); }
        }

        void IEventActivity.Unsubscribe(ActivityExecutionContext parentContext, IActivityEventListener<QueueEventArgs> parentEventHandler)
        {
            Timers.Remove(queueName);
            WorkflowQueuingService queues = parentContext.GetService<WorkflowQueuingService>();
            if (queues.Exists(queueName)) queues.DeleteWorkflowQueue(queueName);
        }

        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            WorkflowQueuingService queues = executionContext.GetService<WorkflowQueuingService>();
            if (queues.Exists(queueName) && queues.GetWorkflowQueue(queueName).Count > 0)
            {
                queues.GetWorkflowQueue(queueName).Dequeue();
                return ActivityExecutionStatus.Closed;
            }
            ((IEventActivity)this).Subscribe(executionContext, this);
            return ActivityExecutionStatus.Executing;
        }

        protected internal override ActivityExecutionStatus Cancel(ActivityExecutionContext executionContext)
        {
            ((IEventActivity)this).Unsubscribe(executionContext, this);
            return ActivityExecutionStatus.Closed;
        }

        void IActivityEventListener<QueueEventArgs>.OnEvent(object sender, QueueEventArgs e)
        {
            if (ExecutionStatus != ActivityExecutionStatus.Executing) return;
            ActivityExecutionContext context = (ActivityExecutionContext)sender;
            ((IEventActivity)this).Unsubscribe(context, this);
            context.CloseActivity();
        }
    }
}
