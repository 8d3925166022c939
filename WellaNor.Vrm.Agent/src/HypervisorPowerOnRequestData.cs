/*
 * Action request data for powering on a machine; it adds nothing to its base.
 */
namespace WellaNor.Vrm.Agent
{
    public class HypervisorPowerOnRequestData<TMachine> : ActionRequestData<TMachine>
    {
        public HypervisorPowerOnRequestData(TMachine machine) : base(machine)
        {
        }
    }
}
