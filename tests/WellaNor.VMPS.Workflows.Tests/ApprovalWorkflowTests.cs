using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Workflow.Activities;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;
using Microsoft.CSharp;
using WellaNor.Approval.WorkflowService.Communication;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.ManagerWorkflowLibrary;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Service;
using WellaNor.Vrm.ApprovalWorkflow;
using WorkflowExtensions;
using Xunit;

namespace WellaNor.VMPS.Workflows.Tests
{
    /// <summary>
    /// Waits, as the approval workflow's ReceiveApproval step does, for the answer the approval service raises.
    /// </summary>
    public class ApprovalAnswerWorkflow : SequentialWorkflowActivity
    {
        public ApprovalAnswerWorkflow()
        {
            var receive = new HandleExternalEventActivity { Name = "ReceiveApproval", InterfaceType = typeof(IApprovalExchangeService), EventName = "UpdateApprovalStatus" };
            receive.Invoked += (sender, e) => Answer = (ApprovalStatusEventArgs)e;
            Activities.Add(receive);
        }

        public ApprovalStatusEventArgs Answer { get; set; }
    }

    public class ApprovalWorkflowTests
    {
        /// <summary>
        /// The approval service (the WCF contract the Provision service calls) answers on a thread of its own into the
        /// manager's runtime, where it is a data exchange service, and runs the waiting workflow.
        /// </summary>
        [Theory]
        [InlineData(true, ApprovalResultStatus.Approved)]
        [InlineData(false, ApprovalResultStatus.Rejected)]
        public void TheApprovalService_ApprovesOrRejectsTheWaitingRequest(bool approve, ApprovalResultStatus answer)
        {
            var runtime = new WorkflowRuntime();
            runtime.AddService(new ManualWorkflowSchedulerService(true));
            var exchange = new ExternalDataExchangeService();
            runtime.AddService(exchange);
            var service = new MachineApprovalService();
            exchange.AddService(service);
            ServiceFactory.Runtime = runtime;
            ApprovalAnswerWorkflow completed = null;
            runtime.WorkflowCompleted += (s, e) => completed = (ApprovalAnswerWorkflow)e.WorkflowDefinition;
            WorkflowInstance instance = runtime.CreateWorkflow(typeof(ApprovalAnswerWorkflow));
            instance.Start();
            ServiceFactory.RunWorkflowScheduler(runtime, instance.InstanceId);

            if (approve)
                service.ApproveRequest(instance.InstanceId, "bob", "ok");
            else
                service.RejectRequest(instance.InstanceId, "bob", "ok");

            for (int i = 0; completed == null && i < 100; i++)
                System.Threading.Thread.Sleep(50);
            Assert.Equal(answer, completed.Answer.State);
            Assert.Equal("bob", completed.Answer.ApproverName);
            runtime.StopRuntime();
        }

        /// <summary>
        /// The approval workflow as the master's AwaitingApproval state calls it (its Data from the master's action
        /// handler, the approved and rejected states as workflow arguments), its one approver having answered: an
        /// answer arrives only after the approver's group and request are read from the manager database, which is
        /// not here. The answer decides the state the master is sent to and the result kept on the machine.
        /// </summary>
        [Theory]
        [InlineData(ApprovalResultStatus.Approved, "WaitingToBuild")]
        [InlineData(ApprovalResultStatus.Rejected, "Disposing")]
        public void TheLastAnswer_SendsTheMasterToTheApprovedOrRejectedState_AndKeepsTheResult(ApprovalResultStatus answer, string masterState)
        {
            ConnectionFactory.InitConnectionFactory("Data Source=localhost,1;Initial Catalog=VMPS;Connect Timeout=2");
            var runtime = new WorkflowRuntime();
            runtime.AddService(new ManualWorkflowSchedulerService(true));
            runtime.StartRuntime();
            var vm = new VirtualMachineEx { VirtualMachineID = Guid.NewGuid(), Name = "web01", Owner = @"CORP\alice", InitiatorType = "Provisioned" };
            var data = new VMPSMasterWorkflowExternalWorkflowActionHandler.VirtualMachineData(typeof(object), "AwaitingApproval", ExecutionMode.PreActivityExecution, new Dictionary<string, object>(), vm.VirtualMachineID);
            var parameters = new Dictionary<string, object>
            {
                { "VirtualMachine", vm }, { "Data", data }, { "ApprovedState", "WaitingToBuild" }, { "RejectedState", "Disposing" },
                { "numberofApprovers", 1 }, { "CurrentApprovalCounter", 1 }, { "CurrentApprovalStatus", answer }
            };
            WorkflowInstance instance = runtime.CreateWorkflow(typeof(VrmApprovalWorkflow), parameters);

            instance.Start();
            ServiceFactory.RunWorkflowScheduler(runtime, instance.InstanceId);

            Assert.Equal(masterState, data.StateToForciblyTransitionPrimaryWorkflowTo);
            Assert.Equal(answer.ToString(), vm.Properties[VirtualMachineEx.HiddenProperty_VrmApprovalWorkflowResult]);
            runtime.StopRuntime();
        }

        /// <summary>
        /// The approval workflow waiting for the first of two approvers, of a machine whose host name property asks
        /// for another name, handles an approver's answer as the approval service raises it; returns the approval
        /// counter after it.
        /// </summary>
        public static int AnswerForAMachineNamed(string name, string hostName)
        {
            ConnectionFactory.InitConnectionFactory("Data Source=localhost,1;Initial Catalog=VMPS;Connect Timeout=2");
            var runtime = new WorkflowRuntime();
            runtime.AddService(new VirtualMachineService("http://localhost/VMPS2"));
            ServiceFactory.Runtime = runtime;
            var vm = new VirtualMachineEx { VirtualMachineID = Guid.NewGuid(), Name = name, Owner = @"CORP\alice" };
            vm.Properties["hostname"] = hostName;
            var workflow = new VrmApprovalWorkflow { VirtualMachine = vm, HasApprovalPolicy = true, numberofApprovers = 2 };
            try
            {
                workflow.CheckApprovalStateFromEventArgs(null, new ApprovalStatusEventArgs(vm.VirtualMachineID) { State = ApprovalResultStatus.approved, ApproverName = @"CORP\bob" });
            }
            catch (ApplicationException)
            {
                // The answer is logged to the manager database, which is not here.
            }
            return workflow.CurrentApprovalCounter;
        }

        private static void Compile(string output, string source, params string[] references)
        {
            var parameters = new CompilerParameters(references.Select(r => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, r)).ToArray(), output) { GenerateExecutable = output.EndsWith(".exe") };
            Assert.Empty(new CSharpCodeProvider().CompileAssemblyFromSource(parameters, source).Errors);
        }

        /// <summary>
        /// An approver answers for a machine whose requested host name the name verification plug-in refuses as taken:
        /// the refusal is logged and the answer still counts, so the next approver is asked and the last one ends the
        /// approval. The plug-in loader reads a plug-in's types in a second AppDomain set up as the process's first one,
        /// which under the test host lies in the host's folder: the answer is handled in a program of its own here.
        /// </summary>
        [Fact]
        public void AnAnswer_CountsAsGiven_WhenTheRequestedMachineNameIsRefused()
        {
            string plugins = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), probe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ApprovalProbe.exe");
            Directory.CreateDirectory(plugins);
            Compile(Path.Combine(plugins, "NamePlugins.dll"), @"
public class NameVerificationPlugin : VMPSPlugins.Contracts.Interfaces.IVMPSVirtualMachineVerification
{
    public WellaNor.Plugins.Model.PluginResponse ValidateVirtualMachineName(WellaNor.Plugins.Model.PluginVirtualMachine machine)
    {
        return new WellaNor.Plugins.Model.PluginResponse { Code = machine.VirtualMachineName.StartsWith(""taken"") ? 1 : 0 };
    }
}", "VMPSPlugins.Contracts.dll", "WellaNor.Plugins.Model.dll", "WellaNor.VMPS.Model.dll");
            Compile(probe, @"
class Probe
{
    static void Main(string[] args)
    {
        PluginControl.PluginController.Controller.AddMonitoredDirectory(args[0]);
        System.Console.WriteLine(WellaNor.VMPS.Workflows.Tests.ApprovalWorkflowTests.AnswerForAMachineNamed(""web01"", ""taken01""));
    }
}", "WellaNor.VMPS.Service.dll", "WellaNor.VMPS.Workflows.Tests.dll");
            File.Copy(typeof(ApprovalWorkflowTests).Assembly.Location + ".config", probe + ".config", true);
            var run = Process.Start(new ProcessStartInfo("mono", probe + " " + plugins) { UseShellExecute = false, RedirectStandardOutput = true });
            string output = run.StandardOutput.ReadToEnd();
            run.WaitForExit();

            Assert.Equal("1\n", output.Replace("\r", ""));
        }
    }
}
