using System;
using System.Collections.Generic;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Service;
using Xunit;

namespace WellaNor.VMPS.Workflows.Tests
{
    public class MasterWorkflowTests
    {
        /// <summary>
        /// Starts a machine's master workflow as the manager does (by the type name ManagerServiceFactory registers, the
        /// machine as parameter, the manual scheduler) and raises one named event into it. Returns the state the machine
        /// was put in last: the steps after it that need the manager database or the repository end the workflow there.
        /// </summary>
        private static string RaiseEvent(VirtualMachineEx vm, string eventName, bool upgrade = false)
        {
            ConnectionFactory.InitConnectionFactory("Data Source=localhost,1;Initial Catalog=VMPS;Connect Timeout=2");
            var runtime = new WorkflowRuntime();
            runtime.AddService(new ManualWorkflowSchedulerService(true));
            runtime.StartRuntime();
            Type master = Type.GetType("WellaNor.VMPS.ManagerWorkflowLibrary.VMPSMasterWorkflow32,WellaNor.VMPS.ManagerWorkflowLibrary");
            var parameters = new Dictionary<string, object> { { "VirtualMachine", vm }, { "WorkflowUpgrade", upgrade } };
            WorkflowInstance instance = runtime.CreateWorkflow(master, parameters, vm.VirtualMachineID);

            instance.Start();
            ServiceFactory.RunWorkflowScheduler(runtime, vm.VirtualMachineID);
            Assert.Equal("Requested", vm.State.Name);
            instance.EnqueueItem(eventName, null, null, null);
            ServiceFactory.RunWorkflowScheduler(runtime, vm.VirtualMachineID);
            runtime.StopRuntime();
            return vm.State.Name;
        }

        [Theory]
        [InlineData(false, "RegisterMachine")]
        [InlineData(true, "Requested")]
        public void Provision_RegistersATakenMachine_ButWaitsWhileTheWorkflowIsUpgraded(bool upgrade, string state)
        {
            var vm = new VirtualMachineEx { VirtualMachineID = Guid.NewGuid(), Name = "web01", InitiatorType = "Register" };

            Assert.Equal(state, RaiseEvent(vm, "Provision", upgrade));
        }

        [Theory]
        [InlineData("Approved", 0, "BuildingMachine")]
        [InlineData("Approved", 3, "WaitingToBuild")]
        [InlineData("rejected", 0, "Disposing")]
        public void ApprovalDone_BuildsAnApprovedMachine_LetsAnAppServiceWaitForItsComponents_AndDisposesOfARejectedOne(string result, byte machineType, string state)
        {
            var vm = new VirtualMachineEx { VirtualMachineID = Guid.NewGuid(), Name = "web01", MachineType = machineType, InitiatorType = "Provisioned" };
            vm.HiddenProperties[VirtualMachineEx.HiddenProperty_VrmApprovalWorkflowResult] = result;

            Assert.Equal(state, RaiseEvent(vm, "OnApprovalDone"));
        }
    }
}
