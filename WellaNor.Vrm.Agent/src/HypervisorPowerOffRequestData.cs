/*
 * Action request data for powering off a machine; it adds nothing to its base.
 */
namespace WellaNor.Vrm.Agent
{
    public class HypervisorPowerOffRequestData<TMachine> : ActionRequestData<TMachine>
    {
        public HypervisorPowerOffRequestData(TMachine machine) : base(machine)
        {
        }
    }
}
