// Stand-in for System.Workflow.Activities (WF3): state machine workflows. One action runs at a time: a
// state's initialization, an EventDriven whose event came, or a requested SetState; a SetState ends the
// action with a transition (finalization, leaving states, entering the target's states).
using System.Collections.Generic;
using System.Linq;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;

namespace System.Workflow.Activities
{
    public sealed class EventDrivenActivity : SequenceActivity
    {
        public EventDrivenActivity() { }
        public EventDrivenActivity(string name) : base(name) { }
        public IEventActivity EventActivity { get { return EnabledActivities.FirstOrDefault() as IEventActivity; } }
    }

    public sealed class StateInitializationActivity : SequenceActivity
    {
    }

    public sealed class StateFinalizationActivity : SequenceActivity
    {
    }

    public sealed class SetStateActivity : Activity
    {
        public static readonly DependencyProperty TargetStateNameProperty = DependencyProperty.Register("TargetStateName", typeof(string), typeof(SetStateActivity), new PropertyMetadata(DependencyPropertyOptions.Metadata));

        public string TargetStateName
        {
            get { return (string)GetValue(TargetStateNameProperty); }
            set { SetValue(TargetStateNameProperty, value); }
        }

        // The transition happens when the running initialization or EventDriven ends.
        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            StateActivity.MachineOf(this).next = TargetStateName;
            return ActivityExecutionStatus.Closed;
        }
    }

    public class SetStateEventArgs : EventArgs
    {
        public SetStateEventArgs(string targetStateName) { TargetStateName = targetStateName; }
        public string TargetStateName { get; private set; }
    }

    public class StateActivity : CompositeActivity
    {
        public StateActivity() { }
        public StateActivity(string name) : base(name) { }

        internal static StateMachineWorkflowActivity MachineOf(Activity activity)
        {
            Activity a = activity;
            while (a != null && !(a is StateMachineWorkflowActivity)) a = a.Parent;
            if (a == null) throw new InvalidOperationException(string.Format("'{0}' is not inside a state machine workflow.", activity.Name));
            return (StateMachineWorkflowActivity)a;
        }

        internal bool IsLeaf { get { return !Activities.OfType<StateActivity>().Any(); } }

        // Entering a state: the root starts the machine, a leaf runs its initialization or waits for events.
        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            StateMachineWorkflowActivity machine = MachineOf(this);
            if (machine == this) return machine.Begin(executionContext);
            if (!IsLeaf) return ActivityExecutionStatus.Executing;
            if (Name == machine.CompletedStateName) return ActivityExecutionStatus.Closed;
            StateInitializationActivity initialization = EnabledActivities.OfType<StateInitializationActivity>().FirstOrDefault();
            if (initialization == null) machine.Settle();
            else machine.Act(executionContext, initialization);
            return ActivityExecutionStatus.Executing;
        }

        protected internal override ActivityExecutionStatus Cancel(ActivityExecutionContext executionContext)
        {
            MachineOf(this).Unsubscribe(this);
            return base.Cancel(executionContext);
        }

        protected override void OnClosed(IServiceProvider provider) { }
    }

    public class StateMachineWorkflowActivity : StateActivity, IActivityEventListener<ActivityExecutionStatusChangedEventArgs>
    {
        public const string SetStateQueueName = "SetStateQueue";
        public static readonly DependencyProperty InitialStateNameProperty = DependencyProperty.Register("InitialStateName", typeof(string), typeof(StateMachineWorkflowActivity), new PropertyMetadata(DependencyPropertyOptions.Metadata));
        public static readonly DependencyProperty CompletedStateNameProperty = DependencyProperty.Register("CompletedStateName", typeof(string), typeof(StateMachineWorkflowActivity), new PropertyMetadata(DependencyPropertyOptions.Metadata));

        readonly List<Subscription> subscriptions = new List<Subscription>();
        readonly Queue<object> pending = new Queue<object>();  // Subscriptions whose event came, or target state names
        readonly List<StateActivity> leaving = new List<StateActivity>();
        StateActivity current;
        string target;
        bool busy;
        internal string next;

        public string InitialStateName
        {
            get { return (string)GetValue(InitialStateNameProperty); }
            set { SetValue(InitialStateNameProperty, value); }
        }

        public string CompletedStateName
        {
            get { return (string)GetValue(CompletedStateNameProperty); }
            set { SetValue(CompletedStateNameProperty, value); }
        }

        public string CurrentStateName { get { return current == null ? null : current.Name; } }
        public string PreviousStateName { get; private set; }

        public ActivityCondition DynamicUpdateCondition
        {
            get { return (ActivityCondition)GetValue(WorkflowChanges.ConditionProperty); }
            set { SetValue(WorkflowChanges.ConditionProperty, value); }
        }

        internal StateActivity FindState(string name)
        {
            StateActivity state = GetActivityByName(name, true) as StateActivity;
            if (state == null || !state.IsLeaf || state == this)
                throw new ArgumentException(string.Format("'{0}' is not a leaf state of {1}.", name, Name));
            return state;
        }

        /// <summary>
        /// This wraps the activity itself, so every run of an EventDriven and every entry into a
        /// state reuses the same object; WF3 runs each one in a new child execution context.
        /// </summary>
        ActivityExecutionContext Context(Activity activity) { return new ActivityExecutionContext(activity); }

        internal ActivityExecutionStatus Begin(ActivityExecutionContext context)
        {
            context.GetService<WorkflowQueuingService>().CreateWorkflowQueue(SetStateQueueName, false).RegisterForQueueItemAvailable(new Subscription(this, null, null));
            Subscribe(this);
            busy = true;
            Enter(FindState(InitialStateName));
            return ActivityExecutionStatus.Executing;
        }

        // Runs an initialization, finalization or EventDriven as the one current action.
        internal void Act(ActivityExecutionContext context, Activity action)
        {
            busy = true;
            action.RegisterForStatusChange(ClosedEvent, this);
            context.ExecuteActivity(action);
        }

        void Enter(StateActivity state)
        {
            PreviousStateName = CurrentStateName;
            current = state;
            List<StateActivity> path = new List<StateActivity>();
            for (StateActivity s = state; s != this; s = (StateActivity)s.Parent) path.Insert(0, s);
            foreach (StateActivity s in path.Where(s => s.ExecutionStatus != ActivityExecutionStatus.Executing))
            {
                s.RegisterForStatusChange(ClosedEvent, this);
                Context(this).ExecuteActivity(s);
            }
        }

        // The entered state waits: the EventDriven activities of it and of the states around it listen.
        internal void Settle()
        {
            busy = false;
            for (StateActivity s = current; s != this; s = (StateActivity)s.Parent)
                if (!subscriptions.Any(x => x.state == s)) Subscribe(s);
            Pump();
        }

        void Subscribe(StateActivity state)
        {
            foreach (EventDrivenActivity eventDriven in state.EnabledActivities.OfType<EventDrivenActivity>())
            {
                Subscription subscription = new Subscription(this, state, eventDriven);
                subscriptions.Add(subscription);
                eventDriven.EventActivity.Subscribe(Context(state), subscription);
            }
        }

        internal void Unsubscribe(StateActivity state)
        {
            foreach (Subscription subscription in subscriptions.Where(x => x.state == state).ToList())
            {
                subscriptions.Remove(subscription);
                subscription.eventDriven.EventActivity.Unsubscribe(Context(state), subscription);
            }
        }

        void Pump()
        {
            while (!busy && pending.Count > 0)
            {
                object action = pending.Dequeue();
                Subscription subscription = action as Subscription;
                if (subscription == null) Transition((string)action);
                else if (subscriptions.Contains(subscription)) Act(Context(subscription.state), subscription.eventDriven);
            }
        }

        // Leaves the current state and those around it that do not also hold the target.
        void Transition(string targetName)
        {
            busy = true;
            StateActivity targetState = FindState(targetName);
            target = targetName;
            leaving.Clear();
            for (StateActivity s = current; s != this; s = (StateActivity)s.Parent)
                if (s == current || !IsWithin(targetState, s)) leaving.Add(s);
            foreach (StateActivity s in leaving) Unsubscribe(s);
            StateFinalizationActivity finalization = current.EnabledActivities.OfType<StateFinalizationActivity>().FirstOrDefault();
            if (finalization != null) Act(Context(current), finalization);
            else Leave();
        }

        static bool IsWithin(Activity activity, StateActivity state)
        {
            for (Activity a = activity; a != null; a = a.Parent) if (a == state) return true;
            return false;
        }

        void Leave()
        {
            foreach (StateActivity s in leaving) Context(s).CloseActivity();
            Enter(FindState(target));
        }

        void IActivityEventListener<ActivityExecutionStatusChangedEventArgs>.OnEvent(object sender, ActivityExecutionStatusChangedEventArgs e)
        {
            ActivityExecutionContext context = (ActivityExecutionContext)sender;
            Activity closed = e.Activity;
            // States tell the machine, not their parent state, that they closed: a canceling or faulting
            // parent state is closed from here once its last child has.
            StateActivity parent = closed.Parent as StateActivity;
            if (parent != this && parent != null && parent.CloseIfStopping(Context(parent))) return;
            if (CloseIfStopping(context)) return;
            if (closed is StateActivity)
            {
                if (closed.Name != CompletedStateName) return;
                foreach (StateActivity s in subscriptions.Select(x => x.state).Distinct().ToList()) Unsubscribe(s);
                context.GetService<WorkflowQueuingService>().DeleteWorkflowQueue(SetStateQueueName);
                Context(this).CloseActivity();
            }
            else if (closed is StateFinalizationActivity) Leave();
            else if (next != null)
            {
                string to = next;
                next = null;
                Transition(to);
            }
            else if (closed is StateInitializationActivity) Settle();
            else
            {
                busy = false;
                Pump();
            }
        }

        // Listens on an EventDriven's event, or (without one) on the queue of SetState requests.
        sealed class Subscription : IActivityEventListener<QueueEventArgs>
        {
            readonly StateMachineWorkflowActivity machine;
            internal readonly StateActivity state;
            internal readonly EventDrivenActivity eventDriven;

            internal Subscription(StateMachineWorkflowActivity machine, StateActivity state, EventDrivenActivity eventDriven)
            {
                this.machine = machine;
                this.state = state;
                this.eventDriven = eventDriven;
            }

            public void OnEvent(object sender, QueueEventArgs e)
            {
                if (machine.ExecutionStatus != ActivityExecutionStatus.Executing) return;
                if (eventDriven == null)
                {
                    WorkflowQueue queue = ((ActivityExecutionContext)sender).GetService<WorkflowQueuingService>().GetWorkflowQueue(e.QueueName);
                    machine.pending.Enqueue(((SetStateEventArgs)queue.Dequeue()).TargetStateName);
                }
                else machine.pending.Enqueue(this);
                machine.Pump();
            }
        }
    }

    public sealed class StateMachineWorkflowInstance
    {
        public StateMachineWorkflowInstance(WorkflowRuntime runtime, Guid instanceId)
        {
            if (runtime == null) throw new ArgumentNullException("runtime");
            WorkflowInstance = runtime.GetWorkflow(instanceId);
            StateMachineWorkflow = WorkflowInstance.GetWorkflowDefinition() as StateMachineWorkflowActivity;
            if (StateMachineWorkflow == null) throw new ArgumentException(string.Format("Workflow {0} is not a state machine.", instanceId), "instanceId");
        }

        public StateMachineWorkflowActivity StateMachineWorkflow { get; private set; }
        public WorkflowInstance WorkflowInstance { get; private set; }

        public void SetState(StateActivity targetState) { SetState(targetState.Name); }

        // The request is queued; the machine moves once the instance runs next.
        public void SetState(string targetStateName)
        {
            StateMachineWorkflow.FindState(targetStateName);
            WorkflowInstance.EnqueueItemOnIdle(StateMachineWorkflowActivity.SetStateQueueName, new SetStateEventArgs(targetStateName), null, null);
        }
    }
}
