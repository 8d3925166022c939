using System.ServiceModel;
using WellaNor.Common.BaseModel;

namespace WellaNor.Common.Tasks
{
    /// <summary>
    /// The service agents poll for tasks and report results to.
    /// </summary>
    [ServiceContract(Namespace = "http://WellaNor/Common/Tasks")]
    public interface ITaskDispatcher
    {
        /// <summary>
        /// Hands the agent described by resources (which name it with an AgentName resource) the
        /// next task it may run, or null when there is none.
        /// </summary>
        [OperationContract]
        TaskInfo GetTask(Resource[] resources);

        [OperationContract]
        void CompleteTask(TaskResult result);
    }
}
