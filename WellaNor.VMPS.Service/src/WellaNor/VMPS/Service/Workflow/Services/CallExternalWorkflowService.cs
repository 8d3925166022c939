/*
 * Lets a primary workflow start another workflow and get its result through a workflow queue named
 * "primaryId:externalId". StartWorkflow writes a new ID into the child's IInterWorkflowDataItem
 * parameter, creates the queue and its handler on the primary, records the pair in the database,
 * and then starts the child. When the runtime reports that a child completed or terminated, the
 * service enqueues its output parameters, null, or an exception on that queue, asks
 * VirtualMachineService to run the primary, and deletes the database record. OnStarted must have
 * run before any child finishes, because it subscribes the runtime events.
 */
using System;
using System.Collections.Generic;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;
using WorkflowExtensions;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using WellaNor.VMPS.Service.Workflow;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.DataAccess;
using WellaNor.Repository.Tracking;

namespace WellaNor.VMPS.Service.Workflow.Services
{
    public class CallExternalWorkflowService : WorkflowRuntimeService
    {
        #region Lifecycle

        /// <summary>
        /// The handlers see every workflow in the runtime, not only children, so each handler
        /// filters on its own.
        /// </summary>
        protected override void OnStarted()
        {
            base.OnStarted();
            this.Runtime.WorkflowCompleted +=
                new EventHandler<WorkflowCompletedEventArgs>(WorkflowCompleted);

            this.Runtime.WorkflowTerminated +=
                new EventHandler<WorkflowTerminatedEventArgs>(WorkflowTerminated);
        }

        private void WorkflowCompleted(object sender, WorkflowCompletedEventArgs e)
        {
            try
            {
                // Only workflows whose type implements IExternalWorkflow are treated as children
                // on this path.
                if (e.WorkflowDefinition.GetType().GetInterface(typeof(IExternalWorkflow).FullName) != null)
                {
                    Guid primaryWorkflowInstanceId = Guid.Empty;

                    // The first output parameter that is an IInterWorkflowDataItem supplies the
                    // primary ID; without one, nothing is enqueued.
                    foreach (KeyValuePair<string, object> param in e.OutputParameters)
                        if (param.Value is IInterWorkflowDataItem)
                        {
                            IInterWorkflowDataItem interWorkflowDataItem = param.Value as IInterWorkflowDataItem;
                            primaryWorkflowInstanceId = interWorkflowDataItem.PrimaryWorkflowInstanceId;
                            break;
                        }

                    if (!primaryWorkflowInstanceId.Equals(Guid.Empty))
                    {
                        Enqueue(e.WorkflowInstance.InstanceId, primaryWorkflowInstanceId, e.OutputParameters);
                    }
                }
            }
            catch (Exception) // sometimes the external workflow completes before the main one goes in to not idle state. So get the primary wf id from db
            {
                // The fallback finds the primary through the stored mapping and enqueues null
                // instead of the output parameters.
                Guid externalWorkflowInstanceId = e.WorkflowInstance.InstanceId;

                List<ExternalWorkflowMapping> selectedEntities = DataAccessLayer.SelectExternalWorkflowMappingWithRetry(Guid.Empty, externalWorkflowInstanceId);
                // With no mapping row there is no known primary, so the event is dropped.
                if (selectedEntities.Count < 1) return;
                Guid primaryWorkflowId = selectedEntities[0].PrimaryWorkflowId;
                GenerateQueueName(primaryWorkflowId, externalWorkflowInstanceId);

                Enqueue(e.WorkflowInstance.InstanceId, primaryWorkflowId, null);
            }
        }

        /// <summary>
        /// Terminations are matched only through the stored mapping, so a terminated workflow
        /// without a row is ignored; the primary receives a new exception that wraps the child's
        /// exception.
        /// </summary>
        private void WorkflowTerminated(object sender, WorkflowTerminatedEventArgs e)
        {
                Guid externalWorkflowInstanceId = e.WorkflowInstance.InstanceId;

                List<ExternalWorkflowMapping> selectedEntities = DataAccessLayer.SelectExternalWorkflowMappingWithRetry(Guid.Empty, externalWorkflowInstanceId);
                if (selectedEntities.Count < 1) return;
                Guid primaryWorkflowId = selectedEntities[0].PrimaryWorkflowId;
                GenerateQueueName(primaryWorkflowId, externalWorkflowInstanceId);

                Enqueue(e.WorkflowInstance.InstanceId, primaryWorkflowId, new Exception(String.Format("External workflow {0} terminated", externalWorkflowInstanceId), e.Exception));
        }
        #endregion

        #region Exposed APIs

        /// <summary>
        /// The name is the primary ID, a colon, then the external ID; ParseQueueName splits on that
        /// same colon.
        /// </summary>
        public string GenerateQueueName(Guid primaryWorkflowId, Guid externalWorkflowId)
        {
            return String.Format("{0}:{1}", primaryWorkflowId, externalWorkflowId);
        }

        /// <summary>
        /// Throws unless there are exactly two colon-separated parts, and each part must parse as a
        /// Guid.
        /// </summary>
        private void ParseQueueName(string queueName, out Guid primaryWorkflowId, out Guid externalWorkflowId)
        {
            string[] tokens = queueName.Split(':');
            if(tokens.Length != 2)
            {
                throw new InvalidOperationException(String.Format("The {0} queue name is invalid", queueName));
            }

            primaryWorkflowId = new Guid(tokens[0]);
            externalWorkflowId = new Guid(tokens[1]);
        }

        /// <summary>
        /// The steps run in order: queue the item on the primary, schedule the primary, then delete
        /// the mapping row.
        /// </summary>
        private void Enqueue(Guid externalWorkflowId, Guid primaryWorkflowId, object item)
        {
            string queueName = GenerateQueueName(primaryWorkflowId, externalWorkflowId);
            WorkflowInstance wi = Runtime.GetWorkflow(primaryWorkflowId);
            wi.EnqueueItem(queueName, item, null, null);

            VirtualMachineService vmService = Runtime.GetService<VirtualMachineService>();
            vmService.RunWorkflowSchedulerAsync(primaryWorkflowId);

            // delete record for completed wf from db
            DataAccessLayer.DeleteExternalWorkflowMappingWithRetry(primaryWorkflowId, externalWorkflowId);
        }

        public List<ExternalWorkflowMapping> GetExternalWorkflows(Guid primaryWorkflowId)
        {
            // Passes Guid.Empty as the external ID so the lookup selects by primary ID, the
            // reverse of the calls that pass Guid.Empty as the primary.
            return DataAccessLayer.SelectExternalWorkflowMappingWithRetry(primaryWorkflowId, Guid.Empty);
        }


        /// <summary>
        /// The response queue and its handler exist before the child is even created, and the
        /// mapping row is inserted before Start, so both the completion and the termination
        /// handlers can reach the primary.
        /// </summary>
        public void StartWorkflow(Type workflowType, Dictionary<string, object> workflowParameters, Guid primaryWorkflowId, WorkflowQueuingService workflowQueueService, Action<object, QueueEventArgs> fnCallbackHandler)
        {
            // generate a random id
            Guid externalWorkflowId = SetExternalWorkflowId(workflowParameters);

            // create the queue on which this workflow will respond
            string queueName = GenerateQueueName(primaryWorkflowId, externalWorkflowId);
            WorkflowQueue queue = workflowQueueService.CreateWorkflowQueue(queueName, false);
            // The Action callback is wrapped as an EventHandler through its Invoke method.
            queue.QueueItemAvailable += new EventHandler<QueueEventArgs>(fnCallbackHandler.Invoke);

            // start the workflow and record it with the external id in db
            WorkflowRuntime wfRT = this.Runtime;
            WorkflowInstance extWorkflowInstance = null;
            try
            {
                extWorkflowInstance = wfRT.CreateWorkflow(workflowType, workflowParameters, externalWorkflowId);
            }
            catch (Exception ex)
            {
                // A creation failure is logged with the workflow type and the caller's ID, then
                // rethrown.
                Logs.WriteInfo(String.Format("[CallExternalWorkflowService.StartWorkflow] External workflow {0} | caller wf id: {1}\r\nException follows:\r\n{2}", workflowType.FullName, primaryWorkflowId, ex));
                throw;
            }

            DataAccessLayer.InsertExternalWorkflowMappingWithRetry(primaryWorkflowId, externalWorkflowId);

            extWorkflowInstance.Start();

            // With the manual scheduler, the new child must be run explicitly, on this thread.
            ManualWorkflowSchedulerService extScheduler = wfRT.GetService<ManualWorkflowSchedulerService>();
            if (extScheduler != null)
            {
                extScheduler.RunWorkflow(extWorkflowInstance.InstanceId);
            }

            Logs.WriteDebug(String.Format("EWF: {0}: Started {1} WF with ID {2}", primaryWorkflowId, workflowType.Name, externalWorkflowId));
        }

        // method assumes that one of the wf params is an inter-wf datatype with a property called SecondaryWorkflowInstanceId
        private Guid SetExternalWorkflowId(Dictionary<string, object> workflowParameters)
        {
            // Only the first IInterWorkflowDataItem parameter gets the new ID, set through
            // reflection; with no such parameter the method throws before any queue is created.
            Guid externalWorkflowId = Guid.NewGuid();
            IInterWorkflowDataItem mlwfDataItem = null;

            foreach (KeyValuePair<string, object> param in workflowParameters)
                if (param.Value is IInterWorkflowDataItem)
                {
                    mlwfDataItem = (IInterWorkflowDataItem)param.Value;
                    break;
                }

            if (mlwfDataItem != null)
            {
                mlwfDataItem.GetType().GetProperty("SecondaryWorkflowInstanceId").SetValue(mlwfDataItem, externalWorkflowId, null);
            }
            else
            {
                throw new InvalidOperationException(String.Format("[CallExternalWorkflowService.SetExternalWorkflowId] No property of type {0} was found in the external workflow's input parameters", typeof(IInterWorkflowDataItem).FullName));
            }

            return externalWorkflowId;
        }
        #endregion
    }
}
