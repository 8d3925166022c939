/*
 * Pairs a machine object, fixed at construction, with two settable timestamps; it is marked
 * serializable.
 */
using System;

namespace WellaNor.Vrm.Agent.TestAgent
{
    [Serializable]
    public class VirtualMachineMetadata
    {
        private readonly Machine<Disk, NetworkInterfaceCard> _machine;

        public VirtualMachineMetadata(Machine<Disk, NetworkInterfaceCard> machine)
        {
            _machine = machine;
        }

        public Machine<Disk, NetworkInterfaceCard> Machine
        {
            get { return _machine; }
        }

        /// <summary>
        /// Both timestamps stay DateTime.MinValue until a caller assigns them.
        /// </summary>
        public DateTime CreateDateTime { get; set; }

        public DateTime PowerOnDateTime { get; set; }
    }
}
