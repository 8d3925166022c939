/*
 * Turns approve and reject calls into the UpdateApprovalStatus external data event for a workflow
 * instance. Each call starts a thread that fetches the MachineApprovalService registered with the
 * shared runtime and calls UpdateApprovalState on it. That method raises the event under a lock
 * and then asks the manual scheduler, if one is registered, to run the instance.
 */
using System;
using System.ServiceModel;
using System.Security.Principal;

//Workflow references
using System.Workflow.Activities;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;

//Application references
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using WellaNor.Vrm.ApprovalWorkflow;
using WellaNor.VMPS.Service;

using System.Threading;

namespace WellaNor.Approval.WorkflowService.Communication {
    [Serializable]
    public class MachineApprovalService : WorkflowRuntimeService, IApprovalExchangeService, IVrmApprovalContract {

        private const string eventName = "UpdateApprovalStatus";

        #region IApprovalExchangeService

        public void UpdateApprovalState(Guid instanceId, WorkflowExtensions.ApprovalResultStatus approvalState, string userName, string message) {

            // Updates that reach the same registered instance run one at a time, so events and
            // scheduler runs do not interleave.
            lock (this) {
                try { 
                    Logs.WriteDebug(string.Format("Firing event {0} [{1}] user {2} [{3}] into Approval Workflow {4}",
                        eventName, approvalState, userName, message, instanceId));
                    
                    WorkflowInstance i = GetExternalWorkflowRuntime().GetWorkflow(instanceId);

                    ApprovalStatusEventArgs workflowEventArgs = new ApprovalStatusEventArgs(instanceId) {
                        State = approvalState,
                        ApproverName = userName,
                        Message = message
                    };

                    // The sender is null, and the args carry instanceId so subscribers can route
                    // the event to that workflow. If nothing has subscribed, the invocation throws
                    // and is logged by the catch below.
                    UpdateApprovalStatus(null, workflowEventArgs);

                    //Kick the Manual Scheduler Service again
                    RunWorkflowScheduler(instanceId);
                }catch(Exception e){
                    // Errors are only logged; the caller is never told that the update failed.
                    string msg = string.Format("VrmApprovalService Error Caught Firing Event {0} [{1}] into Approval Workflow {2}: {3}"
                        , eventName, approvalState, instanceId, e.Message);
                    Logs.WriteError(msg);
                }
            }
        }

        public void ApproveRequest(Guid RequestId, string UserName, string Message) {
            // The WCF call returns as soon as this thread starts, before the approval state has
            // been applied.
            Thread impersonationThread = new Thread(delegate (object objInfo) {
                // Goes through the runtime's registered service rather than this instance, so the
                // lock and the event subscribers are those of the registered service.
                GetExternalWorkflowRuntime().GetService<MachineApprovalService>().UpdateApprovalState(RequestId, WorkflowExtensions.ApprovalResultStatus.Approved, UserName, Message);
            });
            impersonationThread.Start(this);
        }

        public void RejectRequest(Guid RequestId, string UserName, string Message) {
            Thread impersonationThread = new Thread(delegate (object objInfo) {
                GetExternalWorkflowRuntime().GetService<MachineApprovalService>().UpdateApprovalState(RequestId, WorkflowExtensions.ApprovalResultStatus.Denied, UserName, Message);
            });
            impersonationThread.Start(this);
        }

        public event EventHandler<ApprovalStatusEventArgs> UpdateApprovalStatus;

        #endregion

        #region private helpers

        private static WorkflowRuntime GetExternalWorkflowRuntime() {
            return ServiceFactory.Runtime;
        }

        /// <summary>
        /// Does nothing if no ManualWorkflowSchedulerService is registered with the runtime.
        /// </summary>
        private static void RunWorkflowScheduler(Guid instanceID) {
			if(GetExternalWorkflowRuntime().GetService<ManualWorkflowSchedulerService>() != null) 
           		GetExternalWorkflowRuntime().GetService<ManualWorkflowSchedulerService>().RunWorkflow(instanceID);
        }
        #endregion


    }
}
