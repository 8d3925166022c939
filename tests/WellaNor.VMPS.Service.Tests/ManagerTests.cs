using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;
using AZROLESLib;
using Microsoft.CSharp;
using WellaNor.Common.WorkItems;
using WellaNor.VMPS.Common.Workflow;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Security;
using WellaNor.VMPS.Service.Workflow;
using WellaNor.VMPS.Service.Workflow.Activities;
using WellaNor.VMPS.Service.Workflow.Services;
using WellaNor.VMPS.Workflow.Activities;
using WellaNor.VMPS.Workflow.Reflection;
using Xunit;

// The plug-in controller and the authorization store are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WellaNor.VMPS.Service.Tests
{
    /// <summary>
    /// These constructor tags are what VMPSLoadedWorkflows reports for the class.
    /// </summary>
    public class TaggedProvisioningWorkflow : ProvisioningStateWorkflow
    {
        public TaggedProvisioningWorkflow()
        {
            TagBuildType = VMPSBuildTypeTag.Clone;
            TagMachineType = VMPSMachineTypeTag.Server;
            TagPlatformType = VMPSPlatformTag.Xen;
        }
    }

    /// <summary>
    /// The status activity must stay at index 1; the scheduler test reads it from there.
    /// </summary>
    public class BuildWorkflow : SequentialWorkflowActivity
    {
        public BuildWorkflow()
        {
            Activities.Add(new LogMessageActivity { Name = "log", Message = "building" });
            Activities.Add(new SetBuildStatusActivity { Name = "status", WorkflowBuildstatus = WorkflowBuildStatus.Failed });
        }
    }

    public class ManagerTests
    {
        private static string Folder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static void Compile(string output, string source, params string[] references)
        {
            // References resolve against the test folder. Errors also lists warnings, so a warning
            // fails the assert too.
            var parameters = new CompilerParameters(references.Select(r => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, r)).ToArray(), output) { GenerateExecutable = output.EndsWith(".exe") };
            Assert.Empty(new CSharpCodeProvider().CompileAssemblyFromSource(parameters, source).Errors);
        }

        private static object Call(object target, string method, params object[] args)
        {
            try
            {
                // Only non-public instance methods are found; an unknown name gives a null method
                // and a NullReferenceException.
                return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrown so Assert.Throws sees the method's own exception type; its stack trace
                // restarts here.
                throw e.InnerException;
            }
        }

        [Fact]
        public void PluginLoader_FindsTheConfiguredVerificationPluginInAFolderAndInvokesIt()
        {
            // The probe is written into the test folder so its references resolve there.
            string plugins = Folder(), probe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PluginProbe.exe");
            Compile(Path.Combine(plugins, "NamePlugins.dll"), @"
public class NameVerificationPlugin : VMPSPlugins.Contracts.Interfaces.IVMPSVirtualMachineVerification
{
    public WellaNor.Plugins.Model.PluginResponse ValidateVirtualMachineName(WellaNor.Plugins.Model.PluginVirtualMachine machine)
    {
        return new WellaNor.Plugins.Model.PluginResponse { Code = machine.VirtualMachineName.StartsWith(""taken"") ? 1 : 0 };
    }
}", "VMPSPlugins.Contracts.dll", "WellaNor.Plugins.Model.dll", "WellaNor.VMPS.Model.dll");
            // The loader reads a plug-in's types in a second AppDomain set up as the process's first one, which under
            // the test host lies in the host's folder: the loader runs in a program of its own here.
            Compile(probe, @"
class Probe
{
    static void Main(string[] args)
    {
        PluginControl.PluginController.Controller.AddMonitoredDirectory(args[0]);
        foreach (string name in new[] { ""web01"", ""taken01"" })
        {
            System.Console.WriteLine(PluginControl.GenericPluginInvocationPackage.InvokeMethodInRangeOfPlugins<VMPSPlugins.Contracts.Interfaces.IVMPSVirtualMachineVerification>(
                ""ValidateVirtualMachineName"", new WellaNor.Plugins.Model.PluginVirtualMachine { VirtualMachineName = name }).Code);
        }
    }
}", "WellaNor.VMPS.Service.dll", "VMPSPlugins.Contracts.dll", "WellaNor.Plugins.Model.dll", "WellaNor.VMPS.Model.dll");
            // The probe runs with the test assembly's configuration.
            File.Copy(typeof(ManagerTests).Assembly.Location + ".config", probe + ".config", true);
            // Runs under mono with the plug-in folder as its only argument.
            var run = Process.Start(new ProcessStartInfo("mono", probe + " " + plugins) { UseShellExecute = false, RedirectStandardOutput = true });
            string output = run.StandardOutput.ReadToEnd();
            run.WaitForExit();

            // Code 0 for "web01", 1 for "taken01"; carriage returns are stripped so either newline
            // style passes.
            Assert.Equal("0\n1\n", output.Replace("\r", ""));
        }

        [Fact]
        public void LoadedWorkflows_RegistersProvisioningWorkflowsWithTheirTags()
        {
            string folder = Folder();
            // The test assembly is the only workflow assembly. Only TaggedProvisioningWorkflow
            // derives from ProvisioningStateWorkflow, so exactly one is registered.
            File.Copy(typeof(ManagerTests).Assembly.Location, Path.Combine(folder, "Workflows.dll"));
            var workflows = new VMPSLoadedWorkflows(folder).GetWorkflows();

            var found = Assert.Single(workflows);
            // The name is "type,assembly" with no space after the comma.
            Assert.Equal(typeof(TaggedProvisioningWorkflow).FullName + ",WellaNor.VMPS.Service.Tests", found.FullClassName);
            Assert.Equal(new[] { "Clone", "Server", "Xen" }, new[] { found.BuildTypeTag, found.MachineTypeTag, found.PlatformTypeTag });
        }

        [Fact]
        public void ManualScheduler_RunsAWorkflowOfTheManagersActivitiesOnlyWhenAsked()
        {
            var runtime = new WorkflowRuntime();
            // With the manual scheduler, Start only queues the instance; nothing runs until it is
            // driven.
            runtime.AddService(new ManualWorkflowSchedulerService(true));
            var completed = new List<Activity>();
            runtime.WorkflowCompleted += (s, e) => completed.Add(e.WorkflowDefinition);
            runtime.StartRuntime();

            WorkflowInstance build = runtime.CreateWorkflow(typeof(BuildWorkflow));
            build.Start();
            Assert.Empty(completed);
            // Drives the instance on this thread, so completion has fired before the next line.
            ServiceFactory.RunWorkflowScheduler(runtime, build.InstanceId);

            var status = (SetBuildStatusActivity)((BuildWorkflow)Assert.Single(completed)).Activities[1];
            // Failed maps to the event name "BuildFailure".
            Assert.Equal("BuildFailure", status.BuildState.ToEventName());
        }

        [Fact]
        public void IntensiveWorkItemQueue_HoldsTheSecondCloneOfAnAgentUntilTheFirstCompletesOrTimesOut()
        {
            // At most one long item per agent at a time; a held CloneVM times out after 10
            // minutes.
            var queue = new StandardIntensiveWorkItemQueue(1, new Dictionary<string, TimeSpan> { { "CloneVM", TimeSpan.FromMinutes(10) } });
            Func<string, WorkItem> item = task => new WorkItem { WorkItemID = Guid.NewGuid(), TaskType = task };
            DateTime now = DateTime.UtcNow;
            WorkItem first = item("CloneVM");
            // "clonevm" counts as CloneVM: task types match ignoring case.
            string second = WorkItemMessageSerializer.Serialize(item("clonevm")), third = WorkItemMessageSerializer.Serialize(item("CloneVM"));

            // A non-null result means the item runs now; null means it was held.
            Assert.NotNull(queue.EnqueueLongWorkItemIfNecessary(now, "agent", WorkItemMessageSerializer.Serialize(first)));
            // PowerOn has no limit, and another agent keeps its own count.
            Assert.NotNull(queue.EnqueueLongWorkItemIfNecessary(now, "agent", WorkItemMessageSerializer.Serialize(item("PowerOn"))));
            Assert.NotNull(queue.EnqueueLongWorkItemIfNecessary(now, "other agent", WorkItemMessageSerializer.Serialize(item("CloneVM"))));
            Assert.Null(queue.EnqueueLongWorkItemIfNecessary(now, "agent", second));
            // Nothing is released while the first clone still holds the slot.
            Assert.Null(queue.DequeueLongWorkItemIfAvailable(now, "agent"));

            // As ProxyAgentService.GetWorkItem does: a dequeued item is offered again and then runs.
            queue.AllowExecutionOfLongWorkItemsIfPossible(new WorkItemResponse { WorkItemID = first.WorkItemID });
            // The response for the first clone frees the slot, so the dequeued second is offered
            // again and comes back unchanged to run.
            Assert.Equal(second, queue.EnqueueLongWorkItemIfNecessary(now, "agent", queue.DequeueLongWorkItemIfAvailable(now, "agent")));
            // The third is held behind the second.
            Assert.Null(queue.EnqueueLongWorkItemIfNecessary(now, "agent", third));
            // At 9 minutes the second is still within its 10-minute timeout.
            Assert.Null(queue.DequeueLongWorkItemIfAvailable(now.AddMinutes(9), "agent"));
            // At 11 minutes the second's slot has timed out and the third is released.
            Assert.Equal(third, queue.DequeueLongWorkItemIfAvailable(now.AddMinutes(11), "agent"));
        }

        [Fact]
        public void StaticAddress_FillsTheNicPropertiesFromTheProfile_AndRefusesANetworkTheReservationLacks()
        {
            var service = new VirtualMachineService("http://localhost/VMPS2");
            var machine = new VirtualMachineEx();
            var profile = new StaticIPv4NetworkProfile { SubnetMaskIPv4 = "255.255.255.0", GatewayIPv4Address = "192.0.2.1" };

            // NIC offset 1 fills the Network1 properties.
            Call(service, "AddStaticAddressPropertiesToVirtualMachine", machine, profile, new StaticIPv4Address { IPv4Address = "192.0.2.5" }, 1);
            Assert.Equal("192.0.2.5", machine.Properties["VirtualMachine.Network1.Address"]);
            Assert.Equal("192.0.2.1", machine.Properties["VirtualMachine.Network1.Gateway"]);
            // The profile has no DNS server, so none is set.
            Assert.Null(machine.Properties["VirtualMachine.Network1.PrimaryDns"]);

            var reservation = new HostReservationEx();
            reservation.HostNics.Add(new HostNic { NetworkName = "Net0" });
            // Network0.Name must match a reservation NIC; only "Net0" exists.
            var properties = new PropertyList { new NameValue("VirtualMachine.Network0.Name", "Net9") };
            Assert.Equal("A network 0 with the name 'Net9' cannot be found.",
                Assert.Throws<ArgumentException>(() => Call(service, "GenerateStaticIpAddressInformation", machine, reservation, properties)).Message);
        }

        [Fact]
        public void RuntimeProperties_ReplaceTheBlueprintsMemorySize_WhenGivenByTheAliasMemory()
        {
            var service = new VirtualMachineService("http://localhost/VMPS2");
            var blueprint = new PropertyList { new NameValue("VirtualMachine.Memory.Size", "1024"), new NameValue("VirtualMachine.CPU.Count", "1") };

            // The alias "memory" maps to VirtualMachine.Memory.Size; the replaced entry moves to
            // the end of the list.
            var result = (PropertyList)Call(service, "OverrideVirtualMachineWithRuntimeProperties", blueprint, new List<NameValue> { new NameValue("memory", "2048") });

            Assert.Equal(new[] { "VirtualMachine.CPU.Count=1", "VirtualMachine.Memory.Size=2048" }, result.Select(nv => nv.Name + "=" + nv.Value));
        }

        [Fact]
        public void Authorization_AllowsTheOperationsOfTheUsersGroupRoles_AndRefusesOthers()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            // alice, in Developers, gets ManageGroups only; ManageHosts exists but no role grants
            // it.
            File.WriteAllText(file, @"<AzAdminManager><AzApplication Name='VMPS'>
  <AzOperation Name='ManageGroups' OperationID='40' /><AzOperation Name='ManageHosts' OperationID='41' /><AzOperation Name='ImpersonateUser' OperationID='20' />
  <AzTask Name='Group Manager' RoleDefinition='1'><OperationLink>ManageGroups</OperationLink></AzTask>
  <AzScope Name='Developers'><AzRole Name='Group Manager'><TaskLink>Group Manager</TaskLink><Member>CORP\alice</Member></AzRole></AzScope>
</AzApplication></AzAdminManager>");
            // As InitializeStore leaves it; its service-role step needs the process SID, which Mono does not implement.
            IAzAuthorizationStore store = new AzAuthorizationStoreClass();
            store.Initialize(0, "msxml://" + file, null);
            typeof(AuthorizationService).GetProperty("Store", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, store);
            typeof(AuthorizationService).GetField("s_application", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, store.OpenApplication("VMPS", null));
            var alice = new IdentityToken(@"CORP\alice", null);

            AuthorizationService.CheckAccess(alice, Operation.ManageGroups, "Developers");
            Assert.True(AuthorizationService.IsUserAuthorized(alice, Operation.ManageGroups, "Developers"));
            Assert.Equal("Access Denied", Assert.Throws<ApplicationException>(() => AuthorizationService.CheckAccess(alice, Operation.ManageHosts, "Developers")).Message);
            // alice's right does not carry over to bob acting for her; bob must hold it too.
            Assert.Throws<ApplicationException>(() => AuthorizationService.CheckAccess(new IdentityToken(@"CORP\bob", @"CORP\alice"), Operation.ManageGroups, "Developers"));
            Assert.False(AuthorizationService.IsUserAuthorized(new IdentityToken(@"CORP\bob", null), Operation.ManageGroups, "Developers"));
        }
    }
}
