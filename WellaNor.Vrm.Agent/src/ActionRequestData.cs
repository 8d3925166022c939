
/*
 * Wraps one machine of any type in a read-only request object. The reboot, reset and suspend
 * subclasses add no members, so only the runtime type of a request tells which hypervisor action
 * it carries.
 */
namespace WellaNor.Vrm.Agent
{
    public class ActionRequestData<TMachine>
    {
        /// <summary>
        /// Set once in the constructor and exposed read-only through Machine.
        /// </summary>
        private readonly TMachine _machine;

        public ActionRequestData(TMachine machine)
        {
            _machine = machine;
        }

        public TMachine Machine
        {
            get { return _machine; }
        }

    }

    public class HypervisorRebootRequestData<TMachine> : ActionRequestData<TMachine>
    {
        public HypervisorRebootRequestData(TMachine machine)
            : base(machine)
        {
        }
    }

    public class HypervisorResetRequestData<TMachine> : ActionRequestData<TMachine>
    {
        public HypervisorResetRequestData(TMachine machine)
            : base(machine)
        {
        }
    }

    public class HypervisorSuspendRequestData<TMachine> : ActionRequestData<TMachine>
    {
        public HypervisorSuspendRequestData(TMachine machine)
            : base(machine)
        {
        }
    }



}
