using WellaNor.Common.WorkItems;
using WellaNor.Vrm.Agent.Common.Utils;

namespace WellaNor.Vrm.Agent.Operations
{
    /// <summary>
    /// This class contains properties to be used in the agent operation, since it has a workitem, so that it can
    /// access the response, propHelper and workitem in some base methods in this class.
    /// </summary>
    public class OperationsBase
    {

        public WorkItemResponse response;
         
        public PropertyBagHelper propHelper { get; set; }

        /// <summary>
        /// Description: Constructor; setup a workitem response that might be used in the methods within the inherited class
        /// </summary>
        /// <param name="workitem">The incoming workitem that initiates the whole jobs</param>
        public OperationsBase(WorkItem workitem)
        {
            // The response starts as failed and copies the work item's ID and task type, so later
            // code only has to set Succeeded.
            response = new WorkItemResponse();
            response.WorkItemID = workitem.WorkItemID;
            response.TaskType = workitem.TaskType;
            response.Succeeded = false;
        }
    }
}
