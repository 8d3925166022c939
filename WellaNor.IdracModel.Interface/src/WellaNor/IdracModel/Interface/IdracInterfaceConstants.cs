/*
 * String and numeric constants used to build WS-Management requests to an iDRAC: resource URIs and
 * locators, method names, parameter names, message IDs and job status texts. Monolithic and blade
 * endpoints need different resource URIs, power-state numbers, power-service locators and
 * ManagedElement values, so each of these comes as a matching pair, and callers must pick the
 * member that fits the detected endpoint type.
 */
namespace WellaNor.IdracModel.Interface
{
    public static class IdracInterfaceConstants
    {
        public const string MonolithicEndpoint = "MonolithicEndpoint";
        public const string BladeEndpoint = "BladeEndpoint";

        /// <summary>
        /// These two URIs differ only in the class name, DCIM_ComputerSystem versus
        /// DCIM_HostComputerSystem, and the same class names appear inside the matching
        /// ManagedElement values below.
        /// </summary>
        public const string MonolithicEndpointResourceURI = "http://schemas.dell.com/wbem/wscim/1/cim-schema/2/DCIM_ComputerSystem";
        public const string BladeEndpointResourceURI = "http://schemas.dell.com/wbem/wscim/1/cim-schema/2/DCIM_HostComputerSystem";

        /// <summary>
        /// Each request name here equals a member name in both power-state enums, so one name can
        /// be looked up in whichever enum fits the endpoint.
        /// </summary>
        public const string PowerOnRequest = "PowerOn";
        public const string ShutdownRequest = "Shutdown";
        public const string ResetRequest = "Reset";
        public const string RebootRequest = "Reboot";
        public const string PowerOffRequest = "PowerOff";

        /// <summary>
        /// The number for a given request differs between the two enums: Shutdown is 12 here and 8
        /// in BladePowerStates. The value sent must therefore come from the enum of the endpoint
        /// actually addressed.
        /// </summary>
        public enum MonolithicPowerStates : int
        {
            PowerOn = 2,
            Shutdown = 12,
            Reset = 5,
            Reboot = 5,
            PowerOff = 8
        };

        public enum BladePowerStates : int
        {
            PowerOn = 2,
            Shutdown = 8,
            Reset = 9,
            Reboot = 5,
            PowerOff = 6
        };

        public const string NFSMountPoint = "0";
        public const string CIFSMountPoint = "2";
        public const string IsoNameSeparator = "/";
        public const string DummyCredentialString = "dummy";
        public const string NetworkCardPrefix = "NIC";
        public const string NoMountedISOMessageID = "OSD32";
        public const string JobSuccessfullyScheduledMessageID = "JCP001";
        public const string JobStatusSuccess = "Success";
        public const string JobStatusCompleted = "Completed";
        /// <summary>
        /// Request values are WS-Management method names, such as RequestPowerStateChange. The
        /// Parameter values that follow are names of input elements.
        /// </summary>
        public const string RequestPowerStateChange = "RequestPowerStateChange";
        public const string RequestGetHostMACInfo = "GetHostMACInfo";
        public const string RequestUnmountVirtualMedia = "DetachISOImage";
        public const string RequestBootToVirtualMedia = "BootToNetworkISO";
        public const string RequestBootToPxe = "BootToPXE";
        public const string PowerStateParameter = "PowerState";
        /// <summary>
        /// Unlike the other parameter names, this value is an element name followed by wsa and
        /// wsman namespace declarations, so it is more than a bare element name.
        /// </summary>
        public const string ManagedElementParameter = "ManagedElement xmlns:wsa=\"http://schemas.xmlsoap.org/ws/2004/08/addressing\" xmlns:wsman=\"http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd\"";
        public const string IPAddressParameter = "IPAddress";
        public const string ShareNameParameter = "ShareName";
        public const string ShareTypeParameter = "ShareType";
        public const string ImageNameParameter = "ImageName";
        public const string UserNameParameter = "Username";
        public const string PasswordParameter = "Password";
        /// <summary>
        /// An endpoint reference in XML text: an anonymous wsa:Address plus ReferenceParameters
        /// that name the DCIM_ComputerSystem resource and its selectors. The blade version below
        /// differs only in the class name.
        /// </summary>
        public const string MonolithicRequestPowerStateChangeManagedElementValue = "<wsa:Address xmlns:wsa=\"http://schemas.xmlsoap.org/ws/2004/08/addressing\">http://schemas.xmlsoap.org/ws/2004/08/addressing/role/anonymous</wsa:Address><wsa:ReferenceParameters xmlns:wsa=\"http://schemas.xmlsoap.org/ws/2004/08/addressing\"><wsman:ResourceURI xmlns:wsman=\"http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd\">http://schemas.dell.com/wbem/wscim/1/cim-schema/2/DCIM_ComputerSystem</wsman:ResourceURI><wsman:SelectorSet xmlns:wsman=\"http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd\"><wsman:Selector Name=\"CreationClassName\">DCIM_ComputerSystem</wsman:Selector><wsman:Selector Name=\"Name\">srv:system</wsman:Selector></wsman:SelectorSet></wsa:ReferenceParameters>";
        public const string BladeRequestPowerStateChangeManagedElementValue = "<wsa:Address xmlns:wsa=\"http://schemas.xmlsoap.org/ws/2004/08/addressing\">http://schemas.xmlsoap.org/ws/2004/08/addressing/role/anonymous</wsa:Address><wsa:ReferenceParameters xmlns:wsa=\"http://schemas.xmlsoap.org/ws/2004/08/addressing\"><wsman:ResourceURI xmlns:wsman=\"http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd\">http://schemas.dell.com/wbem/wscim/1/cim-schema/2/DCIM_HostComputerSystem</wsman:ResourceURI><wsman:SelectorSet xmlns:wsman=\"http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd\"><wsman:Selector Name=\"CreationClassName\">DCIM_HostComputerSystem</wsman:Selector><wsman:Selector Name=\"Name\">srv:system</wsman:Selector></wsman:SelectorSet></wsa:ReferenceParameters>";

        /// <summary>
        /// Locators either end in a class URI or append selectors after a question mark, written as
        /// Name=Value pairs joined by a plus sign.
        /// </summary>
        public const string GetSystemViewResourceLocator = "http://schemas.dmtf.org/wbem/wscim/1/cim-schema/2/root/dcim/DCIM_SystemView";
        public const string GetPowerStateResourceLocator = "http://schemas.dmtf.org/wbem/wscim/1/cim-schema/2/CIM_AssociatedPowerManagementService";
        public const string GetEndpointTypeResourceLocator = "http://schemas.dmtf.org/wbem/wscim/1/cim-schema/2/CIM_ComputerSystem";
        /// <summary>
        /// The monolithic and blade power-service locators name different services and systems, so
        /// they are paired with the endpoint type just as the enums are.
        /// </summary>
        public const string MonolithicSetPowerStateResourceLocator = "http://schemas.dell.com/wbem/wscim/1/cim-schema/2/DCIM_CSPowerManagementService?SystemCreationClassName=DCIM_SPComputerSystem+SystemName=systemmc+CreationClassName=DCIM_CSPowerManagementService+Name=pwrmgtsvc:1";
        public const string BladeSetPowerStateResourceLocator = "http://schemas.dell.com/wbem/wscim/1/cim-schema/2/DCIM_PowerManagementService?SystemCreationClassName=DCIM_HostComputerSystem+SystemName=srv:system+CreationClassName=DCIM_PowerManagementService+Name=IPMI Power Service";
        public const string GetHostMACInfoResourceLocator = "http://schemas.dell.com/wbem/wscim/1/cim-schema/2/DCIM_OSDeploymentService?CreationClassName=DCIM_OSDeploymentService+Name=DCIM:OSDeploymentService+SystemCreationClassName=DCIM_ComputerSystem+SystemName=DCIM:ComputerSystem";
        /// <summary>
        /// BootToVirtualMediaResourceLocator and BootToPxeResourceLocator hold the same string.
        /// GetHostMACInfo and UnmountVirtualMedia use the schemas.dell.com prefix with the same
        /// selectors in a different order.
        /// </summary>
        public const string BootToVirtualMediaResourceLocator = "http://schemas.dmtf.org/wbem/wscim/1/cim-schema/2/root/dcim/DCIM_OSDeploymentService?CreationClassName=DCIM_OSDeploymentService+Name=DCIM:OSDeploymentService+SystemCreationClassName=DCIM_ComputerSystem+SystemName=DCIM:ComputerSystem";
        public const string BootToPxeResourceLocator = "http://schemas.dmtf.org/wbem/wscim/1/cim-schema/2/root/dcim/DCIM_OSDeploymentService?CreationClassName=DCIM_OSDeploymentService+Name=DCIM:OSDeploymentService+SystemCreationClassName=DCIM_ComputerSystem+SystemName=DCIM:ComputerSystem";
        public const string UnmountVirtualMediaResourceLocator = "http://schemas.dell.com/wbem/wscim/1/cim-schema/2/DCIM_OSDeploymentService?SystemCreationClassName=DCIM_ComputerSystem+SystemName=DCIM:ComputerSystem+CreationClassName=DCIM_OSDeploymentService+Name=DCIM:OSDeploymentService";
    }
}
