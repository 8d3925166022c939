/*
 * Query request data for listing storage pools; it adds nothing beyond the management endpoint.
 */
namespace WellaNor.Vrm.Agent
{
    public class HypervisorGetStoragePoolsRequestData : HypervisorQueryRequestData
    {
        public HypervisorGetStoragePoolsRequestData(ManagementEndpoint managementEndpoint) : base(managementEndpoint)
        {
        }
    }
}
