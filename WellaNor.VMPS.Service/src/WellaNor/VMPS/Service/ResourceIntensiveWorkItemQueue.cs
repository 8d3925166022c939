/*
 * Throttles resource-intensive work items per agent. A work item whose task type has a configured
 * timeout may run only while its agent has fewer than the maximum such items executing; otherwise
 * its serialized text waits in a first-in, first-out list for that agent.
 * EnqueueLongWorkItemIfNecessary decides at submission, DequeueLongWorkItemIfAvailable releases
 * waiting items as slots open, and AllowExecutionOfLongWorkItemsIfPossible frees a slot when a
 * response arrives. A slot also frees when an executing item's expiry time passes, one per check.
 * The three dictionaries are shared state guarded by one lock.
 */
using System;
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime.Hosting;
using System.Workflow.Runtime;
using WellaNor.Common.WorkItems;
using WellaNor.Repository.Tracking;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.DataAccess;

namespace WellaNor.VMPS.Service
{
    public abstract class ResourceIntensiveWorkItemQueue
    {
        /// <summary>
        /// Pairs the deserialized work item, used for logging and for matching by machine ID, with
        /// the exact string that is handed back later.
        /// </summary>
        private class AgentToWorkItemQueueMapEntry
        {
            public AgentToWorkItemQueueMapEntry(WorkItem workItem, string workItemString)
            {
                WorkItem = workItem;
                WorkItemString = workItemString;
            }

            public WorkItem WorkItem { get; private set; }
            public string WorkItemString { get; private set; }
        }

        /// <summary>
        /// Waiting items per agent, oldest first; DequeueLongWorkItemIfAvailable removes an agent's
        /// key when its list empties.
        /// </summary>
        private readonly Dictionary<string/*Agent ID*/, List<AgentToWorkItemQueueMapEntry>> _agentToWorkItemQueueMap =
                new Dictionary<string, List<AgentToWorkItemQueueMapEntry>>();

        /// <summary>
        /// For each agent, its executing intensive items mapped to the UTC time after which their
        /// slot counts as stale.
        /// </summary>
        private readonly Dictionary<string/*AgentID*/, Dictionary<Guid/*WorkItemID*/, DateTime>> _currentlyExecutingResourceIntensiveWorkItemIds 
                                                                                    = new Dictionary<string, Dictionary<Guid, DateTime>>();

        /// <summary>
        /// Reverse index, so a response that carries only the work item ID can find its agent.
        /// </summary>
        private readonly Dictionary<Guid/*WorkItemID*/, string/*AgentID*/> _workItemToAgentMap =
                new Dictionary<Guid, string>();

        /// <summary>
        /// A task type missing from this map is not throttled at all.
        /// </summary>
        private readonly Dictionary<string/*TaskType*/, TimeSpan> _resourceIntensiveWorkItemTaskTypeTimeouts;
        private readonly int _maxOutstandingResourceIntensiveWorkItems;

        private readonly object _lock = new object();

        public ResourceIntensiveWorkItemQueue(int maxOutstandingResourceIntensiveWorkItems, IDictionary<string/*TaskType*/, TimeSpan> resourceIntensiveWorkItemTaskTypeTimeouts)
        {
            _maxOutstandingResourceIntensiveWorkItems = maxOutstandingResourceIntensiveWorkItems;
            // The dictionary is copied with OrdinalIgnoreCase, so task-type lookups ignore case
            // and later changes to the caller's dictionary have no effect.
            _resourceIntensiveWorkItemTaskTypeTimeouts = new Dictionary<string, TimeSpan>(resourceIntensiveWorkItemTaskTypeTimeouts, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The caller must hold _lock. An agent with no record or with a free slot passes at once.
        /// When the agent is full, the first expired entry found is released and the count is
        /// checked again; for example, with a maximum of 2, expiries of 10:00 and 10:30, and utcNow
        /// at 10:15, the 10:00 item is freed and the method returns true.
        /// </summary>
        private bool CanExecuteLongWorkItem(DateTime utcNow, string agentID)
        {
            Dictionary<Guid, DateTime> workItemTimeouts;
            if (!_currentlyExecutingResourceIntensiveWorkItemIds.TryGetValue(agentID, out workItemTimeouts))
            {
                return true;
            }

            if (workItemTimeouts.Count < _maxOutstandingResourceIntensiveWorkItems)
            {
                return true;
            }
            
            //Try and find a timeout to mark complete.
            foreach (var pair in workItemTimeouts)
            {
                if (pair.Value < utcNow)
                {
                    MarkWorkItemComplete(pair.Key, agentID);
                    break; // Just mark one work item complete per call.
                }               
            }

            return workItemTimeouts.Count < _maxOutstandingResourceIntensiveWorkItems;
        }

        /// <summary>
        /// Capacity is checked first, and that check may release an expired slot; only then does it
        /// check that the agent has a waiting item.
        /// </summary>
        private bool CanDequeueLongWorkItem(DateTime utcNow, string agentID)
        {
            return CanExecuteLongWorkItem(utcNow, agentID) &&
                    _agentToWorkItemQueueMap.ContainsKey(agentID) &&
                    _agentToWorkItemQueueMap[agentID].Count > 0;
        }

        /// <summary>
        /// The caller holds _lock. Unknown IDs or agents are ignored, so completing an item twice
        /// has no further effect.
        /// </summary>
        private void MarkWorkItemComplete(Guid workItemId, string agentID)
        {
            Logs.WriteDebug(string.Format("Allowing execution of long work items due to {0} completing from agent {1}.", workItemId, agentID));
            _workItemToAgentMap.Remove(workItemId);

            Dictionary<Guid, DateTime> workItemTimeouts;
            if (_currentlyExecutingResourceIntensiveWorkItemIds.TryGetValue(agentID, out workItemTimeouts))
            {
                workItemTimeouts.Remove(workItemId);
            }
        }

        /// <summary>
        /// Takes _lock itself; the lock is re-entrant, so calling this from
        /// EnqueueLongWorkItemIfNecessary while that method holds the lock is allowed.
        /// </summary>
        private void MarkWorkItemExecuting(Guid workItemId, DateTime utcNow, TimeSpan timeout, string agentID)
        {
            lock (_lock)
            {
                var timeout_expiry = utcNow + timeout;

                //value is the "timeout expiry datetime" so the first timeout that is in the past can be found to "clear" stale workitems when checking for collisions.
                Dictionary<Guid, DateTime> workItemTimeouts;
                if (!_currentlyExecutingResourceIntensiveWorkItemIds.TryGetValue(agentID, out workItemTimeouts))
                {
                    workItemTimeouts = new Dictionary<Guid, DateTime>();
                    _currentlyExecutingResourceIntensiveWorkItemIds[agentID] = workItemTimeouts;
                }

                // An indexer assignment, so a repeated work item ID overwrites its expiry instead
                // of throwing.
                workItemTimeouts[workItemId] = timeout_expiry;                
                _workItemToAgentMap[workItemId] = agentID;
                Logs.WriteDebug(string.Format("Disallowing execution of long work items until {0} for work item {1} for agent {2}", timeout_expiry, workItemId, agentID));
            }
        }

        /// <summary>
        /// Returns the agent's waiting list, creating and registering an empty one on first use.
        /// </summary>
        private List<AgentToWorkItemQueueMapEntry> CreateLongWorkItemQueueForAgent(string agentID)
        {
            List<AgentToWorkItemQueueMapEntry> resourceIntensiveWorkItemList;
            if (!_agentToWorkItemQueueMap.TryGetValue(agentID, out resourceIntensiveWorkItemList))
            {
                resourceIntensiveWorkItemList = new List<AgentToWorkItemQueueMapEntry>();
                _agentToWorkItemQueueMap[agentID] = resourceIntensiveWorkItemList;
            }

            return resourceIntensiveWorkItemList;
        }

        private WorkItem DeserializeWorkItem(string workItemString)
        {
            WorkItem workItem = null;
            WorkItemMessageSerializer.Deserialize(ref workItem, workItemString);
            return workItem;
        }

        /// <summary>
        /// Null means the task type is not resource intensive.
        /// </summary>
        private TimeSpan? GetLongWorkItemTimeout(string taskType)
        {
            if (!_resourceIntensiveWorkItemTaskTypeTimeouts.ContainsKey(taskType))
            {
                return null;
            }

            return _resourceIntensiveWorkItemTaskTypeTimeouts[taskType];
        }

        private string GetAgentID(Guid workItemID)
        {
            string agentId;
            if (_workItemToAgentMap.TryGetValue(workItemID, out agentId))
            {
                return agentId;
            }

            // An empty string means the ID was never marked executing or has already completed.
            return string.Empty;
        }

        /// <summary>
        /// Returns the oldest waiting serialized item for the agent, or null when the agent has no
        /// free slot or nothing waiting.
        /// </summary>
        public string DequeueLongWorkItemIfAvailable(DateTime utcNow, string agentID)
        {
            lock (_lock)
            {
                string ret = null;
                if (CanDequeueLongWorkItem(utcNow, agentID))
                {
                    var workItemQueue = _agentToWorkItemQueueMap[agentID];

                    var queuedWorkItem = workItemQueue[0];
                    workItemQueue.RemoveAt(0);
                    ret = queuedWorkItem.WorkItemString;
                    Logs.WriteDebug(string.Format("Dequeueing a long work item {0} {1} for agent {2}", queuedWorkItem.WorkItem.TaskType, queuedWorkItem.WorkItem.WorkItemID, agentID));

                    if (workItemQueue.Count == 0)
                    {
                        // The empty list is dropped so the agent's key disappears from the map.
                        _agentToWorkItemQueueMap.Remove(agentID);
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// Returns the string to run now, or null when the item was queued. The string returned or
        /// queued is always the input string, so setting AgentID changes only the deserialized copy
        /// used for logging and matching.
        /// </summary>
        public string EnqueueLongWorkItemIfNecessary(DateTime utcNow, string agentID, string workItemString)
        {
            WorkItem workItem = DeserializeWorkItem(workItemString);

            //Assign the Agent that the work item is running on.  This is so the work scheduler can be configured to Prefer the
            //Agent that is running the job.
            workItem.AgentID = agentID;

            var longWorkItemTimeout = GetLongWorkItemTimeout(workItem.TaskType);
            
            //If the task is not flagged as resource intensive then simply return it.
            if (!longWorkItemTimeout.HasValue)
            {
                return workItemString;
            }

            //The task is flagged as resource intensive.
            lock (_lock)
            {
                // The capacity check and the marking happen under one lock, so two submissions
                // cannot both take the last slot.
                if (CanExecuteLongWorkItem(utcNow, agentID))
                {
                    Logs.WriteDebug(string.Format("Allowing a long work item {0} {1} to execute for agent {2}", workItem.TaskType, workItem.WorkItemID, agentID));
                    MarkWorkItemExecuting(workItem.WorkItemID, utcNow, longWorkItemTimeout.Value, agentID);                    

                    return workItemString;
                }
                else
                {
                    Logs.WriteDebug(string.Format("Enqueueing a long work item {0} {1} for agent {2}", workItem.TaskType, workItem.WorkItemID, agentID));
                    //Queue the actual serialized work item (in order to avoid incompatible changes on Deserialize/Serialize).
                    List<AgentToWorkItemQueueMapEntry> resourceIntensiveWorkItemList = CreateLongWorkItemQueueForAgent(agentID);
                    var resourceIntensiveWorkItem = new AgentToWorkItemQueueMapEntry(workItem, workItemString);
                    resourceIntensiveWorkItemList.Add(resourceIntensiveWorkItem);

                    //Continue with other pending tasks.
                    return null;
                }                
            }
        }

        /// <summary>
        /// Frees the slot held by the work item that responded; responses for items that were never
        /// throttled find no agent and are ignored.
        /// </summary>
        public void AllowExecutionOfLongWorkItemsIfPossible(WorkItemResponse workItemResponse)
        {            
            lock (_lock)
            {
                //This is to ensure the work item service does not do anything funny that
                //would cause the agent id to change between dequeueing and aggregating the val.
                var agentID = GetAgentID(workItemResponse.WorkItemID);
                if (string.IsNullOrEmpty(agentID))
                {
                    return;
                }

                MarkWorkItemComplete(workItemResponse.WorkItemID, agentID);  
            }
        }

        /// <summary>
        /// Drops waiting items whose VirtualMachine.Admin.ID value matches the given ID, compared
        /// case-insensitively as text; items already executing keep their slots.
        /// </summary>
        public void RemoveWorkItemsForVirtualMachine(Guid virtualMachineID)
        {
            lock (_lock)
            {
                foreach (var resourceIntensiveWorkItems in _agentToWorkItemQueueMap.Values)
                {
                    resourceIntensiveWorkItems.RemoveAll(entry =>
                    {
                        var vmIdInString = entry.WorkItem["VirtualMachine.Admin.ID"];
                        if (vmIdInString == null ||
                            !vmIdInString.Equals(virtualMachineID.ToString(), StringComparison.OrdinalIgnoreCase))
                        {
                            return false;
                        }

                        Logs.WriteDebug(string.Format("Removing long work item {0} {1} for agent {2}, machine={3}", entry.WorkItem.TaskType, entry.WorkItem.WorkItemID, entry.WorkItem.AgentID, vmIdInString));

                        return true;
                    });
                }
            }
        }
    }
}
