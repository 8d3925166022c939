using System;
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using WellaNor.Vrm.Workflow.Services;
using System.Workflow.Runtime;
using System.Workflow.Activities;

namespace WellaNor.VMPS.Workflow.Activities
{
#pragma warning disable 1591
    /// <summary>
    /// Base class for custom event activities.
    /// Sets up queue creation/deletion and event handlers.
    /// Most custom event activities should inherit from this class, overriding the ProcessQueueItem() method only as necessary.
    /// </summary>
    [PersistOnClose]
    public abstract class CustomEventActivity : Activity, IActivityEventListener<QueueEventArgs>, IEventActivity
    {
        /// <summary>
        /// Stays null until Initialize assigns it, and is kept once set.
        /// </summary>
        private string _queueName = null;

        // Declare dependency properties
        public static readonly DependencyProperty CustomPropertiesProperty =
            DependencyProperty.Register("CustomProperties", typeof(List<CustomProperties>), typeof(CustomEventActivity));
        public List<CustomProperties> CustomProperties
        {
            get
            {
                return (List<CustomProperties>)GetValue(CustomPropertiesProperty);
            }
            set
            {
                SetValue(CustomPropertiesProperty, value);
            }
        }

        #region Methods

        public abstract void ExecuteActivity(CustomEventArgs eventArgs);

        public CustomEventActivity()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Queue events that arrive after the activity has left Executing are ignored.
        /// </summary>
        public void OnEvent(object sender, QueueEventArgs e)
        {
            if (ExecutionStatus != ActivityExecutionStatus.Executing)
            {
                return;
            }
            ActivityExecutionContext context = (ActivityExecutionContext)sender;

            // only close the activity if the queue is processed
            if (ProcessQueueItem(context))
            {
                context.CloseActivity();
            }
        }

        #endregion
        #region Activity Members
        
        public IComparable QueueName
        {
            get
            {
                return this._queueName;
            }
        }

        /// <summary>
        /// The queue is created and subscribed before the action is requested, so an item arriving
        /// right away already has a queue and a listener.
        /// </summary>
        public void Subscribe(ActivityExecutionContext parentContext, IActivityEventListener<QueueEventArgs> parentEventHandler)
        {
            // Get Queuing Service from Execution Context and create a queue
            WorkflowQueuingService wqs = parentContext.GetService<WorkflowQueuingService>();
            // The second argument makes the queue non-transactional.
            WorkflowQueue queue = wqs.CreateWorkflowQueue(QueueName, false);

            // Register(subscribe) for QueueItemAvailable event from the queue created
            queue.RegisterForQueueItemAvailable(parentEventHandler);

            // request execution of the custom action
            ExecuteAction(parentContext);
        }

        /// <summary>
        /// Requests execution of the custom action for the workflow instance.
        /// </summary>
        private void ExecuteAction(ActivityExecutionContext parentContext)
        {
            var customActivityService = parentContext.GetService<CustomActivityService>();
            // The instance id and queue name are passed with the custom properties.
            customActivityService.ExecuteAction(WorkflowEnvironment.WorkflowInstanceId, QueueName, CustomProperties);
        }

        public void Unsubscribe(ActivityExecutionContext parentContext, IActivityEventListener<QueueEventArgs> parentEventHandler)
        {
            WorkflowQueuingService wqs = parentContext.GetService<WorkflowQueuingService>();
            // The existence check makes a second call do nothing instead of failing.
            if (wqs.Exists(QueueName))
            {
                wqs.DeleteWorkflowQueue(QueueName);
            }
        }

        protected override void Initialize(System.IServiceProvider provider)
        {
            base.Initialize(provider);

            // For example Name "Wait1" gives "Wait1" followed by a new GUID string, so every
            // instance gets its own queue. The name is never replaced once set.
            if (this._queueName == null)
            {
                this._queueName = this.Name + Guid.NewGuid().ToString();
            }
        }

        /// <summary>
        /// An item may already be waiting, so the activity tries to process it first and closes at
        /// once. Only otherwise does it subscribe and request the action.
        /// </summary>
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            if (ProcessQueueItem(executionContext))
            {
                return ActivityExecutionStatus.Closed;
            }
            this.Subscribe(executionContext, this);

            return ActivityExecutionStatus.Executing;
        }

        protected override ActivityExecutionStatus Cancel(ActivityExecutionContext executionContext)
        {
            return base.Cancel(executionContext);
        }

        #endregion

        /// <summary>
        /// This is the method called for each queue item.  It may be overrided to provide different behavior.
        /// </summary>
        /// <param name="executionContext"></param>
        /// <returns></returns>
        public virtual bool ProcessQueueItem(ActivityExecutionContext executionContext)
        {
            WorkflowQueuingService queuingService = executionContext.GetService<WorkflowQueuingService>();
            if (!queuingService.Exists(QueueName))
            {
                return false;
            }
            WorkflowQueue workflowQueue = queuingService.GetWorkflowQueue(QueueName);
            if (workflowQueue.Count == 0)
            {
                return false;
            }
            CustomEventArgs eventArgs = (CustomEventArgs)workflowQueue.Dequeue();
            // The queue is deleted before ExecuteActivity runs, so no further items are received
            // even if ExecuteActivity throws.
            this.Unsubscribe(executionContext, this);

            this.ExecuteActivity(eventArgs);
            return true;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.Name = "CustomEventActivity";
        }
    }
#pragma warning restore 1591
}
