/*
 * Query request data for listing hosts, carrying only the management endpoint.
 */
namespace WellaNor.Vrm.Agent
{
    public class HypervisorGetHostsRequestData : HypervisorQueryRequestData
    {
        public HypervisorGetHostsRequestData(ManagementEndpoint managementEndpoint) : base(managementEndpoint)
        {
        }
    }
}
