using System;

namespace WellaNor.Common.WorkItems
{
    /// <summary>
    /// An agent's answer to a work item: the work item's identity and parameters, whether the
    /// task succeeded and a message.
    /// </summary>
    [Serializable]
    public class WorkItemResponse : WorkItem
    {
        public bool Succeeded { get; set; }

        public string Message { get; set; }
    }
}
