// Stand-in for System.Activities (WF4), which Mono lacks: the hosts that run a workflow (WorkflowInvoker on the
// calling thread, WorkflowApplication on a thread of its own) and the run-time state of one workflow instance.
using System.Activities.Hosting;
using System.Activities.Tracking;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace System.Activities
{
    public enum ActivityInstanceState { Executing, Closed, Canceled, Faulted }

    // The locations of one running activity: its arguments, or the variables of a Sequence.
    internal sealed class Scope
    {
        readonly Dictionary<object, Location> locations = new Dictionary<object, Location>();
        readonly Dictionary<string, Location> names = new Dictionary<string, Location>();
        internal readonly Scope Parent;
        internal readonly Runner Runner;
        internal List<RuntimeArgument> Arguments;

        internal Scope(Scope parent, Runner runner)
        {
            Parent = parent;
            Runner = runner;
        }

        internal void Add(object key, string name, Location location)
        {
            locations[key] = location;
            if (name != null) names[name] = location;
        }

        internal Location Find(object key)
        {
            for (var s = this; s != null; s = s.Parent)
            {
                Location l;
                if (s.locations.TryGetValue(key, out l)) return l;
            }
            throw new InvalidOperationException("The argument or variable is not in scope of the running activity.");
        }

        internal Location Find(string name)
        {
            for (var s = this; s != null; s = s.Parent)
            {
                Location l;
                if (s.names.TryGetValue(name, out l)) return l;
            }
            throw new InvalidOperationException("'" + name + "' is not declared.");
        }
    }

    // Thrown between activities once the instance is cancelled or aborted.
    internal sealed class StopException : Exception
    {
    }

    internal sealed class Runner
    {
        Exception tracked;
        internal readonly List<object> Extensions;
        internal readonly ManualResetEvent Stopped = new ManualResetEvent(false);

        internal Runner(List<object> extensions) { Extensions = extensions; }

        internal void Check()
        {
            if (Stopped.WaitOne(0)) throw new StopException();
        }

        // Tells the tracking participants where a fault came from (the innermost activity it left); no activity here handles faults.
        internal void Fault(Activity source, Exception fault)
        {
            if (tracked == fault) return;
            tracked = fault;
            var record = new FaultPropagationRecord(new ActivityInfo(source));
            foreach (var p in Extensions.OfType<TrackingParticipant>().Where(p => p.TrackingProfile == null || p.TrackingProfile.Queries.OfType<FaultPropagationQuery>()
                .Any(q => q.FaultSourceActivityName == "*" || q.FaultSourceActivityName == source.DisplayName)))
            {
                p.Track(record, TimeSpan.FromSeconds(30));
            }
        }
    }

    public static class WorkflowInvoker
    {
        public static IDictionary<string, object> Invoke(Activity workflow)
        {
            return Invoke(workflow, new Dictionary<string, object>());
        }

        public static IDictionary<string, object> Invoke(Activity workflow, IDictionary<string, object> inputs)
        {
            if (workflow == null) throw new ArgumentNullException("workflow");
            var scope = workflow.Run(null, new Runner(new List<object>()), inputs);
            return scope.Arguments.Where(a => a.Direction != ArgumentDirection.In).ToDictionary(a => a.Name, a => scope.Find(a).Boxed);
        }
    }

    public sealed class WorkflowApplication : WorkflowInstance
    {
        readonly Activity workflow;
        readonly IDictionary<string, object> inputs;
        readonly Guid id = Guid.NewGuid();
        readonly ManualResetEvent closed = new ManualResetEvent(false);
        Runner runner;
        bool completed, aborted;

        public WorkflowApplication(Activity workflowDefinition) : this(workflowDefinition, new Dictionary<string, object>()) { }

        public WorkflowApplication(Activity workflowDefinition, IDictionary<string, object> inputs)
        {
            if (workflowDefinition == null) throw new ArgumentNullException("workflowDefinition");
            workflowDefinition.CheckInputs(inputs);
            workflow = workflowDefinition;
            this.inputs = inputs;
        }

        public override Guid Id { get { return id; } }

        public Action<WorkflowApplicationCompletedEventArgs> Completed { get; set; }

        public WorkflowInstanceExtensionManager Extensions { get; } = new WorkflowInstanceExtensionManager();

        public void Run()
        {
            lock (closed)
            {
                ThrowIfClosed();
                if (runner != null) return;
                runner = new Runner(Extensions.Create());
            }
            new Thread(Execute) { IsBackground = true }.Start();
        }

        // Stops the workflow before its next activity (or in a Delay) and waits for it; a running code activity is not interrupted.
        public void Cancel(TimeSpan timeout)
        {
            bool started;
            lock (closed)
            {
                ThrowIfClosed();
                started = runner != null;
                if (started) runner.Stopped.Set();
                else completed = true;
            }
            if (!started)
            {
                Complete(ActivityInstanceState.Canceled, null);
            }
            else if (!closed.WaitOne(timeout))
            {
                throw new TimeoutException("The cancel operation did not complete within the allotted timeout of " + timeout + ".");
            }
        }

        // Ends the instance where it stands; Completed is not raised.
        public void Abort()
        {
            lock (closed)
            {
                if (completed || aborted) return;
                aborted = true;
                if (runner != null) runner.Stopped.Set();
                closed.Set();
            }
        }

        void ThrowIfClosed()
        {
            if (aborted) throw new WorkflowApplicationAbortedException("The workflow instance '" + id + "' has been aborted.");
            if (completed) throw new WorkflowApplicationCompletedException("The workflow instance '" + id + "' has completed and can no longer be operated on.");
        }

        void Execute()
        {
            var state = ActivityInstanceState.Closed;
            Exception fault = null;
            try
            {
                workflow.Run(null, runner, inputs);
            }
            catch (StopException)
            {
                state = ActivityInstanceState.Canceled;
            }
            catch (Exception e)
            {
                state = ActivityInstanceState.Faulted;
                fault = e;
            }
            lock (closed)
            {
                if (aborted) return;
                completed = true;
            }
            Complete(state, fault);
        }

        void Complete(ActivityInstanceState state, Exception fault)
        {
            try
            {
                var handler = Completed;
                if (handler != null) handler(new WorkflowApplicationCompletedEventArgs(id, state, fault));
            }
            finally
            {
                closed.Set();
            }
        }
    }

    public class WorkflowApplicationEventArgs : EventArgs
    {
        internal WorkflowApplicationEventArgs(Guid instanceId) { InstanceId = instanceId; }

        public Guid InstanceId { get; }
    }

    public class WorkflowApplicationCompletedEventArgs : WorkflowApplicationEventArgs
    {
        /// <summary>
        /// These args carry no Outputs; in WF4 the completed event args also give the values of the
        /// workflow's out and in-out arguments.
        /// </summary>
        internal WorkflowApplicationCompletedEventArgs(Guid instanceId, ActivityInstanceState state, Exception fault) : base(instanceId)
        {
            CompletionState = state;
            TerminationException = fault;
        }

        public ActivityInstanceState CompletionState { get; }

        public Exception TerminationException { get; }
    }

    public class WorkflowApplicationException : Exception
    {
        /// <summary>
        /// No InstanceId here; WF4's WorkflowApplicationException also carries the id of the
        /// instance it concerns.
        /// </summary>
        public WorkflowApplicationException(string message) : base(message) { }
    }

    public class WorkflowApplicationCompletedException : WorkflowApplicationException
    {
        public WorkflowApplicationCompletedException(string message) : base(message) { }
    }

    public class WorkflowApplicationAbortedException : WorkflowApplicationException
    {
        public WorkflowApplicationAbortedException(string message) : base(message) { }
    }
}

namespace System.Activities.Hosting
{
    public abstract class WorkflowInstance
    {
        internal WorkflowInstance() { }

        public abstract Guid Id { get; }
    }

    public class WorkflowInstanceExtensionManager
    {
        readonly List<Func<object>> extensions = new List<Func<object>>();

        /// <summary>
        /// Extensions can still be added after an instance has started, but Create has already run
        /// for it, so they never reach it; WF4 throws once the manager is in use.
        /// </summary>
        public virtual void Add(object singletonExtension)
        {
            if (singletonExtension == null) throw new ArgumentNullException("singletonExtension");
            extensions.Add(() => singletonExtension);
        }

        public virtual void Add<T>(Func<T> extensionCreationFunction) where T : class
        {
            if (extensionCreationFunction == null) throw new ArgumentNullException("extensionCreationFunction");
            extensions.Add(extensionCreationFunction);
        }

        // The providers are called once per instance, when it starts.
        internal List<object> Create()
        {
            return extensions.Select(e => e()).ToList();
        }
    }
}
