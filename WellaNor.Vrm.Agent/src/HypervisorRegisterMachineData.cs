/*
 * Action request data for registering a machine; it adds no fields to its base.
 */
namespace WellaNor.Vrm.Agent
{
    public class HypervisorRegisterMachineData<TMachine> : ActionRequestData<TMachine>
    {
        public HypervisorRegisterMachineData(TMachine machine) : base(machine)
        {
        }
    }
}
