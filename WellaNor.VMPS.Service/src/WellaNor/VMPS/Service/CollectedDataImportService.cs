/*
 * Runs as a Windows Workflow runtime service that drives periodic data collection. Responses
 * passed to EnqueueDataCollectionResponse are paired with their DataCollectionStatus and queued. A
 * one-shot timer callback drains that queue, sends each response to a processor chosen by task
 * type and records job completion. The same pass then finds overdue collection jobs and submits
 * them again, as workflow instances when a matching workflow definition exists and as queued work
 * items otherwise. The queue is shared between callers and the timer thread under queueLock, and
 * the running flag under timerLock decides whether the timer is armed again after each pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Workflow.Runtime.Hosting;
using WellaNor.VMPS.DataAccess;
using System.Threading;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using WellaNor.VMPS.Collection.Processors;
using WellaNor.VMPS.Model;
using WellaNor.Common.WorkItems;
using WellaNor.Common.Utils;
using WellaNor.Generic.Messaging.Model;
using WellaNor.Repository.RepositoryModel;
using System.Diagnostics;

namespace WellaNor.VMPS.Service
{
    public class CollectedDataImportService : WorkflowRuntimeService
    {
        /// <summary>
        /// Argument names stored on each workflow instance; CheckIfDataCollectionScheduled reads
        /// DataCollectionStatusIDArg back to detect an instance that already exists.
        /// </summary>
        private const string HostIDArg = "HostID";
        private const string DataCollectionStatusIDArg = "DataCollectionStatusID";

        /// <summary>
        /// One-shot timer, with interval in milliseconds and no period. Start arms it and each
        /// callback arms it again at its end, so passes run one after another rather than
        /// overlapping.
        /// </summary>
        private Timer timer;
        private int interval;
        private readonly object timerLock = new object();
        /// <summary>
        /// Read and written only under timerLock. A callback already running when Stop is called
        /// finishes its pass but does not arm the timer again.
        /// </summary>
        private bool running;

        /// <summary>
        /// The status in an entry can be null when no status matches the work item; processing and
        /// the pending-ID scan both allow for that.
        /// </summary>
        private Queue<KeyValuePair<WorkItemResponse, DataCollectionStatus>> responses = new Queue<KeyValuePair<WorkItemResponse, DataCollectionStatus>>();
        private readonly object queueLock = new object();

        public CollectedDataImportService(int interval)
        {
            this.interval = interval;
            // Created disabled; nothing runs until Start changes the due time.
            this.timer = new Timer(DataCollectionCallback, null, Timeout.Infinite, Timeout.Infinite);
        }

        protected override void Start()
        {
            lock (timerLock)
            {
                running = true;
                // The first pass runs one interval after start, not immediately.
                timer.Change(interval, Timeout.Infinite);
            }

            base.Start();
        }

        protected override void Stop()
        {
            lock (timerLock)
            {
                running = false;
                timer.Change(Timeout.Infinite, Timeout.Infinite);
            }

            base.Stop();
        }

        /// <summary>
        /// Called from outside the timer thread. If the status lookup throws, the response is
        /// logged and dropped, not queued.
        /// </summary>
        public void EnqueueDataCollectionResponse(WorkItemResponse response)
        {
            Logs.WriteDebug(String.Format("DC: {0}: {1}: Enqueue received data collection response, Success = {2}",
                response.WorkItemID,
                response.TaskType,
                response.Succeeded));

            try
            {
                // The status is paired here, at enqueue time, so the scheduler can see which jobs
                // already have a response waiting and skip them.
                DataCollectionStatus status = DataAccessLayer.LoadDataCollectionStatusByWorkItemIDWithRetry(response.WorkItemID);
                KeyValuePair<WorkItemResponse, DataCollectionStatus> entry = new KeyValuePair<WorkItemResponse, DataCollectionStatus>(response, status);
                lock (queueLock)
                {
                    this.responses.Enqueue(entry);
                }
            }
            catch (Exception e)
            {
                Logs.WriteException("EnqueueDataCollectionResponse: Ignoring exception: ", e);
            }
        }

        /// <summary>
        /// Queue.Dequeue throws InvalidOperationException on an empty queue, so callers must check
        /// the count first, as the timer callback does.
        /// </summary>
        private KeyValuePair<WorkItemResponse, DataCollectionStatus> DequeueDataCollectionResponse()
        {
            lock (queueLock)
            {
                KeyValuePair<WorkItemResponse, DataCollectionStatus> entry = this.responses.Dequeue();
                return entry;
            }
        }


        /// <summary>
        /// Each pass drains queued responses in arrival order and then reschedules overdue jobs. An
        /// exception that escapes stops the pass, leaving the remaining entries for the next pass,
        /// and is logged. The timer is then armed again unless Stop has been called.
        /// </summary>
        private void DataCollectionCallback(Object state)
        {
            try
            {
                // Check if there are complete data collection responses to process
                while (this.responses.Count > 0)
                {
                    KeyValuePair<WorkItemResponse, DataCollectionStatus> entry = DequeueDataCollectionResponse();
                    if (entry.Key != null)
                    {
                        Logs.WriteDebug(String.Format("DC: {0}: {1}: Dequeued data collection response",
                            entry.Key.WorkItemID,
                            entry.Key.TaskType));

                        // Processing errors are caught inside ProcessDataCollectionResponse, so
                        // one bad response does not stop the drain.
                        ProcessDataCollectionResponse(entry.Key, entry.Value);
                    }
                }
                // Runs after the drain, so the pending-ID set it builds holds only responses that
                // arrived during this pass.
                CreateWorkItemsForOverDueCollectionJobs();

            }
            catch (Exception e)
            {
                Logs.WriteException("CollectedDataImportService: Ignoring exception: ", e);
            }

            lock (timerLock)
            {
                if (running)
                {
                    timer.Change(interval, Timeout.Infinite);
                }
            }
        }

        /// <summary>
        /// Without a status, only "wmi.logon" responses are processed, under an empty agent ID, and
        /// their work item is then deleted. Any other task type is logged and dropped, and no
        /// completion is recorded. With a status, the finally block always records completion,
        /// including after an exception.
        /// </summary>
        private void ProcessDataCollectionResponse(WorkItemResponse response, DataCollectionStatus status)
        {
            try
            {
                if (status == null)
                {
                    if (response.TaskType == "wmi.logon")
                    {
                        DataCollection collection = DataCollection.Deserialize(response.Message);
                        LastLogonResponseProcessor processor = new LastLogonResponseProcessor(collection, Guid.Empty);

                        processor.Process();

                        DataAccessLayer.DeleteWorkItemWithRetry(response.WorkItemID);
                    }
                    else
                    {
                        Logs.WriteInfo(String.Format("DC: {0}: {1}: Ignoring unknown data collection response",
                           response.WorkItemID,
                           response.TaskType));
                    }
                    return;
                }

                // Result starts as the response's success flag; the catch block forces it to false
                // if processing throws.
                status.Result = response.Succeeded;
                
                if (response.Succeeded)
                {
                    Logs.WriteDebug(String.Format("DC: {0}: {1}: {2}: {3}: Processing data collection response, StatusID = {4}",
                        response.WorkItemID,
                        response.TaskType,
                        status.AgentName,
                        status.EntityName,
                        status.ID));
                    
                    DataCollection collection = null;
                    // Deserialization covers only the four known task types. Any other type leaves
                    // collection null and reaches the default branch, which only logs.
                    switch (response.TaskType)
                    {
                        case "inventory":
                        case "state":
                        case "performance":
                        case "wmi.logon":
                            collection = DataCollection.Deserialize(response.Message);
                            break;
                    }

                    switch (response.TaskType)
                    {
                        case "inventory":
                            InventoryResponseProcessor inventoryProcessor = new InventoryResponseProcessor();
                            inventoryProcessor.Process(collection, status.AgentID, status.EntityID, status.CollectionStartTime);
                            break;
                        case "state":
                            VirtualMachinePowerStateProcessor stateProcessor = new VirtualMachinePowerStateProcessor();
                            stateProcessor.Process(collection, status.AgentID, status.EntityID, status.CollectionStartTime);
                            break;
                        case "performance":
                            PerformanceResponseProcessor processor = new PerformanceResponseProcessor(collection, status.AgentID);
                            processor.Process();
                            break;
                        case "wmi.logon":
                            LastLogonResponseProcessor lastLogonProcessor = new LastLogonResponseProcessor(collection, status.AgentID);
                            lastLogonProcessor.Process();
                            break;
                        default:
                            Logs.WriteError(String.Format("Task type '{0}' not supported yet", response.TaskType));
                            break;
                    }
                }
                else
                {
                    Logs.WriteError(String.Format("DC: {0}: {1}: {2}: {3}: Received failed data collection response, StatusID = {4} : {5}",
                        response.WorkItemID,
                        response.TaskType,
                        status.AgentName,
                        status.EntityName,
                        status.ID,
                        response.Message));

                    status.Result = false;                 
                }
            }
            catch (Exception e)
            {
                if (status != null)
                {
                    status.Result = false;
                    Logs.WriteException(String.Format("DC: {0}: {1}: {2}: {3}: Error processing data collection response, StatusID = {4}, exception: ",
                        response.WorkItemID,
                        response.TaskType,
                        status.AgentName,
                        status.EntityName,
                        status.ID), e);
                }
                else
                {
                    Logs.WriteException(String.Format("DC: {0}: {1}: Error processing data collection response, exception: ",
                        response.WorkItemID,
                        response.TaskType), e);
                }
            }
            finally
            {
                if (status != null)
                {
                    Logs.WriteDebug(String.Format("DC: {0}: {1}: {2}: {3}: Done processing data collection response, StatusID = {4}",
                        response.WorkItemID,
                        response.TaskType,
                        status.AgentName,
                        status.EntityName,
                        status.ID));

                    // Also runs after a processing exception, in which case status.Result is
                    // false.
                    DataAccessLayer.MarkCollectionJobCompleteWithRetry(response, status);
                }
            }
        }

        /// <summary>
        /// Built under queueLock so the snapshot is consistent with concurrent enqueues. Entries
        /// with a null status add nothing.
        /// </summary>
        private HashSet<Guid> GetDataCollectionStatusIDsOfProcessingWorkItems()
        {
            HashSet<Guid> scheduledDCs = new HashSet<Guid>();

            lock (queueLock)
            {
                //Get the DataCollectionStatusIDs of the work items 
                //that are currently added to the queue. 
                foreach(KeyValuePair<WorkItemResponse, DataCollectionStatus> entry in this.responses)
                {
                    if (entry.Value != null)
                        scheduledDCs.Add(entry.Value.ID);
                }
            }
            return scheduledDCs;
        }

        /// <summary>
        /// For each overdue status whose response is not already waiting, resolves a workflow name,
        /// submits a workflow instance or a plain work item, and may add a snapshot inventory
        /// workflow. It then stamps CollectionStartTime with the current UTC time and saves the
        /// status, even when the submission was skipped because it was already scheduled.
        /// </summary>
        private void CreateWorkItemsForOverDueCollectionJobs()
        {
            //Get the list of data collections, for which the work items have
            //been added to the table but the responses have not yet been processed.
            HashSet<Guid> scheduledDCs = GetDataCollectionStatusIDsOfProcessingWorkItems();

            List<DataCollectionStatus> dcStatuses = DataAccessLayer.EnumerateOverDueDataCollectionJobs();

            foreach (DataCollectionStatus status in dcStatuses)
            {
                //Check if the work items for the overdue data collections are already added
                if (!scheduledDCs.Contains(status.ID))
                {
                    // A new repository context is created for each status handled.
                    RepositoryModelEntities serviceContext = ModelContextFactory.CreateModelContext<RepositoryModelEntities>();

                    string interfaceType = string.Empty;
                    // The interface type comes from the host's management endpoint. It stays empty
                    // when there is no entity, no host is found or the endpoint ID is empty.
                    if (status.EntityID != Guid.Empty)
                    {
                        //Get the interface type from the entity associated with the data collection.
                        Host host = DataAccessLayer.LoadHost(status.EntityID);
                        // A missing host is logged, and scheduling continues with an empty
                        // interface type.
                        if (host == null)
                        {
                            Logs.WriteErrorFormatted("Cannot find host HostID:'{0}', Agent:{1}", status.EntityID, status.AgentName);
                        }
                        else
                        {
                            Guid meID = host.ManagementEndpointID;
                            if (meID != Guid.Empty)
                            {
                                ManagementEndpoint me = DataAccessLayer.LoadManagementEndpointWithRetry(meID);
                                interfaceType = me.InterfaceType;
                            }
                        }
                    }

                    // ManagementEndpoint.InterfaceType is null for local agents
                    string workflowName = String.Format("{0}{1}", interfaceType, status.FilterSpecGroupName);

                    // Find workflow definition for the work item we are about to submit
                    WorkflowDefinition workflowDefinition = serviceContext.WorkflowDefinitions.Expand(d => d.Skills).
                        Where(w => String.Compare(w.Name, workflowName, true) == 0).
                        OrderByDescending(w => w.Revision).FirstOrDefault();

                    // Names are matched ignoring case and the highest Revision wins. When nothing
                    // matches, the request falls back to a queued work item built by
                    // CreateWorkItem.
                    if (workflowDefinition != null)
                    {
                        // Check that the item we are about to submit has not already been scheduled                     
                        if (!CheckIfDataCollectionScheduled(serviceContext, workflowDefinition, status))
                        {
                            // Send data collection request to agents via Windows Workflow
                            int workflowInstanceId = InsertWorkflowInstance(serviceContext, workflowDefinition, status);
                            Logs.WriteDebug(String.Format("DC: Created data collection item, WorkflowInstanceId {0}, Task {1}, EntityID {2}, StatusID = {3}",
                                workflowInstanceId,
                                status.FilterSpecGroupName,
                                status.EntityID,
                                status.ID));
                        }
                        else
                        {
                            Logs.WriteDebug(String.Format("DC: Skipped data collection scheduling, Task {0}, EntityID {1}, StatusID = {2}",
                                status.FilterSpecGroupName,
                                status.EntityID,
                                status.ID));
                        }
                    }
                    else
                    {
                        // Send data collection request to agents via queue
                        WorkItem nextItem = CreateWorkItem(status);
                        // For "wmi.logon", CreateWorkItem may already have enqueued earlier full
                        // batches; this enqueues the last batch it returned.
                        DataAccessLayer.EnqueueWorkItem(nextItem);

                        Logs.WriteDebug(String.Format("DC: Created data collection item, WorkitemID {0}, Task {1}, Agent {2}, Entity {3}, StatusID = {4}",
                            nextItem.WorkItemID,
                            nextItem.TaskType,
                            status.AgentName,
                            status.EntityName,
                            status.ID));
                    }

                    // Also send a snapshot inventory request if an inventory task for a vSphere host has been scheduled
                    if (String.Compare(workflowName, "vSphereInventory", true) == 0 ||
                        (workflowName == "inventory" && status.FilterSpecName == "vSphere"))
                    {
                        // Reached when the workflow name equals "vSphereInventory" ignoring case,
                        // or is exactly "inventory" with filter spec "vSphere". The snapshot
                        // definition is chosen the same way, as the latest revision of a name
                        // match ignoring case.
                        WorkflowDefinition workflowDefinition2 = serviceContext.WorkflowDefinitions.Expand(d => d.Skills).
                            Where(w => String.Compare(w.Name, "vSphereSnapshotInventory", true) == 0).
                            OrderByDescending(w => w.Revision).FirstOrDefault();

                        // If no "vSphereSnapshotInventory" definition exists, the snapshot
                        // request is skipped.
                        if (workflowDefinition2 != null && !CheckIfDataCollectionScheduled(serviceContext, workflowDefinition2, status))
                        {
                            int workflowInstanceId2 = InsertWorkflowInstance(serviceContext, workflowDefinition2, status);
                            Logs.WriteDebug(String.Format("DC: Created data collection item, WorkflowInstanceId {0}, Task {1}, EntityID {2}, StatusID = {3}",
                                workflowInstanceId2,
                                workflowDefinition2.Name,
                                status.EntityID,
                                status.ID));
                        }
                    }
                    // Stamped whether or not anything was submitted in this pass.
                    status.CollectionStartTime = DateTime.UtcNow;
                    DataAccessLayer.UpdateDataCollectionStatus(status);
                }
            }
        }

        /// <summary>
        /// Attaches the entity ID and the status ID as named arguments to the new instance and
        /// saves both before returning the instance Id.
        /// </summary>
        private static int InsertWorkflowInstance(RepositoryModelEntities repoContext, WorkflowDefinition definition, DataCollectionStatus status)
        {
            WorkflowInstance instance = repoContext.CreateWorkflowInstance(definition);

            Dictionary<string, Object> arguments = new Dictionary<string, Object>()
            {
                {HostIDArg, status.EntityID},
                {DataCollectionStatusIDArg, status.ID}
            };

            repoContext.AddWorkflowArguments(instance, arguments);

            repoContext.SaveChanges();

            return instance.Id;
        }

        /// <summary>
        /// Builds a queue work item addressed to the status's agent name, with the filter spec
        /// group name as task type. For an entity, host identity, UUID and endpoints are copied
        /// into Properties. For "wmi.logon", the agent's VMs are added in batches of at most 20.
        /// Each full batch is enqueued here and a fresh item started, and the last batch is
        /// returned for the caller to enqueue. With 45 VMs, two items of 20 are enqueued here and
        /// an item with 5 is returned.
        /// </summary>
        private static WorkItem CreateWorkItem(DataCollectionStatus status)
        {
            WorkItem nextItem = new WorkItem();
            nextItem.AgentID = status.AgentName;
            nextItem.WorkflowID = Guid.Empty;
            nextItem.TaskType = status.FilterSpecGroupName;
            nextItem.WorkItemID = Guid.NewGuid();
            nextItem.DataCollectionStatusID = status.ID;

            Guid entityId = status.EntityID;
            if (entityId != Guid.Empty)
            {
                // Runs only when the status names an entity.
                HostFull host = DataAccessLayer.LoadHostFullWithRetry(entityId);

                nextItem.Properties["VirtualMachine.Admin.Hostname"] = host.Name;
                nextItem.Properties["VirtualMachine.Admin.ParentIdentity"] = host.UniqueID;
                nextItem.Properties["VirtualMachine.ManagementEndpoint.Name"] = host.Name;
                nextItem.Properties["VirtualMachine.ManagementEndpoint.Identity"] = host.UniqueID;

                // The UUID property is added only when the host has one.
                if (host.Uuid != null)
                {
                    nextItem.Properties["HostSystem.hardware.systemInfo.uuid"] = host.Uuid;
                }

                DataAccessLayer.AddEndpointsToWorkItem(host, nextItem);
            }

            nextItem.Properties["VirtualMachine.Admin.Name"] = nextItem.TaskType;

            if (nextItem.TaskType.Equals("wmi.logon"))
            {
                List<VrmEntityBase> lstVM = DataAccessLayer.EnummerateLastLogonVMs(status.AgentID);
                if (lstVM.Count > 0)
                {
                    // Batch limit: each work item holds at most this many VM entries, tracked by
                    // j, while i walks the full list.
                    int max = 20;
                    int i, j;
                    for (i = 0, j = 0; i < lstVM.Count; i++)
                    {
                        // if the count has reached the maximum that can be executed at a time then
                        // replace the nextItem with a new item
                        if (j >= max)
                        {
                            // set the work item in the wmi logon task
                            DataAccessLayer.EnqueueWorkItem(nextItem);

                            nextItem = new WorkItem();
                            nextItem.AgentID = status.AgentName;
                            nextItem.WorkflowID = Guid.Empty;
                            nextItem.TaskType = status.FilterSpecGroupName;
                            nextItem.WorkItemID = Guid.NewGuid();
                            nextItem.DataCollectionStatusID = status.ID;

                            j = 0;
                        }

                        // Each VM becomes one property, keyed by its ID string with its name as
                        // value, in the same dictionary as the other properties.
                        nextItem.Properties[lstVM[i].ID.ToString()] = lstVM[i].Name;
                        ++j;
                    }
                }
            }
            return nextItem;
        }


        //Returns true if the given Data Collection has already been scheduled
        //as a work item.
        //Returns false otherwise.
        private static bool CheckIfDataCollectionScheduled(RepositoryModelEntities repoContext, WorkflowDefinition definition, DataCollectionStatus status)
        {
            bool scheduled = false;

            // Loads every instance of the definition with its arguments. Each
            // DataCollectionStatusID argument is deserialized as a Guid and compared with
            // status.ID, and the first match ends the scan.
            List<WorkflowInstance> instances = repoContext.WorkflowInstances.Expand(i => i.WorkflowInstanceArguments).
                Where(i => i.WorkflowDefinition.Id == definition.Id).
                ToList();

            if (instances.Count() > 0)
            {
                foreach (WorkflowInstance instance in instances)
                {
                    //Get the DataCollectionStatusId for that instance.
                    //Compare it with that of the given status.
                    if (instance.WorkflowInstanceArguments.Where(a => a.Name == DataCollectionStatusIDArg && (Guid)SerializeUtils.DeserializeEntity(typeof(Guid), a.Value) == status.ID).Count() > 0)
                    {
                        scheduled = true;
                        break;
                    }
                }
            }
            return scheduled;
        }
    }
}
