/*
 * Resource pool object that adds nothing to its base and can be built with or without a name and
 * description.
 */
namespace WellaNor.Vrm.Agent
{
    public class ResourcePool : BaseManagementAgentObject
    {
        public ResourcePool()
        {
        }

        public ResourcePool(string name, string description) : base(name, description)
        {
        }
    }
}
