/*
 * Receives work-item responses and delivers each one to the workflow that is waiting for it, using
 * the ReceiveWorkItemResponse event. Responses are deduplicated by WorkItemID. The first arrival
 * is processed, and later copies block until that processing ends or the delivery timeout passes,
 * and are then dropped. Processing a unique response looks up the owning workflow, delivers the
 * response, and deletes the stored work item whatever the outcome. If delivery fails and the
 * workflow cannot be loaded, it upgrades the workflow and delivers once more. It also removes the
 * work items of a virtual machine that is being disposed.
 */
using System;
using System.Threading;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;
using WellaNor.Common.Synchronization;
using WellaNor.Common.WorkItems;
using WellaNor.VMPS.Configuration;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Service.Workflow.Services;
using WellaNor.Repository.Tracking;

namespace WellaNor.VMPS.Service
{
    public class VirtualMachineWorkItemService : WorkflowRuntimeService, IWorkItemService
    {
        public VirtualMachineWorkItemService()
        {
            // When set, InsertEvent resumes the workflow before delivering the response.
            ExplicitResumeOnResponseComplete = CommonSettings.Default.ExplicitResumeOnResponseComplete;
            // Duplicates are tracked for the configured response delivery timeout.
            DuplicateManager = new DuplicateKeyManager<Guid>(CommonSettings.Default.WorkItemResponseDeliveryTimeout);
        }

        private void RunWorkflowScheduler(Guid instanceID)
        {
            // This only acts when a manual scheduler is registered. Other schedulers need no
            // explicit run.
            if (Runtime.GetService<ManualWorkflowSchedulerService>() != null)
            {
                Runtime.GetService<ManualWorkflowSchedulerService>().RunWorkflow(instanceID);
            }
        }

        private IDuplicateKeyManager<Guid> DuplicateManager { get; set; }

        public bool ExplicitResumeOnResponseComplete { get; set; }

        public event EventHandler<ReceiveWorkItemResponseEventArgs> ReceiveWorkItemResponse;

        public void OnReceiveWorkItemResponse(WorkItemResponse workItemResponse)
        {
            DateTime responseDelieveryTimeout;
            // A null event means this WorkItemID is not already being processed, so this call
            // becomes the original. Otherwise the returned event signals when the original
            // finishes.
            ManualResetEvent completionEvent = DuplicateManager.GetCompletionEvent(workItemResponse.WorkItemID, out responseDelieveryTimeout);

            if (completionEvent == null)
            {
                try
                {
                    OnReceiveUniqueWorkItemResponse(workItemResponse);
                }
                finally
                {
                    // This is set in finally so that waiting duplicates are released even if
                    // processing throws.
                    DuplicateManager.SetCompletionEvent(workItemResponse.WorkItemID);
                }
                return;
            }

            var workItemResponseMessage = string.Format(
                "WorkItemComplete [{0}], Hash=[{1}], WorkItemID=[{2}], Message=[{3}]",
                workItemResponse.TaskType, workItemResponse.GetHashCode(), workItemResponse.WorkItemID,
                workItemResponse.Message);


            Logs.WriteDebug(string.Format("Holding duplicate {0} until {1}, or original response processing completes", workItemResponseMessage, responseDelieveryTimeout));

            // Example: a timeout of 12:00:05 with a current time of 12:00:02 waits up to 3
            // seconds.
            var timeLeft = responseDelieveryTimeout - DateTime.Now;

            // The time check runs first so that WaitOne never gets a negative TimeSpan, which it
            // would reject.
            if (DateTime.Now > responseDelieveryTimeout || !completionEvent.WaitOne(timeLeft))
            {
                Logs.WriteError(string.Format("Timeout holding duplicate {0}", workItemResponseMessage));
                return;
            }

            // The duplicate is dropped and never delivered to the workflow.
            Logs.WriteDebug(string.Format("Discarding duplicate {0}, original response processing completed", workItemResponseMessage));
        }

        private void OnReceiveUniqueWorkItemResponse(WorkItemResponse workItemResponse)
        {
            try
            {
                // With no subscribers, nobody can take the response. The finally block still
                // deletes the work item.
                if (ReceiveWorkItemResponse == null)
                {
                    Logs.WriteInfo(string.Format("Discarding WorkItemComplete [{0}], WorkItemID=[{1}], Message=[{2}] - No workflows expecting a workitem response",
                            workItemResponse.TaskType, workItemResponse.WorkItemID, workItemResponse.Message));
                    return;
                }

                workItemResponse.WorkflowID = DataAccessLayer.GetWorkItemWorkflowIDWithRetry(workItemResponse.WorkItemID);
                // An empty ID means no workflow owns this work item.
                if (workItemResponse.WorkflowID == Guid.Empty)
                {
                    Logs.WriteInfo(string.Format("Discarding WorkItemComplete [{0}], WorkItemID=[{1}], Message=[{2}] for nonexistent workflow",
                            workItemResponse.TaskType, workItemResponse.WorkItemID, workItemResponse.Message));
                    return;
                }

                InsertEvent(workItemResponse.WorkflowID, workItemResponse);
            }
            finally
            {
                // The stored work item is deleted on every path: delivery, either discard, or an
                // exception.
                DataAccessLayer.DeleteWorkItemWithRetry(workItemResponse.WorkItemID);
            }
        }

        private void InsertEvent(Guid workflowID, WorkItemResponse workItemResponse)
        {
            try
            {
                Logs.WriteDebug(string.Format("WorkItemComplete [{0}] for WorkflowID=[{1}],  WorkItemID=[{2}], Message=[{3}]",
                        workItemResponse.TaskType, workflowID, workItemResponse.WorkItemID, workItemResponse.Message));

                if (ExplicitResumeOnResponseComplete)
                {
                    try
                    {
                        var instance = Runtime.GetWorkflow(workflowID);
                        instance.Resume();
                        // Resume errors are only logged, so delivery is still attempted below.
                        RunWorkflowScheduler(workflowID);
                    }
                    catch (Exception ex)
                    {
                        Logs.WriteException(
                            string.Format("Error resuming workflow {0} before delivering workitem response {1} {2}, exception: ",
                                    workflowID, workItemResponse.TaskType, workItemResponse.WorkItemID), ex);
                    }
                }

                var args = new ReceiveWorkItemResponseEventArgs(workflowID, workItemResponse);
                // Delivery asks to wait until the workflow goes idle.
                args.WaitForIdle = true;

                try
                {
                    ReceiveWorkItemResponse(null, args);
                }
                catch (Exception e)
                {
                    // A loaded workflow that rejects the response is in a state that doesn't expect it.
                    WorkflowInstance loadedInstance = null;
                    try
                    {
                        // Any failure to get the instance is treated as the workflow not being
                        // available.
                        loadedInstance = Runtime.GetWorkflow(workflowID);
                    }
                    catch
                    {
                        loadedInstance = null;
                    }

                    if (loadedInstance != null)
                    {
                        // A workflow that is available but rejected the response is in a state
                        // that does not expect it, so it is not upgraded.
                        throw new Exception("Current workflow state does not expect workitem response", e);
                    }

                    // Otherwise try to upgrade the workflow and deliver the response again.
                    if (!UpgradeInstance(workflowID))
                    {
                        var error = "Can not upgrade workflow " + workflowID;
                        Logs.WriteError(error);
                        // An upgrade is refused when no virtual machine record exists for this
                        // workflow ID.
                        throw new InvalidOperationException(error, e);
                    }

                    // This is the only retry after an upgrade. If it throws again, the outer catch
                    // logs the failure.
                    ReceiveWorkItemResponse(null, args);
                }

                RunWorkflowScheduler(workflowID);
            }
            catch (Exception ex)
            {
                // All delivery failures end here and are not rethrown, so the caller's finally
                // still deletes the work item.
                Logs.WriteException(
                    string.Format("Error delivering workitem response {0} {1} to workflow {2}, exception: ",
                            workItemResponse.TaskType, workItemResponse.WorkItemID, workflowID), ex);
            }
        }

        private bool UpgradeInstance(Guid workflowId)
        {
            // The workflow ID is used as the key to look up the virtual machine.
            var vm = DataAccessLayer.LoadVirtualMachineWithRetry(workflowId);
            if (vm == null)
                return false;

            var virtualMachineService = Runtime.GetService<VirtualMachineService>();
            virtualMachineService.UpgradeInstance(workflowId);
            return true;
        }

        public void RemoveWorkItemsOnDisposeVM(VirtualMachineEx virtualMachine)
        {
            // Only the first mapping's child workflow has its work items removed.
            var mapping = DataAccessLayer.SelectWorkflowMappingWithRetry(virtualMachine.VirtualMachineID);
            if (mapping.Count != 0)
            {
                DataAccessLayer.DeleteWorkItemsForWorkflowWithRetry(mapping[0].ChildWorkflowID);
            }

            DataAccessLayer.DeleteWorkItemsForWorkflowWithRetry(virtualMachine.VirtualMachineID);
            
            // Pending entries for this machine are also removed from the intensive work-item
            // queue.
            var queueService = Runtime.GetService<StandardIntensiveWorkItemQueue>();
            queueService.RemoveWorkItemsForVirtualMachine(virtualMachine.VirtualMachineID);
        }
    }
}
