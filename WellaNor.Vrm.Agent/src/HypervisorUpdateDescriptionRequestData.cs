/*
 * Action request data for updating a machine's description; it adds nothing to its base.
 */
namespace WellaNor.Vrm.Agent
{
    public class HypervisorUpdateDescriptionRequestData<TMachine> : ActionRequestData<TMachine>
    {
        public HypervisorUpdateDescriptionRequestData(TMachine machine) : base(machine)
        {
        }
    }
}
