using System;
using System.Linq;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using WellaNor.Common.Tasks;

namespace WellaNor.Common.WorkItems
{
    /// <summary>
    /// Workflow step that hands WorkItem to an agent through the TaskExecutionWorkflowService and
    /// waits for its WorkItemResponse. It fails when the agent reports a failure, when no agent
    /// offering the required resources has been seen within AgentNotAvailableTimeout, or when no
    /// response came within ExecutionTimeout. As the first activity of an event-driven branch it
    /// submits the task when the branch subscribes, and runs when the response arrives.
    /// </summary>
    public class ExecuteWorkItemTaskActivity : Activity, IEventActivity, IActivityEventListener<QueueEventArgs>
    {
        /// <summary>
        /// All state lives in dependency properties so it is saved with the workflow instance along
        /// with the activity.
        /// </summary>
        public static DependencyProperty WorkItemProperty = DependencyProperty.Register("WorkItem", typeof(WorkItem), typeof(ExecuteWorkItemTaskActivity));
        public static DependencyProperty WorkItemResponseProperty = DependencyProperty.Register("WorkItemResponse", typeof(WorkItemResponse), typeof(ExecuteWorkItemTaskActivity));
        public static DependencyProperty TaskProperty = DependencyProperty.Register("Task", typeof(WorkItemTask), typeof(ExecuteWorkItemTaskActivity));
        public static DependencyProperty ExceptionProperty = DependencyProperty.Register("Exception", typeof(Exception), typeof(ExecuteWorkItemTaskActivity));
        public static DependencyProperty ExecutionTimeoutProperty = DependencyProperty.Register("ExecutionTimeout", typeof(TimeSpan?), typeof(ExecuteWorkItemTaskActivity));
        public static DependencyProperty AgentNotAvailableTimeoutProperty = DependencyProperty.Register("AgentNotAvailableTimeout", typeof(TimeSpan?), typeof(ExecuteWorkItemTaskActivity));
        public static DependencyProperty BeforeTaskSubmittedEvent = DependencyProperty.Register("BeforeTaskSubmitted", typeof(EventHandler), typeof(ExecuteWorkItemTaskActivity));
        private static DependencyProperty SubmittedAtProperty = DependencyProperty.Register("SubmittedAt", typeof(DateTime), typeof(ExecuteWorkItemTaskActivity));
        private static DependencyProperty TimerProperty = DependencyProperty.Register("Timer", typeof(TimerEventSubscription), typeof(ExecuteWorkItemTaskActivity));

        public WorkItem WorkItem
        {
            get { return (WorkItem)GetValue(WorkItemProperty); }
            set { SetValue(WorkItemProperty, value); }
        }

        public WorkItemResponse WorkItemResponse
        {
            get { return (WorkItemResponse)GetValue(WorkItemResponseProperty); }
            set { SetValue(WorkItemResponseProperty, value); }
        }

        public WorkItemTask Task
        {
            get { return (WorkItemTask)GetValue(TaskProperty); }
            set { SetValue(TaskProperty, value); }
        }

        /// <summary>
        /// The error that ended the step, if any.
        /// </summary>
        public Exception Exception
        {
            get { return (Exception)GetValue(ExceptionProperty); }
            set { SetValue(ExceptionProperty, value); }
        }

        public TimeSpan? ExecutionTimeout
        {
            get { return (TimeSpan?)GetValue(ExecutionTimeoutProperty); }
            set { SetValue(ExecutionTimeoutProperty, value); }
        }

        public TimeSpan? AgentNotAvailableTimeout
        {
            get { return (TimeSpan?)GetValue(AgentNotAvailableTimeoutProperty); }
            set { SetValue(AgentNotAvailableTimeoutProperty, value); }
        }

        /// <summary>
        /// Raised just before the task is built from WorkItem and submitted.
        /// </summary>
        public event EventHandler BeforeTaskSubmitted
        {
            add { AddHandler(BeforeTaskSubmittedEvent, value); }
            remove { RemoveHandler(BeforeTaskSubmittedEvent, value); }
        }

        IComparable IEventActivity.QueueName
        {
            // The task ID names both the result queue and the timer, so responses and timer
            // firings arrive on the same queue. It is null before submission.
            get { return Task == null ? null : (IComparable)Task.TaskID; }
        }

        public void Subscribe(ActivityExecutionContext parentContext, IActivityEventListener<QueueEventArgs> parentEventHandler)
        {
            // Subscribing is what submits the task; Execute later finds the queue and does not
            // submit again.
            Submit(parentContext).RegisterForQueueItemAvailable(parentEventHandler, QualifiedName);
        }

        public void Unsubscribe(ActivityExecutionContext parentContext, IActivityEventListener<QueueEventArgs> parentEventHandler)
        {
            WorkflowQueuingService queues = parentContext.GetService<WorkflowQueuingService>();
            // ProcessQueue may already have deleted the queue.
            if (Task != null && queues.Exists(Task.TaskID))
            {
                queues.GetWorkflowQueue(Task.TaskID).UnregisterForQueueItemAvailable(parentEventHandler);
            }
        }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            // Subscribed as an event, the task has been submitted and its result may be waiting.
            WorkflowQueuingService queues = executionContext.GetService<WorkflowQueuingService>();
            // Without a prior Subscribe, no queue exists yet and the task is submitted here.
            WorkflowQueue queue = Task != null && queues.Exists(Task.TaskID) ? queues.GetWorkflowQueue(Task.TaskID) : Submit(executionContext);
            if (ProcessQueue(executionContext))
            {
                return ActivityExecutionStatus.Closed;
            }

            // Registered only while the step is still waiting.
            queue.RegisterForQueueItemAvailable(this);
            return ActivityExecutionStatus.Executing;
        }

        void IActivityEventListener<QueueEventArgs>.OnEvent(object sender, QueueEventArgs e)
        {
            var context = (ActivityExecutionContext)sender;
            // Deliveries that come when the step is not executing are left in the queue; Execute
            // handles whatever is waiting.
            if (ExecutionStatus == ActivityExecutionStatus.Executing && ProcessQueue(context))
            {
                context.CloseActivity();
            }
        }

        protected virtual void OnBeforeSubmitTask(ActivityExecutionContext parentContext)
        {
            RaiseEvent(BeforeTaskSubmittedEvent, this, EventArgs.Empty);
        }

        protected virtual void SubmitWorkItemTask(ActivityExecutionContext parentContext, WorkItemTask workItemTask)
        {
            parentContext.GetService<TaskExecutionWorkflowService>().SubmitTask(workItemTask);
        }

        /// <summary>
        /// Takes WorkItemResponse from the agent's result; throws WorkItemResponseException when
        /// the agent reports a failure.
        /// </summary>
        protected virtual void ProcessTaskResults(WorkflowTaskCompletedEventArgs eventArgs)
        {
            if (eventArgs.Result.Error != null)
            {
                // An error reported with the result throws before Data is deserialized, so
                // WorkItemResponse stays unset.
                throw new InvalidOperationException(eventArgs.Result.Error);
            }

            WorkItemResponse = WorkItemResponseSerializer.Deserialize(eventArgs.Result.Data);
            if (!WorkItemResponse.Succeeded)
            {
                throw new WorkItemResponseException(eventArgs.InstanceId, WorkItemResponse, "WorkItem response indicates the agent failed to perform the task.");
            }
        }

        private WorkflowQueue Submit(ActivityExecutionContext context)
        {
            OnBeforeSubmitTask(context);
            // Set after the BeforeTaskSubmitted handlers have run, so any WorkflowID they set is
            // replaced by this instance's ID.
            WorkItem.WorkflowID = WorkflowEnvironment.WorkflowInstanceId;
            Task = new WorkItemTask(WorkItem);
            SubmittedAt = DateTime.UtcNow;
            // The queue is created before the timer starts and the task is submitted, so anything
            // delivered for the task has a queue to land in.
            WorkflowQueue queue = context.GetService<WorkflowQueuingService>().CreateWorkflowQueue(Task.TaskID, false);
            StartTimer();
            SubmitWorkItemTask(context, Task);
            return queue;
        }

        /// <summary>
        /// One timer, on the task's queue, checks both timeouts: it fires at the earlier one and is
        /// set again for the execution timeout when agents are there.
        /// </summary>
        private void StartTimer()
        {
            TimeSpan?[] timeouts = { AgentNotAvailableTimeout, ExecutionTimeout };
            // Only timeouts still ahead count. Min returns null when none remain, and then no
            // timer is set. For example, with 5 and 60 minutes the timer first fires at 5 minutes.
            TimeSpan? due = timeouts.Where(t => t.HasValue && SubmittedAt + t.Value > DateTime.UtcNow).Min();
            if (due.HasValue)
            {
                // The due time is absolute, counted from SubmittedAt. The task ID is also the
                // subscription ID, which lets the Remove below drop an earlier timer of this task
                // before the new one is added.
                Timer = new TimerEventSubscription(Task.TaskID, WorkflowEnvironment.WorkflowInstanceId, SubmittedAt + due.Value);
                Timers.Remove(Task.TaskID);
                Timers.Add(Timer);
            }
        }

        /// <summary>
        /// Handles what the queue holds; true when the step is done (its result processed or an
        /// error thrown).
        /// </summary>
        private bool ProcessQueue(ActivityExecutionContext context)
        {
            WorkflowQueuingService queues = context.GetService<WorkflowQueuingService>();
            WorkflowQueue queue = queues.GetWorkflowQueue(Task.TaskID);
            while (queue.Count > 0)
            {
                var completed = queue.Dequeue() as WorkflowTaskCompletedEventArgs;
                // A non-result item is a timer firing; unless a timeout has been reached it is
                // skipped and the timer is set again.
                if (completed == null && !TimedOut(context))
                {
                    continue;
                }

                // Cleanup comes before the result is handled, so the queue and the timer are gone
                // even when handling throws.
                queue.UnregisterForQueueItemAvailable(this);
                queues.DeleteWorkflowQueue(Task.TaskID);
                if (Timer != null)
                {
                    Timers.Remove(Timer.SubscriptionId);
                }

                try
                {
                    if (completed == null)
                    {
                        throw new TimeoutException(string.Format("Task {0} of work item {1} did not complete in time.", Task.TaskID, WorkItem.WorkItemID));
                    }

                    ProcessTaskResults(completed);
                }
                catch (Exception ex)
                {
                    // Kept on the activity for the workflow to read; rethrowing then faults the
                    // step.
                    Exception = ex;
                    throw;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// At the timer: true when the execution timeout has passed, or no agent for the task's
        /// required resources is there after AgentNotAvailableTimeout; otherwise sets the timer
        /// again.
        /// </summary>
        private bool TimedOut(ActivityExecutionContext context)
        {
            // The timer that fired is spent; StartTimer sets the next one, if any.
            Timer = null;
            TimeSpan waited = DateTime.UtcNow - SubmittedAt;
            // The agent timeout ends the step only when no agent offers the resources. For
            // example, with 5 and 60 minutes and an agent present at 5, the step waits on until
            // 60.
            if ((ExecutionTimeout.HasValue && waited >= ExecutionTimeout.Value)
                || (AgentNotAvailableTimeout.HasValue && waited >= AgentNotAvailableTimeout.Value
                    && !context.GetService<TaskExecutionWorkflowService>().IsResourceAvailable(Task.RequestedResources)))
            {
                return true;
            }

            StartTimer();
            return false;
        }

        private DateTime SubmittedAt
        {
            get { return (DateTime)GetValue(SubmittedAtProperty); }
            set { SetValue(SubmittedAtProperty, value); }
        }

        private TimerEventSubscription Timer
        {
            get { return (TimerEventSubscription)GetValue(TimerProperty); }
            set { SetValue(TimerProperty, value); }
        }

        private TimerEventSubscriptionCollection Timers
        {
            get
            {
                // The timer collection is kept on the root activity of the workflow.
                Activity root = this;
                while (root.Parent != null)
                {
                    root = root.Parent;
                }

                return (TimerEventSubscriptionCollection)root.GetValue(TimerEventSubscriptionCollection.TimerCollectionProperty);
            }
        }
    }
}
