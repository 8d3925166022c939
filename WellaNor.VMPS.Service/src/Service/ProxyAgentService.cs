/*
 * Serves the proxy agent contract, where agents pull work items, report completed work, host
 * status, pings and custom responses, and list their hosts. Work items are pulled from two
 * long-item queues first and then from the data access layer. Each item and each completion is
 * routed by task type to either the data-collection queue or the standard queue. Parsing and the
 * rest of the processing are done by the data access layer and by services fetched from
 * ServiceFactory.
 */
using System;
using System.ServiceModel;
using WellaNor.Common.WorkItems;
using WellaNor.VMPS.Service.Workflow.Services;
using WellaNor.VMPS.Contracts;
using WellaNor.Generic.Messaging.Model;
using WellaNor.VMPS.DataAccess;
using WellaNor.Repository.Tracking;

namespace WellaNor.VMPS.Service
{
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    public class ProxyAgentService : IVMPSProxyAgent
    {
        /// <summary>
        /// Both queues are fetched from ServiceFactory on every access, not cached, and each comes
        /// from a different factory type.
        /// </summary>
        private ResourceIntensiveWorkItemQueue ResourceIntensiveWorkItemQueue
        {
            get { return ServiceFactory<StandardIntensiveWorkItemQueue>.Service; }
        }

        private ResourceIntensiveWorkItemQueue DataCollectionIntensiveWorkItemQueue
        {
            get { return ServiceFactory<DataCollectionIntensiveWorkItemQueue>.Service; }
        }

        #region IVMPSProxyAgent Members

        /// <summary>
        /// Returns the agent's next work item message, or null when all three sources are empty. A
        /// null from one source moves the search on to the next.
        /// </summary>
        public string GetWorkItem(string agentID)
        {
            try
            {
                string workItemMessage;
                //loop until the dequeued item is allowed to get executed
                do
                {
                    //check and dequeue long-running items 1st to avoid overdelivery
                    //since long items can stay in the queue by definition.
                    workItemMessage = ResourceIntensiveWorkItemQueue.DequeueLongWorkItemIfAvailable(DateTime.UtcNow, agentID);

                    if (workItemMessage == null)
                    {
                        workItemMessage = DataCollectionIntensiveWorkItemQueue.DequeueLongWorkItemIfAvailable(DateTime.UtcNow, agentID);
                    }

                    if (workItemMessage == null)
                    {
                        workItemMessage = DataAccessLayer.GetWorkItem(agentID);
                    }

                    if (workItemMessage == null)
                    {
                        return null;
                    }

                    WorkItem workItem = null;
                    WorkItemMessageSerializer.Deserialize(ref workItem, workItemMessage);
                    // The task type picks the queue that decides on the item. Data-collection
                    // tasks go to the data-collection queue and all other tasks go to the standard
                    // queue. A null result means the item was held back, so the loop pulls again
                    // instead of returning it.
                    if (DataCollectionTaskNames.IsDataCollectionTaskName(workItem.TaskType))
                    {
                        workItemMessage = DataCollectionIntensiveWorkItemQueue.EnqueueLongWorkItemIfNecessary(DateTime.UtcNow, agentID, workItemMessage);
                    }
                    else
                    {
                        workItemMessage = ResourceIntensiveWorkItemQueue.EnqueueLongWorkItemIfNecessary(DateTime.UtcNow, agentID, workItemMessage);
                    }
                } while (workItemMessage == null);

                // Only an item a queue let through gets here. DeserializeAsString turns it into
                // the string that is logged and returned.
                workItemMessage = WorkItemMessageSerializer.DeserializeAsString(workItemMessage);

                Logs.WriteTrace(string.Format("GetWorkItem AgentID:{0} Message:{1}", agentID, workItemMessage));
            
                return workItemMessage;
            }
            catch (Exception exc)
            {
                //log and rethrow.
                Logs.WriteDebug(exc);

                Logs.WriteTrace(exc.Message);

                // The exception is logged first and then rethrown to the WCF caller.
                throw exc;
            }
        }

        /// <summary>
        /// Uses the same task-type test as GetWorkItem. The matching queue is told the item is
        /// finished, so it may release held long items. The response then goes on to the import
        /// path or to the virtual machine work item service.
        /// </summary>
        public void WorkItemComplete(string response)
        {
            try
            {
                WorkItemResponse workItemResponse = new WorkItemResponse();
                WorkItemResponseMessageSerializer.Deserialize(ref workItemResponse, response);

                if (DataCollectionTaskNames.IsDataCollectionTaskName(workItemResponse.TaskType))
                {
                    DataCollectionIntensiveWorkItemQueue.AllowExecutionOfLongWorkItemsIfPossible(workItemResponse);

                    DataCollectionComplete(workItemResponse);
                }
                else
                {
                    ResourceIntensiveWorkItemQueue.AllowExecutionOfLongWorkItemsIfPossible(workItemResponse);

                    ServiceFactory<VirtualMachineWorkItemService>.Service.OnReceiveWorkItemResponse(workItemResponse);
                }
            }
            catch (Exception exc)
            {
                // The failure is swallowed and the agent is not told. The new Guid appears only in
                // the log entry.
                Guid correlationId = Guid.NewGuid();
                Logs.WriteDebug(exc, string.Format("Unable to process response.\nCorrelation Guid:{0}", correlationId));

                Logs.WriteTrace(exc.Message);
            }
        }

        public string GetHostStatus(string hostName)
        {
            return DataAccessLayer.GetHostStatus(hostName);
        }

        public void SendHostUpdate(string message)
        {
            HostStatusReport report = DataAccessLayer.ParseHostStatusReport(message);

            // A report that cannot be parsed is logged with the raw message and rejected with a
            // FaultException. Only parsed reports reach the state service.
            if (!report.ParseOK)
            {
                Logs.WriteDebug(String.Format(
                    "Host status report could not be parsed. Message:" +
                    "\n{0}\nError:\n{1}", message, report.ErrorMessage));

                throw new System.ServiceModel.FaultException(report.ErrorMessage);
            }

            ServiceFactory<VirtualMachineStateService>.Service.EnqueueHostStatusReport(report);
        }

        public void SendPingResponse(string message)
        {
            AgentPingReport report = DataAccessLayer.ParsePingReport(message);

            // Follows the same pattern as SendHostUpdate, but queues the report for the ping
            // service.
            if (!report.ParseOK)
            {
                Logs.WriteDebug(String.Format(
                    "Ping report could not be parsed. Message:" +
                    "\n{0}\nError:\n{1}", message, report.ErrorMessage));

                throw new System.ServiceModel.FaultException(report.ErrorMessage);
            }

            ServiceFactory<PhysicalHostPingService>.Service.EnqueueAgentPingReport(report);
        }

        public void SendCustomResponse(Guid id, object customResponse)
        {
            // Failures are logged under the id and not rethrown.
            try
            {
                Logs.WriteTrace(string.Format("CustomResponse Complete :{0}", customResponse));
                ServiceFactory<CustomWorkflowService>.Service.OnReceiveCustomResponse(id, customResponse);
            }
            catch (Exception exc)
            {
                Logs.WriteDebug(exc, string.Format("Unable to process response : {0}", id));

                Logs.WriteTrace(exc.Message);
            }
        }

        public string[] GetHostsManagedByAgent(string proxyAgentId)
        {
            // The value 100 is passed on unchanged, and the result is copied into an array for the
            // contract.
            var hostNames = DataAccessLayer.EnumerateHostNamesByProxyAgentID(proxyAgentId, 100);
            return hostNames.ToArray();
        }

        #endregion

        /// <summary>
        /// Queues a data-collection response for import. Any failure is caught and logged here with
        /// its own correlation Guid, so WorkItemComplete does not see it.
        /// </summary>
        public void DataCollectionComplete(WorkItemResponse workItemResponse)
        {
            try
            {
                Logs.WriteTrace(string.Format("DataCollectionComplete WorkItemID:{0} Success:{1}",workItemResponse.WorkItemID,workItemResponse.Succeeded));
                ServiceFactory<CollectedDataImportService>.Service.EnqueueDataCollectionResponse(workItemResponse);
            }
            catch (Exception exc)
            {
                Guid correlationId = Guid.NewGuid();
                Logs.WriteDebug(exc, string.Format("Unable to process response.\nCorrelation Guid:{0}", correlationId));

                Logs.WriteTrace(exc.Message);
            }
        }

    }
}
