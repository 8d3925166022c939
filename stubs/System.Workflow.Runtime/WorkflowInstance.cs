// Stand-in for System.Workflow.Runtime (WF3): a workflow instance (run loop, completion, termination, idle
// and persistence points, work batch, timers, tracking) and its named queues.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Transactions;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime.Hosting;
using System.Workflow.Runtime.Tracking;

namespace System.Workflow.Runtime
{
    public sealed class WorkflowInstance
    {
        [ThreadStatic] internal static WorkflowInstance current;

        readonly WorkflowRuntime runtime;
        readonly WorkflowExecutor executor;
        readonly WorkflowQueuingService queues;
        readonly object runLock = new object(), flagLock = new object();
        readonly TimerEventSubscriptionCollection timers;
        readonly List<KeyValuePair<TrackingProfile, TrackingChannel>> tracking = new List<KeyValuePair<TrackingProfile, TrackingChannel>>();
        Thread runner;
        bool scheduled;
        internal WorkflowStatus status = WorkflowStatus.Created;
        internal readonly WorkBatch batch = new WorkBatch();

        internal WorkflowInstance(WorkflowRuntime runtime, Activity root, Guid instanceId)
        {
            this.runtime = runtime;
            queues = new WorkflowQueuingService(this);
            executor = new WorkflowExecutor(root, instanceId) { Host = new Services(this) };
            executor.Scheduled = Schedule;
            executor.StatusChanged = TrackActivity;
            executor.Faulted = Terminated;
            executor.Completed = Completed;
            executor.Initialize();
            timers = new TimerEventSubscriptionCollection(this);
            root.SetValue(TimerEventSubscriptionCollection.TimerCollectionProperty, timers);
        }

        internal static WorkflowInstance Of(Activity root) { return ((Services)root.Executor.Host).instance; }

        public Guid InstanceId { get { return executor.InstanceId; } }
        public WorkflowRuntime WorkflowRuntime { get { return runtime; } }
        public Activity GetWorkflowDefinition() { return executor.Root; }
        internal WorkflowExecutor Executor { get { return executor; } }

        // What activities get from their execution context: the queues, this instance, the runtime's services.
        sealed class Services : IServiceProvider
        {
            internal readonly WorkflowInstance instance;
            internal Services(WorkflowInstance instance) { this.instance = instance; }

            public object GetService(Type serviceType)
            {
                if (serviceType == typeof(WorkflowQueuingService)) return instance.queues;
                if (serviceType == typeof(WorkflowInstance)) return instance;
                return instance.runtime.GetService(serviceType);
            }
        }

        internal void Load()
        {
            executor.Load();
            foreach (TrackingService service in runtime.GetAllServices<TrackingService>())
            {
                TrackingProfile profile;
                if (!service.TryGetProfile(executor.Root.GetType(), out profile) || profile == null) continue;
                if (profile.WorkflowTrackPoints.Count == 0 && profile.ActivityTrackPoints.Count == 0) continue;
                TrackingParameters parameters = new TrackingParameters(executor.Root.GetType());
                tracking.Add(new KeyValuePair<TrackingProfile, TrackingChannel>(profile, service.GetTrackingChannel(parameters)));
            }
        }

        void CheckLoaded()
        {
            if (status == WorkflowStatus.Completed || status == WorkflowStatus.Terminated)
                throw new InvalidOperationException(string.Format("Workflow with id \"{0}\" not found in state persistence store.", InstanceId));
        }

        public void Start()
        {
            CheckLoaded();
            if (status != WorkflowStatus.Created) throw new InvalidOperationException("The workflow was already started.");
            status = WorkflowStatus.Running;
            runtime.OnStarted(this);
            Track(TrackingWorkflowEvent.Started);
            executor.Execute(executor.Root);
        }

        // Suspension is not part of the stand-in, so there is never anything to resume.
        public void Resume() { CheckLoaded(); }

        public void Terminate(string error)
        {
            CheckLoaded();
            lock (runLock) Terminated(new WorkflowTerminatedException(error));
        }

        public void EnqueueItem(IComparable queueName, object item, IPendingWork pendingWork, object workItem)
        {
            CheckLoaded();
            queues.Deliver(queueName, item);
            if (pendingWork != null) batch.Add(pendingWork, workItem);
        }

        // Lets the instance finish the work it has before the item goes in.
        public void EnqueueItemOnIdle(IComparable queueName, object item, IPendingWork pendingWork, object workItem)
        {
            Run(null);
            EnqueueItem(queueName, item, pendingWork, workItem);
        }

        void Schedule()
        {
            lock (flagLock)
            {
                if (runner == Thread.CurrentThread || scheduled) return;
                scheduled = true;
            }
            runtime.Scheduler.Schedule(Run, InstanceId);
        }

        // Runs work items until none is left, then reaches an idle point. A call from inside the running
        // instance returns at once: the outer loop picks the new work up.
        void Run(object state)
        {
            lock (runLock)
            {
                lock (flagLock)
                {
                    scheduled = false;
                    if (runner != null) return;
                    runner = Thread.CurrentThread;
                }
                WorkflowInstance previous = current;
                current = this;
                try
                {
                    while (status == WorkflowStatus.Running && executor.HasWork)
                    {
                        while (status == WorkflowStatus.Running && executor.RunOne()) { }
                        if (status == WorkflowStatus.Running) Idle();
                    }
                }
                finally
                {
                    current = previous;
                    lock (flagLock) runner = null;
                }
            }
        }

        void Idle()
        {
            if (!Persist(false)) return;
            Track(TrackingWorkflowEvent.Idle);
            runtime.OnIdled(this);
        }

        // A persistence point: the persistence service saves the state (on idle only if it unloads idle
        // workflows), then the work batch commits. A failure there terminates the instance.
        bool Persist(bool completed)
        {
            WorkflowPersistenceService persistence = runtime.GetService<WorkflowPersistenceService>();
            try
            {
                // An idle save here leaves the instance loaded and running. WF3 takes an instance
                // out of memory once it has been saved because UnloadOnIdle returned true.
                if (persistence != null && (completed || persistence.UnloadOnIdle(executor.Root)))
                    persistence.SaveWorkflowInstanceState(executor.Root, true);
                batch.Commit();
                return true;
            }
            catch (Exception e)
            {
                Ended(e);
                return false;
            }
        }

        void Completed()
        {
            status = WorkflowStatus.Completed;
            executor.Clear();
            if (!Persist(true)) return;
            End();
            Dictionary<string, object> outputs = new Dictionary<string, object>();
            foreach (PropertyInfo property in executor.Root.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanRead || property.GetIndexParameters().Length > 0 || outputs.ContainsKey(property.Name)
                    || property.DeclaringType.Assembly.GetName().Name.StartsWith("System.Workflow.")) continue;
                try { outputs[property.Name] = property.GetValue(executor.Root, null); }
                catch (TargetInvocationException) { }
            }
            Track(TrackingWorkflowEvent.Completed);
            Closing();
            runtime.OnCompleted(new WorkflowCompletedEventArgs(this, outputs, executor.Root));
        }

        // An exception after the end (from a completion or termination handler) goes to the host.
        void Terminated(Exception exception)
        {
            if (status == WorkflowStatus.Completed || status == WorkflowStatus.Terminated) ExceptionDispatchInfo.Capture(exception).Throw();
            Ended(exception);
        }

        void Ended(Exception exception)
        {
            status = WorkflowStatus.Terminated;
            executor.Clear();
            batch.Complete(false);
            End();
            Track(TrackingWorkflowEvent.Terminated);
            Closing();
            runtime.OnTerminated(new WorkflowTerminatedEventArgs(this, exception));
        }

        void End()
        {
            runtime.Remove(this);
            timers.Clear();
        }

        // Taken out of memory without ending, as a stopping runtime does.
        internal void Drop()
        {
            executor.Clear();
            End();
        }

        void Closing()
        {
            foreach (KeyValuePair<TrackingProfile, TrackingChannel> t in tracking) t.Value.InstanceCompletedOrTerminated();
        }

        // A due timer delivers one item to its queue, if the queue still exists.
        internal void TimerDue(TimerEventSubscription timer)
        {
            if (status == WorkflowStatus.Running && queues.Exists(timer.QueueName)) queues.Deliver(timer.QueueName, timer.SubscriptionId);
        }

        internal void Track(TrackingWorkflowEvent trackingEvent)
        {
            foreach (KeyValuePair<TrackingProfile, TrackingChannel> t in tracking)
                foreach (WorkflowTrackPoint point in t.Key.WorkflowTrackPoints)
                    if (point.MatchingLocation != null && point.MatchingLocation.Events.Contains(trackingEvent))
                        t.Value.Send(new WorkflowTrackingRecord { TrackingWorkflowEvent = trackingEvent });
        }

        void TrackActivity(Activity activity)
        {
            foreach (KeyValuePair<TrackingProfile, TrackingChannel> t in tracking)
                foreach (ActivityTrackPoint point in t.Key.ActivityTrackPoints)
                {
                    if (!point.MatchingLocations.Any(l => l.Matches(activity))) continue;
                    ActivityTrackingRecord record = new ActivityTrackingRecord { ActivityType = activity.GetType(), ExecutionStatus = activity.ExecutionStatus };
                    foreach (TrackingExtract extract in point.Extracts)
                    {
                        TrackingDataItem item = new TrackingDataItem { FieldName = extract.Member };
                        item.Data = Members.Get(extract is WorkflowDataTrackingExtract ? executor.Root : activity, extract.Member);
                        record.Body.Add(item);
                    }
                    t.Value.Send(record);
                }
        }

        // Pending work per handler, committed at the next persistence point.
        internal sealed class WorkBatch : IWorkBatch
        {
            readonly List<KeyValuePair<IPendingWork, ArrayList>> items = new List<KeyValuePair<IPendingWork, ArrayList>>();

            public void Add(IPendingWork work, object workItem)
            {
                lock (items)
                {
                    int i = items.FindIndex(p => p.Key == work);
                    if (i < 0) items.Add(new KeyValuePair<IPendingWork, ArrayList>(work, new ArrayList()));
                    items[i < 0 ? items.Count - 1 : i].Value.Add(workItem);
                }
            }

            List<KeyValuePair<IPendingWork, ArrayList>> Take()
            {
                lock (items) { List<KeyValuePair<IPendingWork, ArrayList>> taken = items.ToList(); items.Clear(); return taken; }
            }

            internal void Commit()
            {
                List<KeyValuePair<IPendingWork, ArrayList>> taken = Take();
                try
                {
                    foreach (KeyValuePair<IPendingWork, ArrayList> p in taken) p.Key.Commit(Transaction.Current, p.Value);
                }
                catch
                {
                    foreach (KeyValuePair<IPendingWork, ArrayList> p in taken) p.Key.Complete(false, p.Value);
                    throw;
                }
                foreach (KeyValuePair<IPendingWork, ArrayList> p in taken) p.Key.Complete(true, p.Value);
            }

            internal void Complete(bool succeeded)
            {
                foreach (KeyValuePair<IPendingWork, ArrayList> p in Take()) p.Key.Complete(succeeded, p.Value);
            }
        }
    }

    public class WorkflowQueuingService
    {
        readonly WorkflowInstance instance;
        readonly Dictionary<IComparable, WorkflowQueue> queues = new Dictionary<IComparable, WorkflowQueue>();

        internal WorkflowQueuingService(WorkflowInstance instance) { this.instance = instance; }

        public WorkflowQueue CreateWorkflowQueue(IComparable queueName, bool transactional)
        {
            lock (queues)
            {
                if (queues.ContainsKey(queueName)) throw new InvalidOperationException(string.Format("Queue '{0}' already exists.", queueName));
                return queues[queueName] = new WorkflowQueue(this, queueName);
            }
        }

        public void DeleteWorkflowQueue(IComparable queueName)
        {
            lock (queues) if (!queues.Remove(queueName)) throw new InvalidOperationException(string.Format("Queue '{0}' does not exist.", queueName));
        }

        public bool Exists(IComparable queueName)
        {
            lock (queues) return queues.ContainsKey(queueName);
        }

        public WorkflowQueue GetWorkflowQueue(IComparable queueName)
        {
            lock (queues)
            {
                WorkflowQueue queue;
                if (!queues.TryGetValue(queueName, out queue)) throw new InvalidOperationException(string.Format("Queue '{0}' does not exist.", queueName));
                return queue;
            }
        }

        internal void Deliver(IComparable queueName, object item)
        {
            WorkflowQueue queue;
            lock (queues) queues.TryGetValue(queueName, out queue);
            // WF3 throws QueueException here. QueueException derives from
            // InvalidOperationException, so a handler for the base type catches both.
            if (queue == null) throw new InvalidOperationException(string.Format("Event Queue operation failed: queue '{0}' of workflow {1} does not exist.", queueName, instance.InstanceId));
            queue.Enqueue(item);
        }

        internal WorkflowExecutor Executor { get { return instance.Executor; } }
    }

    // Each listener is told of every new item, in the context of the activity that registered it.
    public class WorkflowQueue
    {
        readonly Queue<object> items = new Queue<object>();
        readonly List<KeyValuePair<object, Activity>> listeners = new List<KeyValuePair<object, Activity>>();
        readonly WorkflowQueuingService service;

        internal WorkflowQueue(WorkflowQueuingService service, IComparable queueName)
        {
            this.service = service;
            QueueName = queueName;
            Enabled = true;
        }

        public IComparable QueueName { get; private set; }
        public WorkflowQueuingService QueuingService { get { return service; } }
        public bool Enabled { get; set; }
        public int Count { get { lock (items) return items.Count; } }

        public event EventHandler<QueueEventArgs> QueueItemAvailable
        {
            add { Listen(value); }
            remove { Unlisten(value); }
        }

        public void RegisterForQueueItemAvailable(IActivityEventListener<QueueEventArgs> eventListener) { Listen(eventListener); }
        public void RegisterForQueueItemAvailable(IActivityEventListener<QueueEventArgs> eventListener, string subscriberQualifiedName) { Listen(eventListener); }
        public void UnregisterForQueueItemAvailable(IActivityEventListener<QueueEventArgs> eventListener) { Unlisten(eventListener); }

        void Listen(object listener)
        {
            lock (listeners) listeners.Add(new KeyValuePair<object, Activity>(listener, service.Executor.Current ?? service.Executor.Root));
        }

        void Unlisten(object listener)
        {
            lock (listeners) listeners.RemoveAll(l => l.Key.Equals(listener));
        }

        public void Enqueue(object item)
        {
            lock (items) items.Enqueue(item);
            List<KeyValuePair<object, Activity>> now;
            lock (listeners) now = listeners.ToList();
            foreach (KeyValuePair<object, Activity> l in now)
            {
                object listener = l.Key;
                Activity owner = l.Value;
                service.Executor.Post(owner, () =>
                {
                    ActivityExecutionContext context = new ActivityExecutionContext(owner);
                    QueueEventArgs e = new QueueEventArgs(QueueName);
                    IActivityEventListener<QueueEventArgs> activityListener = listener as IActivityEventListener<QueueEventArgs>;
                    if (activityListener != null) activityListener.OnEvent(context, e);
                    else ((EventHandler<QueueEventArgs>)listener)(context, e);
                });
            }
        }

        public object Dequeue()
        {
            lock (items)
            {
                if (items.Count == 0) throw new InvalidOperationException(string.Format("Queue '{0}' is empty.", QueueName));
                return items.Dequeue();
            }
        }
    }
}
