/*
 * Builds the shared static workflow runtime for the manager. InitializeServiceFactory runs the
 * base factory setup, hooks termination logging, and registers the work item queues, machine,
 * address, network, polling and tracking services. It then registers the external data exchange
 * service and the exchange services that run on it. Next it records the assembly directory and
 * makes sure every loaded workflow type, plus the master workflow, has a row in the data store.
 * SaveWorkflowStateMetaData then syncs each such workflow's per-state event rows, walking nested
 * states through GetRelatedNamedEvents and AddStateEventsToContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Workflow.Runtime;
using WellaNor.VMPS.Configuration;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Common.Workflow;
using WellaNor.VMPS.Service.Workflow.Services;
using WellaNor.VMPS.Security;
using System.Runtime.CompilerServices;
using WellaNor.VMPS.Workflow;
using WellaNor.VMPS.Workflow.Activities;


namespace WellaNor.VMPS.Service
{
    public class ManagerServiceFactory : ServiceFactory
    {
        //
        // Because of the structure and the nature of the service factory (where the runtime is initialized) in a static context
        // in a single appdomain, even though we're making an effort to clean up the code and componentize it, we can't
        // have multiple app pools, websites, etc, in the same appdomain and expect that it will work. We would have to 
        // run each website in a separate appdomain, and that's exceptionally complex as all the static initialization in
        // the .NET framework assumes a single application per appdomain.
        //
        // What this means is that we need to initialize our services, external data exchange services, service runtimes, etc,
        // in a specific order so that we don't have dependencies that are hard to track if we want to cleanly separate the
        // manager into its own service appdomain where we would run multiple hosts, etc. 
        //

        private const string MasterWorkflowType = "WellaNor.VMPS.ManagerWorkflowLibrary.VMPSMasterWorkflow32,WellaNor.VMPS.ManagerWorkflowLibrary";

        //
        // Initialization must be in this order (and in the calling method)
        //

        private static string path = string.Empty;
        
        /// <summary>
        /// proxyAgentServiceUri is handed to both VirtualMachineService and VirtualMachineObserver.
        /// </summary>
        public static void InitializeServiceFactory(string proxyAgentServiceUri)
        {
            // This must run first, because every later step reads ServiceFactory.Runtime.
            ServiceFactory.InitializeServiceFactory();

            // The handler only writes a log entry. Hooking it before any service is added means a
            // termination of any workflow run on this runtime is logged.
            ServiceFactory.Runtime.WorkflowTerminated += new EventHandler<WorkflowTerminatedEventArgs>(Runtime_WorkflowTerminated);
            // The persistence service is chosen by passing its type to the base factory's common
            // service setup.
            ServiceFactory.AddCommonRuntimeServices(ServiceFactory.Runtime, typeof(VrmWorkflowPersistenceService));

            Repository.Tracking.Logs.WriteInfo(string.Format("{0}: adding services ...", ServiceFactory.Runtime.Name));

            Repository.Tracking.Logs.WriteInfo("\tAdding Standard ResourceIntensiveWorkItemQueue service.");
            AddStandardResourceIntensiveWorkItemQueueService();

            Repository.Tracking.Logs.WriteInfo("\tAdding Data Collection ResourceIntensiveWorkItemQueue service.");
            AddDataCollectionIntensiveWorkItemQueueService();

            Repository.Tracking.Logs.WriteInfo("\tAdding VirtualMachineService.");
            ServiceFactory.Runtime.AddService(new VirtualMachineService(proxyAgentServiceUri));

            Repository.Tracking.Logs.WriteInfo("\tAdding StaticAddressManagerService.");
            ServiceFactory.Runtime.AddService(new StaticAddressManagerServiceProvider());

            Repository.Tracking.Logs.WriteInfo("\tAdding HostNetworkAllocationPolicyService.");
            ServiceFactory.Runtime.AddService(new HostNetworkAllocationPolicyService());

            Repository.Tracking.Logs.WriteInfo("\tAdding VirtualMachineObserver.");
            ServiceFactory.Runtime.AddService(new VirtualMachineObserver(10000, proxyAgentServiceUri));

            Repository.Tracking.Logs.WriteInfo("\tAdding VirtualMachineState.");
            ServiceFactory.Runtime.AddService(new VirtualMachineStateService(60000));

            Repository.Tracking.Logs.WriteInfo("\tAdding AgentPingService.");
            ServiceFactory.Runtime.AddService(new PhysicalHostPingService(30000));

            Repository.Tracking.Logs.WriteInfo("\tAdding DataCollectionService.");
            ServiceFactory.Runtime.AddService(new CollectedDataImportService(30000));

            // The same configured list both drives the log lines below and tells
            // MethodTrackingService which workflows to track. An empty list only skips the log
            // lines.
            List<string> TheProvisioningWorkflows = WellaNor.VMPS.Configuration.CommonSettings.getProvisioningWorkflows();
            foreach ( String s in TheProvisioningWorkflows)
                Repository.Tracking.Logs.WriteInfo("\tTracking Namespace : " + s);

            Repository.Tracking.Logs.WriteInfo("\tAdding MethodTrackingService");
            MethodTrackingService trackingService = new MethodTrackingService(TheProvisioningWorkflows);
            ServiceFactory.Runtime.AddService(trackingService);

            Repository.Tracking.Logs.WriteInfo("\tAdding ExternalDataExchangeService");
            // The data exchange service is added to the runtime before the calls below register
            // exchange services on it, as Windows Workflow requires.
            ServiceFactory.Runtime.AddService(ServiceFactory.ExternalDataExchangeService);

            Repository.Tracking.Logs.WriteInfo("\tAdding WorkItemService");
            ServiceFactory.AddExternalDataExchangeService(new VirtualMachineWorkItemService());
            ServiceFactory.AddExternalDataExchangeService(new CustomWorkflowService());
            Repository.Tracking.Logs.WriteInfo("\tAdding ForceStateChangeService : used to force arbitrary state changes to state machine workflows");
            ServiceFactory.AddExternalDataExchangeService(new ForceStateChangeService());


            // Tracking also covers assemblies found in the external workflows directory, not just
            // the configured workflow list.
            trackingService.AddTrackingAssemblies(ServiceFactory.ExternalWorkflowsDirectory);
            path = typeof(ManagerServiceFactory).Assembly.CodeBase;
            path = new Uri(path).LocalPath;
            path = path.Substring(0, path.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            ServiceFactory.Path = path;

            // The same list feeds the tracking service and the loop that seeds the data store.
            List<VMPSWorkflowType> templateTypes = ServiceFactory.LoadedWorkflows;

            trackingService.AddTrackingTypes(templateTypes);

            Repository.Tracking.Logs.WriteInfo("Loaded Workflows:");

            foreach (VMPSWorkflowType t in templateTypes)
            {
                Repository.Tracking.Logs.WriteInfo("    " + t.FullClassName);
                // The lookup is by full class name. Only a missing row is created and has its
                // state events saved. An existing row is left as it is, and its state events are
                // not resynced here.
                WorkflowInfo wi = DataAccessLayer.LoadWorkflow(t.FullClassName);

                if (wi == null)
                {
                    wi = new WorkflowInfo();
                    wi.AssemblyFQN = t.FullClassName;
                    wi.Description = t.Filename;
                    wi.WorkflowID = Guid.NewGuid();
                    wi.Name = t.Name;
                    wi.BuildTagType = t.BuildTypeTag;

                    DataAccessLayer.InsertWorkflow(wi);                    
                    SaveWorkflowStateMetaData(wi.WorkflowID);
                }
            }

            // The name is assembly qualified, so Type.GetType can load it from the named assembly.
            // The type is needed below only to fill in a new row's description and name.
            Type masterType = Type.GetType(ManagerServiceFactory.MasterWorkflowType);

            // We need to have the master workflow template in the Datastore workflow list.

            WorkflowInfo masterWorkflowInfo = DataAccessLayer.LoadWorkflow(ManagerServiceFactory.MasterWorkflowType);

            if (masterWorkflowInfo == null)
            {
                masterWorkflowInfo = new WorkflowInfo();
                masterWorkflowInfo.AssemblyFQN = ManagerServiceFactory.MasterWorkflowType;
                masterWorkflowInfo.WorkflowID = Guid.NewGuid();
                masterWorkflowInfo.Description = masterType.Assembly.Location;
                masterWorkflowInfo.BuildTagType = string.Empty;
                masterWorkflowInfo.Name = masterType.Name;

                DataAccessLayer.InsertWorkflow(masterWorkflowInfo);                
            }

            // Unlike the loaded workflows, the master workflow's state events are resynced on
            // every initialization, whether its row is new or old.
            SaveWorkflowStateMetaData(masterWorkflowInfo.WorkflowID);
            
            // External workflow services are added last, after all other runtime services and the
            // data store rows are in place.
            ServiceFactory.AddExternalWorkflowServices();
        }

        /// <summary>
        /// First throws if no workflow row has this id. The stored AssemblyFQN must name a type
        /// derived from StateMachineWorkflowActivity, or the cast yields null and the state scan
        /// below fails. Every event row already stored for the workflow is loaded. Each one still
        /// matched by a current state and event is kept, new pairs are added, and leftovers are
        /// deleted, all in one SaveChanges. For example, stored {A/Approve, A/Reject} against a
        /// workflow now having A/Approve and B/Start keeps A/Approve, adds B/Start and deletes
        /// A/Reject.
        /// </summary>
        static void SaveWorkflowStateMetaData(Guid WorkflowInfoId)
        {
            ManagementModel.ManagementModelEntities dataContext =
                Repository.ModelContextFactory.CreateModelContext<ManagementModel.ManagementModelEntities>();

            ManagementModel.WorkflowInfo info =
                (from wi in dataContext.WorkflowInfoes
                 where wi.WorkflowID == WorkflowInfoId
                 select wi).First();

            Type workflowType = Type.GetType(info.AssemblyFQN);
            // An instance is created only so its activity tree can be read for state definitions.
            System.Workflow.Activities.StateMachineWorkflowActivity workflow =
                Activator.CreateInstance(workflowType)
                as System.Workflow.Activities.StateMachineWorkflowActivity;

            List<System.Workflow.Activities.StateActivity> stateActivitiesToScan =
                new List<System.Workflow.Activities.StateActivity>();

            foreach (System.Workflow.Activities.StateActivity state in
                workflow.EnabledActivities.OfType<System.Workflow.Activities.StateActivity>())
            {
                stateActivitiesToScan.Add(state);
            }

            List<ManagementModel.WorkflowStateEvent> previousEvents = (from e in dataContext.WorkflowStateEvents
                                                                       where e.WorkflowInfo.WorkflowID == WorkflowInfoId
                                                                       select e).ToList();

            // The list works as a queue. Each state's child states are appended before it is
            // removed, so states nested at any depth are visited once each.
            while (stateActivitiesToScan.Count > 0)
            {
                System.Workflow.Activities.StateActivity currentActivity = stateActivitiesToScan.First();

                stateActivitiesToScan.AddRange(
                    currentActivity.EnabledActivities.OfType<System.Workflow.Activities.StateActivity>());

                // The list includes events inherited from enclosing states, so a parent's event is
                // also recorded under each child state's name.
                List<NamedEventActivity> events = GetRelatedNamedEvents(currentActivity);

                AddStateEventsToContext(dataContext, events, currentActivity.Name, info, previousEvents);


                stateActivitiesToScan.Remove(currentActivity);
            }

            // Whatever is still in the list matched no current state and event pair, so it is
            // stale.
            foreach (var @event in previousEvents)
            {
                dataContext.DeleteObject(@event);
            }

            dataContext.SaveChanges();
        }

        /// <summary>
        /// Matching needs state name, event name and the UserEvent flag to all agree. A matched row
        /// is removed from previousStateEvents, which is how the caller knows to keep it. Unmatched
        /// events become new rows linked to info.
        /// </summary>
        static void AddStateEventsToContext(
            ManagementModel.ManagementModelEntities dataContext,
            List<NamedEventActivity> relatedEventActivities,
            String currentStateName,
            ManagementModel.WorkflowInfo info,
            List<ManagementModel.WorkflowStateEvent> previousStateEvents)
        {
            foreach (var namedEventActivity in relatedEventActivities)
            {
                var stateEvent =
                    previousStateEvents
                    .Where(e =>
                        e.StateName == currentStateName &&
                        e.EventName == namedEventActivity.EventName &&
                        e.UserEvent == namedEventActivity.UserEvent)
                        .FirstOrDefault();

                if (stateEvent == null)
                {
                    var newEvent = new ManagementModel.WorkflowStateEvent
                    {
                        WorkflowStateEventId = Guid.NewGuid(),
                        EventName = namedEventActivity.EventName,
                        UserEvent = namedEventActivity.UserEvent,
                        StateName = currentStateName,
                        WorkflowInfo = info
                    };

                    dataContext.AddToWorkflowStateEvents(newEvent);
                    // The link to the WorkflowInfo is recorded in the context so the relationship
                    // is saved along with the new row.
                    dataContext.SetLink(newEvent, e => e.WorkflowInfo, newEvent.WorkflowInfo);
                }
                else
                {
                    previousStateEvents.Remove(stateEvent);
                }
            }
        }
        

        /// <summary>
        /// Walks from the given state up through each enclosing StateActivity. Because
        /// StateMachineWorkflowActivity is itself a StateActivity, the root workflow's handlers are
        /// included and the walk ends above it. For a state Child inside state Outer inside the
        /// root, the list holds Child's events, then Outer's, then the root's.
        /// </summary>
        static List<NamedEventActivity> GetRelatedNamedEvents(System.Workflow.Activities.StateActivity activity)
        {
            List<NamedEventActivity> events = new List<NamedEventActivity>();

            do
            {
                foreach (System.Workflow.Activities.EventDrivenActivity eda in
                    activity.EnabledActivities.OfType<System.Workflow.Activities.EventDrivenActivity>())
                {
                    // Only an EventDrivenActivity whose first child is a NamedEventActivity
                    // contributes an event. Others are skipped.
                    if (eda.EnabledActivities[0] is NamedEventActivity)
                    {
                        events.Add((NamedEventActivity)eda.EnabledActivities[0]);
                    }
                }

                activity = activity.Parent as System.Workflow.Activities.StateActivity;
            }
            while (activity != null);

            return events;
        }


        /// <summary>
        /// Logs every termination with its exception. If reading the instance fails, id stays
        /// Guid.Empty and no VM is named. The VM name is added only when the definition is a
        /// ProvisioningStateWorkflow with a VirtualMachine. For example, a VM named web01 gives
        /// "... &lt;id&gt; for VM web01 terminated ...".
        /// </summary>
        private static void Runtime_WorkflowTerminated(object sender, WorkflowTerminatedEventArgs e)
        {
            Guid id = Guid.Empty;

            // Try to grab the workflow instance so we can get a reference to its VM.
            // Whether it's available or not is somewhat moot as the exception we're getting
            // in this method wasn't generated in the workflow. Still, this is helpful in that
            // it both gives administrators more info and will point them to the VM.

            ProvisioningStateWorkflow wf = null;
            try
            {
                id = e.WorkflowInstance.InstanceId;
                wf = e.WorkflowInstance.GetWorkflowDefinition() as ProvisioningStateWorkflow;
            }
            catch
            {
                // Do nothing
            }

            VirtualMachineEx vm = wf != null ? wf.VirtualMachine : null;

            string message = String.Format("Workfow {0}{1}{2} terminated with exception",
                id,
                vm == null ? "" : " for VM ",
                vm == null ? "" : vm.Name);

            Repository.Tracking.Logs.WriteException(message, e.Exception);
        }

        /// <summary>
        /// Forwards to the base scheduler using the shared runtime, so InitializeServiceFactory
        /// must have run first.
        /// </summary>
        public static void RunWorkflowScheduler(Guid instanceID)
        {
            ServiceFactory.RunWorkflowScheduler(ServiceFactory.Runtime, instanceID);
        }

        /// <summary>
        /// The queue caps outstanding resource intensive work items at the configured maximum. It
        /// applies per item timeouts keyed by name, here clone and OS setup.
        /// </summary>
        private static void AddStandardResourceIntensiveWorkItemQueueService()
        {
            Dictionary<string, TimeSpan> intensiveWorkItemTimeouts = new Dictionary<string, TimeSpan>();
            intensiveWorkItemTimeouts["CloneVM"] = WellaNor.VMPS.Configuration.CommonSettings.Timeouts.CloneExecutionTimeout;
            intensiveWorkItemTimeouts["SetupOS"] = WellaNor.VMPS.Configuration.CommonSettings.Timeouts.SetupOSExecutionTimeout;

            StandardIntensiveWorkItemQueue queue = new StandardIntensiveWorkItemQueue(
                WellaNor.VMPS.Configuration.CommonSettings.Timeouts.MaxOutstandingResourceIntensiveWorkItems,
                intensiveWorkItemTimeouts);

            ServiceFactory.Runtime.AddService(queue);
        }

        /// <summary>
        /// This is a separate queue with its own configured cap, holding timeouts for inventory,
        /// performance and state collection work.
        /// </summary>
        private static void AddDataCollectionIntensiveWorkItemQueueService()
        {
            Dictionary<string, TimeSpan> intensiveWorkItemTimeouts = new Dictionary<string, TimeSpan>();
            intensiveWorkItemTimeouts["inventory"] = WellaNor.VMPS.Configuration.CommonSettings.Timeouts.InventoryTimeout;
            intensiveWorkItemTimeouts["performance"] = WellaNor.VMPS.Configuration.CommonSettings.Timeouts.PerformanceTimeout;
            intensiveWorkItemTimeouts["state"] = WellaNor.VMPS.Configuration.CommonSettings.Timeouts.StateTimeout;

            DataCollectionIntensiveWorkItemQueue queue = new DataCollectionIntensiveWorkItemQueue(
                WellaNor.VMPS.Configuration.CommonSettings.Timeouts.MaxOutstandingDataCollectionWorkItems,
                intensiveWorkItemTimeouts);

            ServiceFactory.Runtime.AddService(queue);
        }
    }
}
