/*
 * Polls the agent service every ten seconds for a work item addressed to this agent, and answers
 * each one with a success response that echoes its id and task type.
 */
using System;
using System.Threading;

namespace WellaNor.IloModel.TestAgent
{
    public class SinkWorkItemService
    {
        private readonly string agentId;

        public SinkWorkItemService(Guid agentId)
        {
            this.agentId = agentId.ToString();
        }

        public void Run()
        {
            var proxy = new AgentService.VMPSProxyAgentClient();

            while (true)
            {
                try
                {
                    var workItem = proxy.GetWorkItem(agentId);
                    if (workItem != null)
                    {
                        // The id and task type are cut out of the raw work item text; for
                        // <workItem id="42"><task type="Deploy"> they are "42" and "Deploy".
                        proxy.WorkItemComplete(GetWorkItemResponse(GetWorkItemId(workItem), GetWorkItemTask(workItem)));
                    }
                }
                catch (Exception)
                {
                    // Any exception from the proxy or from parsing the work item is swallowed, and
                    // the proxy is replaced before the next poll.
                    proxy = new AgentService.VMPSProxyAgentClient();
                }

                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(10));
            }
        }

        private string GetWorkItemId(string workItem)
        {
            const string idTag = "id=\"";
            int idTagLength = idTag.Length;
            int idIndex = workItem.IndexOf(idTag);
            // The id ends at the first quote followed by ">", so the id attribute must be the last
            // one in its element.
            int idEndIndex = workItem.IndexOf("\">", idIndex + idTagLength);
            return workItem.Substring(idIndex + idTagLength, idEndIndex - idIndex - idTagLength);
        }

        private string GetWorkItemTask(string workItem)
        {
            const string taskTag = "task type=\"";
            int taskTagLength = taskTag.Length;
            int taskIndex = workItem.IndexOf(taskTag);
            int taskEndIndex = workItem.IndexOf("\"", taskIndex + taskTagLength);
            return workItem.Substring(taskIndex + taskTagLength, taskEndIndex - taskIndex - taskTagLength);
        }

        private string GetWorkItemResponse(string workItemId, string task)
        {
            return string.Format("<workItemResponse id=\"{0}\"><task type=\"{1}\"><result succeeded=\"True\"><message>This work item was successfully processed for testing.</message></result></task></workItemResponse>", workItemId, task);
        }
    }
}
