// The DCIM (Dell CIM) instances and method outputs that IdracManagementServices reads from WS-Management
// replies, with the members it uses.
namespace WellaNor.IdracModel.Interface
{
    using System.Xml.Serialization;

    /// <summary>The server's summary: identity, model, memory and processors.</summary>
    [XmlRoot(Namespace = DCIM_SystemView.Ns, IsNullable = false)]
    public class DCIM_SystemView
    {
        internal const string Ns = "http://schemas.dell.com/wbem/wscim/1/cim-schema/2/DCIM_SystemView";

        [XmlElement(Namespace = Ns)] public string AssetTag { get; set; }
        [XmlElement(Namespace = Ns)] public string BIOSVersionString { get; set; }
        [XmlElement(Namespace = Ns)] public string Manufacturer { get; set; }
        [XmlElement(Namespace = Ns)] public string Model { get; set; }
        [XmlElement(Namespace = Ns)] public ushort PopulatedCPUSockets { get; set; }
        [XmlElement(Namespace = Ns)] public string ServiceTag { get; set; }
        [XmlElement(Namespace = Ns)] public string smbiosGUID { get; set; }
        /// <summary>Installed memory in MB.</summary>
        [XmlElement(Namespace = Ns)] public uint SysMemTotalSize { get; set; }
    }

    /// <summary>Output of DCIM_OSDeploymentService.GetHostMACInfo: the MAC addresses as 12 hex digits each.</summary>
    [XmlRoot(Namespace = OSDeployment.Ns, IsNullable = false)]
    public class GetHostMACInfo_OUTPUT : OSDeployment
    {
        [XmlElement(Namespace = Ns)] public string[] MACList { get; set; }
    }

    /// <summary>Output of DCIM_OSDeploymentService.BootToPXE.</summary>
    [XmlRoot(Namespace = OSDeployment.Ns, IsNullable = false)]
    public class BootToPXE_OUTPUT : OSDeployment
    {
    }

    /// <summary>Output of DCIM_OSDeploymentService.DetachISOImage.</summary>
    [XmlRoot(Namespace = OSDeployment.Ns, IsNullable = false)]
    public class DetachISOImage_OUTPUT : OSDeployment
    {
        [XmlElement(Namespace = Ns)] public string MessageID { get; set; }
    }

    /// <summary>A method output of DCIM_OSDeploymentService: its return value.</summary>
    public abstract class OSDeployment
    {
        internal const string Ns = "http://schemas.dell.com/wbem/wscim/1/cim-schema/2/DCIM_OSDeploymentService";

        [XmlElement(Namespace = Ns)] public uint ReturnValue { get; set; }
    }
}

namespace WellaNor.IdracModel.Interface.Media
{
    using System.Xml.Serialization;

    /// <summary>Output of DCIM_OSDeploymentService.BootToNetworkISO (4096: the job was created).</summary>
    [XmlRoot(Namespace = Ns, IsNullable = false)]
    public class BootToNetworkISO_OUTPUT : OSDeployment
    {
    }
}

namespace WellaNor.IdracModel.Interface.MonolithicManagement
{
    using System.Xml.Serialization;

    /// <summary>The power state of a rack server (2: on).</summary>
    [XmlRoot(Namespace = Ns, IsNullable = false)]
    public class DCIM_CSAssociatedPowerManagementService
    {
        private const string Ns = "http://schemas.dell.com/wbem/wscim/1/cim-schema/2/DCIM_CSAssociatedPowerManagementService";

        [XmlElement(Namespace = Ns)] public ushort PowerState { get; set; }
    }

    /// <summary>Output of DCIM_CSPowerManagementService.RequestPowerStateChange.</summary>
    [XmlRoot(Namespace = Ns, IsNullable = false)]
    public class RequestPowerStateChange_OUTPUT
    {
        private const string Ns = "http://schemas.dell.com/wbem/wscim/1/cim-schema/2/DCIM_CSPowerManagementService";

        [XmlElement(Namespace = Ns)] public uint ReturnValue { get; set; }
    }
}

namespace WellaNor.IdracModel.Interface.BladeManagement
{
    using System.Xml.Serialization;

    /// <summary>The power state of a blade (2: on).</summary>
    [XmlRoot(Namespace = Ns, IsNullable = false)]
    public class DCIM_AssociatedPowerManagementService
    {
        private const string Ns = "http://schemas.dell.com/wbem/wscim/1/cim-schema/2/DCIM_AssociatedPowerManagementService";

        [XmlElement(Namespace = Ns)] public ushort PowerState { get; set; }
    }

    /// <summary>Output of DCIM_PowerManagementService.RequestPowerStateChange.</summary>
    [XmlRoot(Namespace = Ns, IsNullable = false)]
    public class RequestPowerStateChange_OUTPUT
    {
        private const string Ns = "http://schemas.dell.com/wbem/wscim/1/cim-schema/2/DCIM_PowerManagementService";

        [XmlElement(Namespace = Ns)] public uint ReturnValue { get; set; }
    }
}

namespace WellaNor.IdracModel.Interface.SystemInfo
{
    using System.Xml.Serialization;

    /// <summary>The endpoint references of CIM_ComputerSystem, wrapped by GetEndpointType.</summary>
    [XmlRoot(Namespace = "http://schemas.dmtf.org/wbem/wscim/1/cim-schema/2/CIM_ComputerSystem", IsNullable = false)]
    public class CIM_ComputerSystem_OUTPUT_EPR
    {
        [XmlElement(Namespace = SystemInfo.EndpointReference.Wsa)] public EndpointReference[] EndpointReference { get; set; }
    }

    public class EndpointReference
    {
        internal const string Wsa = "http://schemas.xmlsoap.org/ws/2004/08/addressing";

        [XmlElement(Namespace = Wsa)] public ReferenceParameters ReferenceParameters { get; set; }
    }

    public class ReferenceParameters
    {
        /// <summary>The class of the system: DCIM_ComputerSystem (rack) or DCIM_HostComputerSystem (blade).</summary>
        [XmlElement(Namespace = "http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd")] public string ResourceURI { get; set; }
    }
}
