/*
 * Interface card object with a settable network name, type, MAC address, MTU and port ID. Its
 * constructors chain, and each one adds a single value to the one before it.
 */
namespace WellaNor.Vrm.Agent
{
    public class NetworkInterfaceCard : BaseManagementAgentObject
    {
        private string _networkName;
        private NetworkInterfaceCardType _interfaceType;
        private MacAddress _macAddress;
        private int _mtu;
        private string _portID;

        public string NetworkName
        {
            get { return _networkName; }
            set { _networkName = value; }
        }

        public NetworkInterfaceCardType InterfaceType
        {
            get { return _interfaceType; }
            set { _interfaceType = value; }
        }

        public MacAddress MacAddress
        {
            get { return _macAddress; }
            set { _macAddress = value; }
        }

        public int MTU
        {
            get { return _mtu; }
            set { _mtu = value; }
        }

        public string PortID
        {
            get { return _portID; }
            set { _portID = value; }
        }

        /// <summary>
        /// Leaves every field at its default: a null name, MAC address and port ID, the enum's zero
        /// value as type, and an MTU of zero.
        /// </summary>
        public NetworkInterfaceCard()
        {
        }

        /// <summary>
        /// Starts the MAC address as a new MacAddress instance, so cards built with this overload
        /// have a MAC address object even when none is given.
        /// </summary>
        public NetworkInterfaceCard(string name, string description, NetworkInterfaceCardType networkInterfaceCardType)
            : base(name, description)
        {
            _interfaceType = networkInterfaceCardType;
            _macAddress = new MacAddress();
        }

        /// <summary>
        /// Chains to the three-argument constructor first, so its default MacAddress is created and
        /// then replaced by the given one.
        /// </summary>
        public NetworkInterfaceCard(string name, string description, NetworkInterfaceCardType networkInterfaceCardType, MacAddress macAddress)
            : this(name, description, networkInterfaceCardType)
        {
            _macAddress = macAddress;
        }

        /// <summary>
        /// Adds only the port ID on top of the four-argument constructor; MTU stays zero until set.
        /// </summary>
        public NetworkInterfaceCard(string name, string description, NetworkInterfaceCardType networkInterfaceCardType, MacAddress macAddress, string portID)
            : this(name, description, networkInterfaceCardType, macAddress)
        {
            _portID = portID;
        }
    }
}
