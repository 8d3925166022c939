/*
 * Query request data for listing machines; it adds nothing beyond the management endpoint.
 */
namespace WellaNor.Vrm.Agent
{
    public class HypervisorGetMachinesRequestData : HypervisorQueryRequestData
    {
        public HypervisorGetMachinesRequestData(ManagementEndpoint managementEndpoint) : base(managementEndpoint)
        {
        }
    }
}
