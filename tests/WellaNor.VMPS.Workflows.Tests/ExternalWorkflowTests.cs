using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;
using VMPSMasterWorkflowExternalWorkflows;
using WellaNor.External.RepositoryWorkflows;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.ManagerWorkflowLibrary;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Service;
using WorkflowExtensions;
using Xunit;

namespace WellaNor.VMPS.Workflows.Tests
{
    public class ExternalWorkflowTests
    {
        /// <summary>
        /// Runs an external workflow as the master's CallExternalWorkflowActivity starts it: its Data from the master's
        /// action handler, its arguments as workflow parameters, the manual scheduler. Returns the state the external
        /// workflow hands back for the master.
        /// </summary>
        private static string Run(Type workflow, VirtualMachineEx vm, string callingActivity, Dictionary<string, object> arguments, out WorkflowInstance instance)
        {
            ConnectionFactory.InitConnectionFactory("Data Source=localhost,1;Initial Catalog=VMPS;Connect Timeout=2");
            var runtime = new WorkflowRuntime();
            runtime.AddService(new ManualWorkflowSchedulerService(true));
            runtime.StartRuntime();
            var data = new VMPSMasterWorkflowExternalWorkflowActionHandler.VirtualMachineData(typeof(object), callingActivity, ExecutionMode.PostActivityExecution, new Dictionary<string, object>(), vm.VirtualMachineID);
            arguments.Add("VirtualMachine", vm);
            arguments.Add("Data", data);
            instance = runtime.CreateWorkflow(workflow, arguments);

            instance.Start();
            ServiceFactory.RunWorkflowScheduler(runtime, instance.InstanceId);
            runtime.StopRuntime();
            return data.StateToForciblyTransitionPrimaryWorkflowTo;
        }

        /// <summary>
        /// The VDI register step first writes the operation to the owner's user log, in the manager database, which is
        /// not here: the failure handler then disposes of a machine being created, finalizes one being registered and
        /// leaves the master's state alone when a user's event called the workflow.
        /// </summary>
        [Theory]
        [InlineData("Provisioned", "MachineProvisioned", "UnprovisionMachine")]
        [InlineData("VirtualMachineService", "MachineProvisioned", "Finalized")]
        [InlineData("Provisioned", "VdiRegisterEvent", null)]
        public void VdiRegister_FailingAtItsFirstStep_SendsTheMasterToTheStateOfTheCase(string initiator, string callingActivity, string masterState)
        {
            var vm = new VirtualMachineEx { VirtualMachineID = Guid.NewGuid(), Name = "vdi01", Owner = @"CORP\alice", InitiatorType = initiator, Group = new Group() };
            vm.Properties["VirtualMachine.VDI.Type"] = "XenDesktop";
            vm.Properties["VDI.Server.Name"] = "ddc01";

            Assert.Equal(masterState, Run(typeof(VDIRegisterWorkflow), vm, callingActivity, new Dictionary<string, object>(), out WorkflowInstance instance));
            var handler = (FaultHandlerActivity)instance.GetWorkflowDefinition().GetActivityByName("HandleAllVdiRegisterFailures");
            Assert.IsType<SqlException>(handler.Fault.InnerException);
        }

        /// <summary>
        /// A repository that can't be reached fails the start of its workflow: the master goes to the failure state,
        /// or to the one the machine's __FinalState names.
        /// </summary>
        [Theory]
        [InlineData(null, "Off")]
        [InlineData("Disposing", "Disposing")]
        public void InvokeRepositoryWorkflow_WithoutARepository_SendsTheMasterToTheFailureState(string finalState, string masterState)
        {
            var vm = new VirtualMachineEx { VirtualMachineID = Guid.NewGuid(), Name = "web01", InitiatorType = "Provisioned" };
            vm.State.Name = "MachineProvisioned";
            vm.HiddenProperties["__FinalState"] = finalState;
            var arguments = new Dictionary<string, object> { { "WorkflowName", "Deploy" }, { "SuccessState", "On" }, { "FailureState", "Off" } };

            Assert.Equal(masterState, Run(typeof(InvokeRepositoryWorkflow), vm, "MachineProvisioned", arguments, out WorkflowInstance instance));
            Assert.Equal("MachineProvisioned", vm.State.Name);
        }
    }
}
