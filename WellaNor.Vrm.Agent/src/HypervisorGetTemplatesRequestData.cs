/*
 * Query request data for listing templates; it adds nothing beyond the management endpoint.
 */
namespace WellaNor.Vrm.Agent
{
    public class HypervisorGetTemplatesRequestData : HypervisorQueryRequestData
    {
        public HypervisorGetTemplatesRequestData(ManagementEndpoint managementEndpoint) : base(managementEndpoint)
        {
        }
    }
}
