// Stand-in for System.Workflow.Runtime (WF3): runtime services, the default and manual schedulers, and the
// SQL persistence service, which fails at the database boundary as the real one does without its server.
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Workflow.ComponentModel;

namespace System.Workflow.Runtime.Hosting
{
    public abstract class WorkflowRuntimeService
    {
        WorkflowRuntime runtime;

        protected WorkflowRuntimeService() { }

        protected WorkflowRuntime Runtime { get { return runtime; } }

        protected internal virtual void Start() { }
        protected internal virtual void Stop() { }
        protected virtual void OnStarted() { }
        protected virtual void OnStopped() { }

        internal void SetRuntime(WorkflowRuntime value)
        {
            runtime = value;
            runtime.Started += (s, e) => OnStarted();
            runtime.Stopped += (s, e) => OnStopped();
        }
    }

    public abstract class WorkflowSchedulerService : WorkflowRuntimeService
    {
        protected internal abstract void Schedule(WaitCallback callback, Guid workflowInstanceId);
        protected internal abstract void Schedule(WaitCallback callback, Guid workflowInstanceId, DateTime whenUtc, Guid timerId);
        protected internal abstract void Cancel(Guid timerId);
    }

    // What the runtime uses when the host adds no scheduler: work and timers run on the thread pool.
    public class DefaultWorkflowSchedulerService : WorkflowSchedulerService
    {
        readonly Dictionary<Guid, Timer> timers = new Dictionary<Guid, Timer>();

        /// <summary>
        /// Every item goes straight to the thread pool here, with no cap; the WF3 default scheduler
        /// limits how many instances run at once (MaxSimultaneousWorkflows).
        /// </summary>
        protected internal override void Schedule(WaitCallback callback, Guid workflowInstanceId)
        {
            ThreadPool.QueueUserWorkItem(callback, workflowInstanceId);
        }

        protected internal override void Schedule(WaitCallback callback, Guid workflowInstanceId, DateTime whenUtc, Guid timerId)
        {
            Timer timer = null;
            timer = new Timer(s =>
            {
                if (Rearm(timer, whenUtc)) return;
                Cancel(timerId);
                callback(workflowInstanceId);
            });
            lock (timers) timers[timerId] = timer;
            timer.Change(Due(whenUtc), Timeout.InfiniteTimeSpan);
        }

        protected internal override void Cancel(Guid timerId)
        {
            Timer timer;
            lock (timers)
                if (timers.TryGetValue(timerId, out timer)) { timers.Remove(timerId); timer.Dispose(); }
        }

        // A timer waits at most 24 days at a time; one due later is set again when it wakes early.
        internal static TimeSpan Due(DateTime whenUtc)
        {
            TimeSpan due = whenUtc - DateTime.UtcNow;
            return due < TimeSpan.Zero ? TimeSpan.Zero : due > TimeSpan.FromDays(24) ? TimeSpan.FromDays(24) : due;
        }

        internal static bool Rearm(Timer timer, DateTime whenUtc)
        {
            if (DateTime.UtcNow >= whenUtc) return false;
            timer.Change(Due(whenUtc), Timeout.InfiniteTimeSpan);
            return true;
        }
    }

    // Work runs only on the thread that calls RunWorkflow. With active timers a due timer runs its
    // workflow on a timer thread; without, due timers fire at the next RunWorkflow.
    public class ManualWorkflowSchedulerService : WorkflowSchedulerService
    {
        readonly Dictionary<Guid, List<WaitCallback>> pending = new Dictionary<Guid, List<WaitCallback>>();
        readonly Dictionary<Guid, Tuple<Guid, DateTime, WaitCallback, Timer>> timers = new Dictionary<Guid, Tuple<Guid, DateTime, WaitCallback, Timer>>();
        readonly bool useActiveTimers;

        public ManualWorkflowSchedulerService() { }
        public ManualWorkflowSchedulerService(bool useActiveTimers) { this.useActiveTimers = useActiveTimers; }

        protected internal override void Schedule(WaitCallback callback, Guid workflowInstanceId)
        {
            lock (pending)
            {
                List<WaitCallback> list;
                if (!pending.TryGetValue(workflowInstanceId, out list)) pending[workflowInstanceId] = list = new List<WaitCallback>();
                list.Add(callback);
            }
        }

        protected internal override void Schedule(WaitCallback callback, Guid workflowInstanceId, DateTime whenUtc, Guid timerId)
        {
            Timer timer = null;
            if (useActiveTimers) timer = new Timer(s =>
            {
                if (DefaultWorkflowSchedulerService.Rearm(timer, whenUtc)) return;
                Cancel(timerId);
                callback(workflowInstanceId);
                RunWorkflow(workflowInstanceId);
            });
            lock (timers) timers[timerId] = Tuple.Create(workflowInstanceId, whenUtc, callback, timer);
            if (timer != null) timer.Change(DefaultWorkflowSchedulerService.Due(whenUtc), Timeout.InfiniteTimeSpan);
        }

        protected internal override void Cancel(Guid timerId)
        {
            Tuple<Guid, DateTime, WaitCallback, Timer> timer;
            lock (timers)
                if (timers.TryGetValue(timerId, out timer)) { timers.Remove(timerId); if (timer.Item4 != null) timer.Item4.Dispose(); }
        }

        public bool RunWorkflow(Guid workflowInstanceId)
        {
            List<KeyValuePair<Guid, Tuple<Guid, DateTime, WaitCallback, Timer>>> due;
            lock (timers)
                due = timers.Where(t => t.Value.Item1 == workflowInstanceId && t.Value.Item4 == null && t.Value.Item2 <= DateTime.UtcNow).ToList();
            foreach (var timer in due)
            {
                Cancel(timer.Key);
                timer.Value.Item3(workflowInstanceId);
            }
            List<WaitCallback> callbacks;
            lock (pending)
                if (pending.TryGetValue(workflowInstanceId, out callbacks)) pending.Remove(workflowInstanceId);
            if (callbacks == null) return false;
            foreach (WaitCallback callback in callbacks) callback(workflowInstanceId);
            return true;
        }
    }

    public abstract class WorkflowPersistenceService : WorkflowRuntimeService
    {
        protected internal abstract void SaveWorkflowInstanceState(Activity rootActivity, bool unlock);
        protected internal abstract Activity LoadWorkflowInstanceState(Guid instanceId);
        protected internal abstract bool UnloadOnIdle(Activity activity);

        protected internal static WorkflowStatus GetWorkflowStatus(Activity rootActivity)
        {
            return WorkflowInstance.Of(rootActivity).status;
        }
    }

    // Keeps no state of its own: saving and loading open the configured database and stop where it is
    // unreachable. Serialising instance state into it is not part of the stand-in.
    public class SqlWorkflowPersistenceService : WorkflowPersistenceService
    {
        readonly string connectionString;
        readonly bool unloadOnIdle;

        public SqlWorkflowPersistenceService(string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString)) throw new ArgumentNullException("connectionString");
            this.connectionString = connectionString;
            ServiceInstanceId = Guid.NewGuid();
        }

        public SqlWorkflowPersistenceService(string connectionString, bool unloadOnIdle, TimeSpan instanceOwnershipDuration, TimeSpan loadingInterval)
            : this(connectionString)
        {
            // instanceOwnershipDuration is ignored in this stub; in WF3 it is how long this
            // service holds the lock on an instance it has loaded.
            this.unloadOnIdle = unloadOnIdle;
            LoadingInterval = loadingInterval;
        }

        public SqlWorkflowPersistenceService(NameValueCollection parameters)
            : this(parameters["ConnectionString"])
        {
            bool.TryParse(parameters["UnloadOnIdle"], out unloadOnIdle);
            bool retries;
            EnableRetries = bool.TryParse(parameters["EnableRetries"], out retries) && retries;
            int seconds;
            if (int.TryParse(parameters["LoadIntervalSeconds"], out seconds)) LoadingInterval = TimeSpan.FromSeconds(seconds);
        }

        public Guid ServiceInstanceId { get; private set; }
        public TimeSpan LoadingInterval { get; private set; }
        public bool EnableRetries { get; set; }

        protected internal override bool UnloadOnIdle(Activity activity) { return unloadOnIdle; }

        protected internal override void SaveWorkflowInstanceState(Activity rootActivity, bool unlock)
        {
            Open("InsertInstanceState");
        }

        protected internal override Activity LoadWorkflowInstanceState(Guid instanceId)
        {
            Open("RetrieveInstanceState");
            return null;
        }

        void Open(string procedure)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                throw new NotSupportedException(string.Format("Calling {0} on {1} is not part of the WF3 stand-in.", procedure, connection.Database));
            }
        }
    }
}
