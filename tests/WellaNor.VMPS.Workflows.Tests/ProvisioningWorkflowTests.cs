using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;
using WellaNor.Provisioning.Workflows;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Service;
using WellaNor.VMPS.Service.Workflow;
using WellaNor.VMPS.Workflow.Reflection;
using Xunit;

namespace WellaNor.VMPS.Workflows.Tests
{
    public class ProvisioningWorkflowTests
    {
        /// <summary>
        /// As the master workflow starts a blueprint's workflow: found beside the manager (VMPSLoadedWorkflows) and spawned
        /// by its registered name with the machine, under the manager's manual scheduler. The vApp master clones at once
        /// ("IsMasterVapp"); its CloneVM work item fails where the data layer opens the manager database, which is not
        /// here, and the fault branch fails the build. A component waits for its master ("IsComponent").
        /// </summary>
        [Theory]
        [InlineData(false, "FailedProvisioning", WorkflowBuildStatus.Failed, typeof(SqlException))]
        [InlineData(true, "WaitingForMaster", WorkflowBuildStatus.Running, null)]
        public void vAppClone_TheMasterReachesItsCloneWorkItem_AComponentWaitsForTheMaster(bool component, string state, WorkflowBuildStatus build, Type fault)
        {
            ConnectionFactory.InitConnectionFactory("Data Source=localhost,1;Initial Catalog=VMPS;Connect Timeout=2");
            var runtime = new WorkflowRuntime();
            runtime.AddService(new ManualWorkflowSchedulerService(true));
            var spawn = new SpawnWorkflowService();
            runtime.AddService(spawn);
            runtime.StartRuntime();
            var vm = new VirtualMachineEx { VirtualMachineID = Guid.NewGuid(), Name = "vapp01", IsComponent = component };
            string type = new VMPSLoadedWorkflows(AppDomain.CurrentDomain.BaseDirectory).GetWorkflows().Single(w => w.Name == "vAppCloneWorkflow").FullClassName;

            WorkflowInstance instance = spawn.SpawnWorkflow(type, new Dictionary<string, object> { { "VirtualMachine", vm }, { "MasterWorkflowID", vm.VirtualMachineID } }, Guid.NewGuid());

            var workflow = (vAppCloneWorkflow)instance.GetWorkflowDefinition();
            Assert.Equal(state, vm.State.Name);
            Assert.Equal(build, workflow.BuildState);
            Assert.Equal(fault, ((FaultHandlerActivity)workflow.GetActivityByName("faultHandlerCloneMachine")).Fault?.GetType());
            runtime.StopRuntime();
        }
    }
}
