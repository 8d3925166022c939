/*
 * Hosts the approval WCF endpoint inside the workflow runtime: the first ApprovalWCFService
 * constructed opens a ServiceHost for MachineApprovalService and logs the address of its first
 * endpoint. The static _service guard is shared by all instances, so later constructions do
 * nothing. Startup failures are logged, not rethrown.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using System.Security.Principal;

using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;

using WellaNor.Repository.Tracking;
using WellaNor.Approval.WorkflowService.Communication;

namespace WellaNor.Approval.WorkflowService.Communication {
    public class ApprovalWCFService : WorkflowRuntimeService {

        public ApprovalWCFService() {

            // _service is assigned before the try, so if opening the host fails, later instances
            // still skip it and it is never retried.
            if (_service == null) {
                _service = this;
                try {
                    Logs.WriteInfo(string.Format("Starting Approval WCFService in the {0} app domain", AppDomain.CurrentDomain.FriendlyName));
                    // No base addresses are passed, so the endpoint addresses come from the host's
                    // service description.
                    ServiceHost myServiceHost = new ServiceHost(typeof(MachineApprovalService), new Uri[0]);
                    myServiceHost.Open();
                    // If the host has no endpoints, indexing [0] throws and the catch logs it.
                    Logs.WriteInfo(string.Format("ApprovalService listening on {0}", myServiceHost.Description.Endpoints[0].Address.ToString()));
                }
                catch (Exception e) {
                    Logs.WriteException("Starting Approval WCFService Exception", e);
                }
            }
        }

        private static ApprovalWCFService _service;


    }
}
