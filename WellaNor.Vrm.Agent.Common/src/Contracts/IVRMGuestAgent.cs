using WellaNor.Common.WorkItems;

namespace WellaNor.Vrm.Agent.Common.Contracts
{
    /// <summary>
    /// The agent running inside a guest machine; FinalizeOperation reports the build result after
    /// the guest has restarted.
    /// </summary>
    public interface IVRMGuestAgent : IVRMAgent
    {
        WorkItemResponse FinalizeOperation();
    }
}
