/*
 * Action request data for shutting a machine down, adding a timeout that can be set only in the
 * constructor.
 */
using System;

namespace WellaNor.Vrm.Agent
{
    public class HypervisorShutdownRequestData<TMachine> : ActionRequestData<TMachine>
    {
        public HypervisorShutdownRequestData(TMachine machine, TimeSpan timeout) : base(machine)
        {
            Timeout = timeout;
        }

        public TimeSpan Timeout { get; private set; }
    }
}
