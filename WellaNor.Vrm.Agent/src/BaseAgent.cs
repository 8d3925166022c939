/*
 * Provides the shared work-item dispatch, configuration and reporting for agents. The public
 * ProcessWorkitem counts every call, lowercases the task type and passes it with a
 * PropertyBagHelper to the abstract overload. A null result or a thrown exception becomes a failed
 * response. Arguments is shared state: the constructor stores it, ReceiveConfiguration writes into
 * it, and AgentId and the ping report read its AgentName entry. Agent types are not stored;
 * GetAgentTypes rebuilds them from the virtual AddResources on each call, and the ping report uses
 * that list.
 */
using System.Collections.Generic;
using System.Reflection;
using WellaNor.Common.Tasks;
using WellaNor.Generic.Messaging.Model;
using WellaNor.Common;
using WellaNor.Common.BaseModel;
using WellaNor.Common.WorkItems;
using WellaNor.Repository.Tracking;
using WellaNor.Vrm.Agent.Common.Contracts;
using WellaNor.Vrm.Agent.Common.Model;
using WellaNor.Vrm.Agent.Common.Utils;
using System;
using WellaNor.Vrm.Agent.Common.Configuration;
using Type = System.Type;

namespace WellaNor.Vrm.Agent
{
    public abstract class BaseAgent : IVRMProxyAgent
    {
        /// <summary>
        /// Subclass hook that returns a response for the tasks it handles, or null so the caller
        /// reports the task as unknown. The task string arrives already lowercased.
        /// </summary>
        protected abstract WorkItemResponse ProcessWorkitem(WorkItem workItem, string task, PropertyBagHelper propertyBag);
        public abstract bool CheckConfigurationSanity();
        public abstract StateReport ValidateStateReport(StateReport report);
        public abstract List<PhysicalNode> GetHostClusterList();
        public abstract bool IsTargetAvailable(out Message Response);

        public Dictionary<string, string> Arguments { get; private set; }
        /// <summary>
        /// Counts calls to the public ProcessWorkitem, including failed and unrecognised ones, and
        /// is sent in the ping report.
        /// </summary>
        public ulong WorkItemsProcessed { get; private set; }

        public BaseAgent(Dictionary<string, string> arguments)
        {
            Arguments = arguments;
        }

        protected WorkItemResponse CreateWorkItemResponse(WorkItem workItem)
        {
            return CreateWorkItemResponse(workItem, true, null);
        }

        protected WorkItemResponse CreateWorkItemResponse(WorkItem workItem, bool succeeded)
        {
            return CreateWorkItemResponse(workItem, succeeded, null);
        }

        /// <summary>
        /// The other two overloads end here. Properties always starts as an empty dictionary, and
        /// only the one-argument overload defaults Succeeded to true.
        /// </summary>
        protected WorkItemResponse CreateWorkItemResponse(WorkItem workItem, bool succeeded, string message)
        {
            return new WorkItemResponse
            {
                Succeeded = succeeded,
                Message = message,
                TaskType = workItem.TaskType,
                WorkItemID = workItem.WorkItemID,
                Properties = new Dictionary<string, string>()
            };
        }

        public WorkItemResponse ProcessWorkitem(WorkItem workItem)
        {
            WorkItemResponse response;
            string message;

            try
            {
                // Incremented before any work is done, so a work item that later throws is still
                // counted.
                WorkItemsProcessed++;
                var task = workItem.TaskType.ToLower();
                var propertyBag = new PropertyBagHelper(workItem, Arguments);

                //check if the subclass expects this type of task
                response = ProcessWorkitem(workItem, task, propertyBag);
                // Null means no subclass claimed the task, so control falls through to the failure
                // response below.
                if (response != null)
                {
                    return response;
                }

                //if we make it this far then we do not recoginize the task
                message = string.Format(Messages.TaskTypeDoesNotExist, workItem.TaskType);
                Logs.WriteError(message);
            }
            catch (Exception ex)
            {
                message = ex.Message;
                Logs.WriteException(string.Format("Error processing [{0}], error details: ", workItem.TaskType), ex);
            }

            //on an exception or a missing task we return this
            response = CreateWorkItemResponse(workItem, false, message);
            return response;
        }

        public void ReceiveConfiguration(Dictionary<string, object> configuration)
        {
            foreach (KeyValuePair<string, object> kv in configuration)
            {
                // Adds new keys and overwrites existing ones. Each value is stored as its ToString
                // text, so an integer 5 becomes "5".
                Arguments[kv.Key] = kv.Value.ToString();
            }
        }

        public virtual void AddResources(List<Resource> resources)
        {
           
        }
      
        public string AgentId
        {
            // The dictionary indexer throws KeyNotFoundException when there is no AgentName entry.
            get { return Arguments["AgentName"]; }
        }

        public List<string> GetAgentTypes()
        {
            var result = new List<string>();
          
            //get our complete list of resources
            var sourceList = new List<Resource>();
            // Calls the virtual AddResources, so a subclass override decides which resources
            // exist. Only the AgentType entries are kept, in the order they were added.
            this.AddResources(sourceList);

            //filter to those for agent type
            foreach (var resource in sourceList)
            {
                if (resource.Name == ResourceNames.AgentType)
                {
                    result.Add(resource.Value);
                }
            }

            return result;
        }

        protected PingReport CreatePingReport()
        {
            return new PingReport
            {
                AgentLocation = Environment.MachineName,
                AgentName = Arguments["AgentName"],
                AgentVersion = Assembly.GetAssembly(this.GetType()).GetName().Version.ToString(),
                WorkitemsProcessed = WorkItemsProcessed,
                AgentTypes = GetAgentTypes()
            };
        }

        public virtual PingReport ProcessPingReport(List<PhysicalNode> nodes)
        {
            var pingReport = CreatePingReport();
            pingReport.Nodes.AddRange(nodes);
            return pingReport;
        }
    }
}
