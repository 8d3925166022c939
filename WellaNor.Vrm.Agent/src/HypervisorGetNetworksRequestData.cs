/*
 * Query request data for listing networks; it adds nothing beyond the management endpoint.
 */
namespace WellaNor.Vrm.Agent
{
    public class HypervisorGetNetworksRequestData : HypervisorQueryRequestData
    {
        public HypervisorGetNetworksRequestData(ManagementEndpoint managementEndpoint) : base(managementEndpoint)
        {
        }
    }
}
