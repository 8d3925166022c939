using System;
using System.Runtime.Serialization;

namespace WellaNor.Common.Tasks
{
    /// <summary>
    /// A task waiting in the dispatcher for an agent: what to do (type and data), for which
    /// workflow, and the resources it needs. AgentName is set once an agent has taken it.
    /// </summary>
    [Serializable, DataContract(Namespace = "http://WellaNor/Common/Tasks")]
    public class TaskInfo
    {
        public TaskInfo()
        {
            TaskID = Guid.NewGuid();
            RequestedResources = new ResourceRequest[0];
        }

        [DataMember]
        public Guid TaskID { get; set; }

        [DataMember]
        public Guid WorkflowInstanceId { get; set; }

        [DataMember]
        public string TaskType { get; set; }

        [DataMember]
        public string Data { get; set; }

        [DataMember]
        public ResourceRequest[] RequestedResources { get; set; }

        [DataMember]
        public string AgentName { get; set; }
    }

    /// <summary>
    /// The outcome an agent reports for a task: its result data, or the error that stopped it.
    /// </summary>
    [Serializable, DataContract(Namespace = "http://WellaNor/Common/Tasks")]
    public class TaskResult
    {
        [DataMember]
        public Guid TaskID { get; set; }

        [DataMember]
        public string Data { get; set; }

        [DataMember]
        public string Error { get; set; }
    }
}
