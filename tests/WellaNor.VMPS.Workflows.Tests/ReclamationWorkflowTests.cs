using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;
using WellaNor.Common.Enums;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.ReclamationWorkflows;
using WellaNor.VMPS.Service;
using WellaNor.VMPS.Workflow.Activities;
using Xunit;

namespace WellaNor.VMPS.Workflows.Tests
{
    public class ReclamationWorkflowTests
    {
        /// <summary>
        /// A reclamation request nobody answers expires after its no-response timeout. The expiry asks the master workflow
        /// to cut the lease to the request's expire delay only where that ends sooner than the machine's lease
        /// ("Shorter Lease"); a machine without an end date always gets it.
        /// </summary>
        [Theory]
        [InlineData(30, true)]
        [InlineData(1, false)]
        [InlineData(null, true)]
        public void BasicReclamation_ExpiresUnanswered_AndShortensOnlyALongerLease(int? leaseDaysLeft, bool shortened)
        {
            var runtime = new WorkflowRuntime();
            runtime.AddService(new ManualWorkflowSchedulerService(true));
            var spawn = new SpawnWorkflowService();
            runtime.AddService(spawn);
            var expired = new ManualResetEventSlim();
            runtime.WorkflowIdled += (s, e) => { if (((ReclaimVirtualMachineBasicWorkflow)e.WorkflowInstance.GetWorkflowDefinition()).CurrentStateName == "Expired") expired.Set(); };
            runtime.StartRuntime();
            var vm = new VirtualMachineEx { VirtualMachineID = Guid.NewGuid(), Name = "web01", Expires = leaseDaysLeft == null ? (DateTime?)null : DateTime.Now.AddDays(leaseDaysLeft.Value) };
            var request = new ReclamationRequest { RequestID = Guid.NewGuid(), User = @"CORP\admin", Approver = @"CORP\ann", RequestDate = DateTime.Now, VirtualMachineID = vm.VirtualMachineID };
            request.Properties[ReclamationRequest.HiddenProperty_BasicWorkflowNoResponseTimeout] = "00:00:01";
            request.Properties[ReclamationRequest.HiddenProperty_BasicWorkflowExpireDelay] = "7.00:00:00";

            // As SpawnWorkflowService starts a request's workflow, with the request the manager would load from its database.
            WorkflowInstance instance = spawn.SpawnWorkflow(typeof(ReclaimVirtualMachineBasicWorkflow).FullName + ",WellaNor.VMPS.ReclamationWorkflows",
                new Dictionary<string, object> { { "RequestID", request.RequestID }, { "Request", request }, { "VirtualMachine", vm } }, request.RequestID);
            var workflow = (ReclaimVirtualMachineBasicWorkflow)instance.GetWorkflowDefinition();
            Assert.Equal("Waiting", request.State.Name);

            Assert.True(expired.Wait(10000));
            Assert.Equal(new[] { RequestAuditType.Requested, RequestAuditType.Pending, RequestAuditType.Expired }, request.AuditEntries.Select(a => a.AuditType).ToArray());
            object leaseEnd = ((FireVirtualMachineChangeLeaseEventActivity)workflow.GetActivityByName("ChangeLeaseAfterExpired")).EventData;
            Assert.Equal(shortened, leaseEnd != null);
            Assert.True(leaseEnd == null || Math.Abs(((DateTime)leaseEnd - DateTime.Now.AddDays(7)).TotalMinutes) < 1);
            runtime.StopRuntime();
        }
    }
}
