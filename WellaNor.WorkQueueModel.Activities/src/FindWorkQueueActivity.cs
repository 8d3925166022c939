/*
 * Looks up a work queue by name among queues of the "Register" type and hands it to the workflow
 * through the Queue out-argument, with its WorkQueueProperties collection loaded. The caller
 * supplies the WorkQueueModelEntities context, and the queue is read and loaded through that same
 * context. If the queue type or the queue cannot be resolved, the failure is logged, not thrown,
 * and Queue is left null.
 */
namespace WellaNor.WorkQueueModel.Activities
{
    using System;
    using System.Activities;

    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;
    using WellaNor.WorkQueueModel.Client;

    /// <summary>
    /// This activity gets WorkQueue object
    /// </summary>
    [CdkVisible(false)]
    public sealed class FindWorkQueueActivity : CodeActivity
    {
        /// <summary>
        /// Gets or sets QueueName
        /// </summary>
        [RequiredArgument]
        public InArgument<string> QueueName { get; set; }

        /// <summary>
        /// Gets or sets QueueContext
        /// </summary>
        [RequiredArgument]
        public InArgument<WorkQueueModelEntities> QueueContext { get; set; }

        /// <summary>
        /// Gets or sets Queue
        /// </summary>
        public OutArgument<WorkQueue> Queue { get; set; }

        /// <summary>
        /// Find the register work queue by name
        /// </summary>
        /// <param name="context">CodeActivityContext parameter</param>
        protected override void Execute(CodeActivityContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context", "context is null");
            }

            // Clearing the output first means each early return below leaves Queue as null, so
            // callers can tell that the lookup failed.
            context.SetValue(Queue, null);

            WorkQueueModelEntities queueContext = context.GetValue(QueueContext);
            if (queueContext == null)
            {
                throw new InvalidOperationException("Work queue context is null");
            }

            string queueName = context.GetValue(QueueName);
            int queueType = WorkQueueHelpers.GetQueueType(queueContext, "Register");
            // A negative value from GetQueueType means no "Register" queue type was found, so the
            // queue itself is never searched.
            if (queueType < 0)
            {
                Logs.WriteErrorFormatted(WorkQueueActivitiesStrings.QueueTypeError, "Register", queueName);
                return;
            }

            WorkQueue queue = WorkQueueHelpers.GetQueue(queueContext, queueType, queueName, false);
            if (queue == null)
            {
                Logs.WriteErrorFormatted(WorkQueueActivitiesStrings.QueueFindError, queueName);
                return;
            }

            // The properties are loaded before the queue is published, so later activities can
            // read them through this context without their own load.
            queueContext.LoadProperty(queue, p => p.WorkQueueProperties);
            context.SetValue(Queue, queue);
        }
    }
}
