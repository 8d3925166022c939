using System.Collections.Generic;
using WellaNor.Common.BaseModel;
using WellaNor.Common.WorkItems;

namespace WellaNor.Vrm.Agent.Common.Contracts
{
    /// <summary>
    /// An agent plug-in that the core agent loads: it receives the core's configuration, offers
    /// its resources to the task dispatcher and processes work items.
    /// </summary>
    public interface IVRMAgent
    {
        WorkItemResponse ProcessWorkitem(WorkItem workItem);

        void ReceiveConfiguration(Dictionary<string, object> configuration);

        bool CheckConfigurationSanity();

        void AddResources(List<Resource> resources);
    }
}
