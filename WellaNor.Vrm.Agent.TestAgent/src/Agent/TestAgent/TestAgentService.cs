/*
 * Runs a test hypervisor agent that plugs a stub hypervisor into the shared BaseHypervisorAgent
 * pipeline and shapes its behaviour from TestAgentSection settings. The constructor loads the
 * section once into _testAgentSection and builds the stub from it and the agent arguments; every
 * later method reads that field. Before the base enumeration runs, inventory enumeration is
 * delayed by the configured time and pings the stub. ProcessWorkitem lets the base class handle a
 * task first. When that yields no response, it either dispatches to per-task handlers
 * (IsRefArchAgent) or builds a synthetic response with made-up storage figures.
 */
using System.Collections.Generic;
using System.Threading;
using WellaNor.Common.BaseModel;
using WellaNor.Common.Tasks;
using WellaNor.Common.WorkItems;
using WellaNor.Generic.Messaging.Model;
using WellaNor.Repository.Tracking;
using WellaNor.Vrm.Agent.Common.Utils;
using WellaNor.Vrm.Configuration;

namespace WellaNor.Vrm.Agent.TestAgent
{
    public class TestAgentService : BaseHypervisorAgent<Machine<Disk, NetworkInterfaceCard>, Disk, NetworkInterfaceCard>
    {
        private TestAgentSection _testAgentSection;

        /// <summary>
        /// Chains to the main constructor with an empty argument dictionary, so the stub is built
        /// with no arguments.
        /// </summary>
        public TestAgentService() 
            : this(new Dictionary<string, string>())
        {
        }

        private void CreateFakeHostAndResources(PropertyBagHelper propertyBagHelper)
        {
            var managementEndpoint = GetManagementEndpoint(propertyBagHelper);

            Hypervisor.Ping(managementEndpoint);
        }

        protected override WorkItemResponse EnumerateHypervisorResources(
            Collector<Machine<Disk, NetworkInterfaceCard>, Disk, NetworkInterfaceCard> collector,
            WorkItem workItem,
            PropertyBagHelper propertyBagHelper)
        {
            // Blocks the calling thread for InventoryProcessingTime to imitate a slow inventory
            // before any resources are gathered.
            Thread.Sleep(_testAgentSection.InventoryProcessingTime);

            CreateFakeHostAndResources(propertyBagHelper);

            return base.EnumerateHypervisorResources(collector, workItem, propertyBagHelper);
        }

        public TestAgentService(Dictionary<string, string> arguments)
            : base(arguments)
        {
            // The section is read once here, so later edits to the configuration do not change the
            // object this running instance holds.
            _testAgentSection = TestAgentConfiguration.GetTestAgentSection(null);

            if (_testAgentSection.SimpleMode)
            {
                Logs.WriteInfo("TestAgent running in simple mode: all workitems will succeed with no delay");
            }

            // The stub is given the same section and the raw arguments passed to this agent.
            Hypervisor = new TestAgentHypervisorServiceProviderStub(_testAgentSection, arguments);
        }

        public override void AddResources(List<Resource> resources) 
        {
            // The base resources are added first. The four agent-type entries are then appended,
            // so this agent advertises itself as test hypervisor, guest, test guest and Hyper-V
            // hypervisor.
            base.AddResources(resources);

            resources.Add(new Resource(ResourceNames.AgentType, ResourceValues.AgentTypes.TestHypervisor));
            resources.Add(new Resource(ResourceNames.AgentType, ResourceValues.AgentTypes.Guest));
            resources.Add(new Resource(ResourceNames.AgentType, ResourceValues.AgentTypes.TestGuest));
            resources.Add(new Resource(ResourceNames.AgentType, ResourceValues.AgentTypes.HyperVHypervisor));
        }

        protected override WorkItemResponse ProcessWorkitem(WorkItem workItem, string task, PropertyBagHelper propertyBag)
        {
            // Null means the task has not been handled yet. It stays null when simple mode skips
            // the base call or when the base class returns no response.
            WorkItemResponse workItemResponse = null;

            // In simple mode, all workitems except for data collection tasks (i.e. inventory, which must properly discover resources in
            // our backend) should just succeed immediately with no processing.
            if (!_testAgentSection.SimpleMode || DataCollectionTaskNames.IsDataCollectionTaskName(task))
            {
                workItemResponse = base.ProcessWorkitem(workItem, task, propertyBag);
            }

            if (workItemResponse == null)
            {
                int changeAmount;

                // In this mode reboot, power, CD, tools, description, owner and register tasks
                // return their handler's response directly. Clone, create and destroy run their
                // handler and then fall through to the generic response below.
                if (_testAgentSection.IsRefArchAgent)
                {
                    switch (task)
                    {
                        case "clonevm":
                            CloneVM(workItem, propertyBag);
                            break;
                        case "createvm":
                            CreateVM(workItem, propertyBag);
                            break;
                        case "disposevm":
                        case "destroyvm":
                            DestroyVM(workItem, propertyBag);
                            break;
                        case "reboot":
                            return Reboot(workItem, propertyBag);
                        case "poweron":
                            return PowerOn(workItem, propertyBag);
                        case "poweroff":
                            return PowerOff(workItem, propertyBag);
                        case "ejectcdrom":
                        case "ejectcd":
                        case "disconnectcd":
                        case "disconnectcdrom":
                            return EjectCd(workItem, propertyBag);
                        case "installtools":
                        case "upgradetools":
                        case "installvmwaretools":
                        case "upgradevmwaretools":
                            return InstallTools(workItem, propertyBag);
                        case "updatedescription":
                        case "updatenotes":
                            return UpdateDescription(workItem, propertyBag);
                        case "updateowner":
                            return UpdateOwner(workItem, propertyBag);
                        case "registervm":
                            return RegisterMachine(workItem, propertyBag);
                        default:
                            // An unknown task is logged as an error but still leaves the switch
                            // and gets the generic response, so the work item still receives a
                            // reply.
                            Logs.WriteError("Test Agent cannot process unknown task: {0}", task);
                            break;
                    }
                    Logs.WriteInfo(propertyBag.GetPropertyValue("VirtualMachine.Admin.Name"), task, "Processing Workitem");
                    workItemResponse = CreateWorkItemResponse(workItem);
                }
                else
                {
                    Logs.WriteInfo(propertyBag.GetPropertyValue("VirtualMachine.Admin.Name"), task, "Processing Workitem");
                    workItemResponse = CreateWorkItemResponse(workItem);
                    // 20000 is the fallback passed to GetPropertyIntOrDefault; this total bounds
                    // the random change in free capacity.
                    var totalDiskUsage = propertyBag.GetPropertyIntOrDefault("VirtualMachine.Admin.TotalDiskUsage", 20000);
                    // Random.Next treats its upper bound as exclusive, so changeAmount lies
                    // between 0 and totalDiskUsage minus 1. With the 20000 fallback that is 0 to
                    // 19999, and a total of 0 always gives 0.
                    changeAmount = new System.Random().Next(0, totalDiskUsage);

                    switch (task)
                    {
                        case "clonevm":
                        case "createvm":
                            // Clone and create report the agent name, a fixed MAC for the first
                            // NIC, and free capacity reduced from 204800 MB. For example, a
                            // changeAmount of 5000 gives a FreeCapacityMB of 199800.
                            workItemResponse.Properties["VirtualMachine.Admin.AgentID"] = Arguments["AgentName"];
                            workItemResponse.Properties[PropertyBagKeys.FormNetworkInterfaceCardMacAddressKey(0)] = "00-50-56-BB-2E-79";
                            workItemResponse.Properties["VirtualMachine.Storage.FreeCapacityMB"] = (204800 - changeAmount).ToString();
                            break;
                        case "disposevm":
                            // Dispose reports free capacity raised by the random amount, for
                            // example 204800 + 5000 = 209800. Any other task gets the response
                            // with no extra properties.
                            workItemResponse.Properties["VirtualMachine.Storage.FreeCapacityMB"] = (204800 + changeAmount).ToString();
                            break;
                    }
                }
            }

            return workItemResponse;
        }
    }
}
