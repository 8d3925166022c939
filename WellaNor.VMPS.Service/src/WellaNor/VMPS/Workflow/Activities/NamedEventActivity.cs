/*
 * Combines a workflow event with the inherited plugin batch. The activity listens on a named
 * workflow queue and keeps the item that arrives as EventData. It then runs the post-execution
 * plugins with itself as the calling activity. Subscribe creates the queue and attaches the
 * parent's listener, and Unsubscribe detaches the listener and deletes the queue.
 * ChangeLeaseEventActivity turns the received item into the virtual machine's expiry.
 */
using System;
using System.ComponentModel;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using WellaNor.VMPS.Service.Workflow.Activities;

namespace WellaNor.VMPS.Workflow.Activities
{
    public class NamedEventActivity : CallExternalWorkflowActivity, IEventActivity
    {
        object _eventData;
        private string eventName;
        private bool userEvent;

        /// <summary>
        /// Forcing post-execution means the base never walks up the parents looking for a state
        /// initialization or finalization activity, so this activity need not sit inside one.
        /// </summary>
        protected override WorkflowExtensions.ExecutionMode ExecuteMode
        {
            get
            {
                return WorkflowExtensions.ExecutionMode.PostActivityExecution;
            }
        }

        /// <summary>
        /// Returning itself makes the plugin lookup use this activity's own name, and makes the
        /// action handler search start here and walk up through the parents.
        /// </summary>
        protected override Activity GetCallingActivity()
        {
            return this;
        }

        [Browsable(true)]
        public object EventData
        {
            get
            {
                return this._eventData;
            }
            set
            {
                this._eventData = value;
            }
        }

        IComparable QueueName
        {
            get
            {
                return this.EventName;
            }
        }

        [Browsable(true)]
        [Description("Set to event name expected to be sent to this workflow activity.")]
        public string EventName
        {
            get
            {
                // An unset or empty event name falls back to the activity name, so an activity
                // named Approve with no EventName listens on the Approve queue.
                if (string.IsNullOrEmpty(this.eventName))
                    return this.Name;
                else
                    return this.eventName;
            }
            set
            {
                this.eventName = value;
            }
        }

        [Browsable(true)]
        [Description("Set to true if you want this event to be visible in GUI in a drop down menu.")]
        public bool UserEvent
        {
            get
            {
                return userEvent;
            }
            set
            {
                userEvent = value;
            }
        }

        public NamedEventActivity()
        {
            this.InitializeComponent();
        }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            WorkflowQueuingService queueService = executionContext.GetService<WorkflowQueuingService>();
            WorkflowQueue queue = queueService.GetWorkflowQueue(this.QueueName);
            if (queue != null)
            {
                // Takes the item that triggered the event before the base runs the plugins; a
                // missing queue leaves EventData as it was.
                EventData = queue.Dequeue();
            }
            return base.Execute(executionContext);
        }

        #region IEventActivity Members

        /// <summary>
        /// The interface reports the same EventName queue that Subscribe and Unsubscribe use.
        /// </summary>
        IComparable IEventActivity.QueueName
        {
            get
            {
                return this.QueueName;
            }
        }

        void IEventActivity.Subscribe(ActivityExecutionContext parentContext, IActivityEventListener<QueueEventArgs> parentEventHandler)
        {
            WorkflowQueuingService queueService = parentContext.GetService<WorkflowQueuingService>();
            // The queue is created as non-transactional. The parent's listener is then attached so
            // it is told when an item is enqueued under this name.
            WorkflowQueue queue = queueService.CreateWorkflowQueue(this.QueueName, false);
            queue.RegisterForQueueItemAvailable(parentEventHandler);

        }

        void IEventActivity.Unsubscribe(ActivityExecutionContext parentContext, IActivityEventListener<QueueEventArgs> parentEventHandler)
        {
            WorkflowQueuingService queueService = parentContext.GetService<WorkflowQueuingService>();
            WorkflowQueue queue = queueService.GetWorkflowQueue(this.QueueName);
            if (queue != null)
            {
                queue.UnregisterForQueueItemAvailable(parentEventHandler);
                // Deleting after detaching means the next Subscribe creates a fresh queue under
                // the same name.
                queueService.DeleteWorkflowQueue(this.QueueName);
            }
        }
        #endregion

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.Name = "NamedEventActivity";
        }
    }


    public class ChangeLeaseEventActivity : NamedEventActivity
    {
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            // Plugins run first, and the expiry update below happens whether the base reports
            // Executing or Closed.
            ActivityExecutionStatus activityReturn = base.Execute(executionContext);

            if (this.EventData is DateTime)
            {
                this.VirtualMachine.Expires = (DateTime)this.EventData;
            }
            else if (this.EventData is string)
            {
                // A string must follow the sortable "s" pattern yyyy-MM-ddTHH:mm:ss and is parsed
                // with the invariant culture; any other text makes ParseExact throw.
                this.VirtualMachine.Expires = DateTime.ParseExact((string)this.EventData, "s", System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
            // Null or any other type clears the expiry.
            this.VirtualMachine.Expires = null;
            }

            // After the expiry is changed, the observer is asked to disable the virtual machine's
            // expire alert.
            executionContext.GetService<WellaNor.VMPS.Service.VirtualMachineObserver>()
                .CheckVirtualMachineAlertProperty(this.VirtualMachine, VMPS.Service.VirtualMachineObserver.VMPSExpireAlert.disable);

            return activityReturn;
        }
    }
}
