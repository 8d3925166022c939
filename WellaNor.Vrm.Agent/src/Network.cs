/*
 * Serializable network object holding two lists of interface cards, one for virtual and one for
 * physical interfaces. Each list is created once and exposed without a setter, so callers add
 * cards in place.
 */
using System;
using System.Collections.Generic;

namespace WellaNor.Vrm.Agent
{
    [Serializable]
    public class Network : BaseManagementAgentObject
    {
        private readonly List<NetworkInterfaceCard> _virtualInterfaces = new List<NetworkInterfaceCard>();
        private readonly List<NetworkInterfaceCard> _physicalInterfaces = new List<NetworkInterfaceCard>();


        public List<NetworkInterfaceCard> VirtualInterfaces
        {
            get { return _virtualInterfaces; }
        }

        public List<NetworkInterfaceCard> PhysicalInterfaces
        {
            get { return _physicalInterfaces; }
        }

        public Network(string name, string description) : base(name, description)
        {
        }
    }
}
