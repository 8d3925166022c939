using System;
using WellaNor.Common.WorkItems;
using WellaNor.Vrm.Agent.Common.Contracts;
using WellaNor.Repository.Tracking;

namespace WellaNor.Vrm.Agent.Core
{
    public static class WorkitemUtilty
    {
        /// <summary>
        /// Process a workitem, adding it to the cache first and removing it 
        /// from the cache when complete
        /// </summary>
        /// <param name="workitem">Workitem to process.</param>
        /// <param name="agent">VRM Agent doing the work.</param>
        /// <param name="Cache">Work Item Cache.</param>
        /// <param name="CacheFile">Cache file on disk.</param>
        /// <returns></returns>
        public static WorkItemResponse ProcessWorkitem(WorkItem workitem, IVRMAgent agent, IWorkitemCache Cache,
            string CacheFile)
        {
            Logs.WriteInfo(string.Format("Starting : Processing Workitem ID [{0}] [{1}]", workitem.WorkItemID,
                workitem.TaskType));

            foreach (var property in workitem.Properties)
            {
                // Keys containing "password" in any letter case, such as "AdminPassword", are
                // never logged. Parameters the work item reports as encrypted are also never
                // logged.
                if (!property.Key.ToLower().Contains("password") && !workitem.ParameterIsEncrypted(property.Key))
                {
                    // Each line is prefixed with the admin name in brackets, or with empty
                    // brackets when that property is missing.
                    Logs.WriteDebug(
                        string.Format("[{0}] [{1}] {2}",
                            String.Format("[{0}]",
                                workitem.Properties.ContainsKey("VirtualMachine.Admin.Name")
                                    ? workitem.Properties["VirtualMachine.Admin.Name"]
                                    : ""),
                            workitem.TaskType,
                            String.Format("{0}={1}", property.Key, property.Value)));
                }
            }

            // The item is cached on disk before the agent runs. It is removed only after the agent
            // returns, so an exception from the agent leaves the entry in the cache.
            Cache.AddWorkitem(workitem, CacheFile);

            // Unlike the two-argument overload, this overload does not check agent for null.
            var result = agent.ProcessWorkitem(workitem);

            Cache.RemoveWorkitem(workitem.WorkItemID, CacheFile);

            return result;
        }

        /// <summary>
        /// Process a work item via the given agent.
        /// </summary>
        /// <param name="workitem">WorkItem</param>
        /// <param name="agent">IVRMAgent</param>
        /// <returns>WorkItemResponse</returns>
        public static WorkItemResponse ProcessWorkitem(WorkItem workitem, IVRMAgent agent)
        {
            var response = new WorkItemResponse
            {
                Succeeded = true,
                TaskType = workitem.TaskType,
                WorkItemID = workitem.WorkItemID
            };

            // A null agent produces a failed response with a message instead of an exception.
            if (agent != null)
            {
                Logs.WriteInfo(string.Format("Starting : Processing Workitem ID [{0}] [{1}]", workitem.WorkItemID,
                    workitem.TaskType));

                // The agent's response replaces the default one entirely, including Succeeded.
                response = agent.ProcessWorkitem(workitem);

                return response;
            }

            response.Succeeded = false;
            response.Message = "VRMGuestAgentType not set!";

            return response;
        }
    }
}
