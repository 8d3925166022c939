namespace Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.StronglyTypedResourceProxyBuilder", "11.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Labels {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Labels() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Resources.Labels", typeof(Labels).Assembly);
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        internal static string AllocatedMemory { get { return ResourceManager.GetString("AllocatedMemory", resourceCulture); } }
        internal static string AppAnnouncements { get { return ResourceManager.GetString("AppAnnouncements", resourceCulture); } }
        internal static string AuditLogItemProperties { get { return ResourceManager.GetString("AuditLogItemProperties", resourceCulture); } }
        internal static string Cluster { get { return ResourceManager.GetString("Cluster", resourceCulture); } }
        internal static string ClusterMembers { get { return ResourceManager.GetString("ClusterMembers", resourceCulture); } }
        internal static string ConfirmationFormatString { get { return ResourceManager.GetString("ConfirmationFormatString", resourceCulture); } }
        internal static string ConfirmationReconfiguration { get { return ResourceManager.GetString("ConfirmationReconfiguration", resourceCulture); } }
        internal static string DefaultEncryptedText { get { return ResourceManager.GetString("DefaultEncryptedText", resourceCulture); } }
        internal static string Disabled { get { return ResourceManager.GetString("Disabled", resourceCulture); } }
        internal static string Enabled { get { return ResourceManager.GetString("Enabled", resourceCulture); } }
        internal static string EvalLicense { get { return ResourceManager.GetString("EvalLicense", resourceCulture); } }
        internal static string Executing { get { return ResourceManager.GetString("Executing", resourceCulture); } }
        internal static string Failed { get { return ResourceManager.GetString("Failed", resourceCulture); } }
        internal static string GroupManager { get { return ResourceManager.GetString("GroupManager", resourceCulture); } }
        internal static string Host { get { return ResourceManager.GetString("Host", resourceCulture); } }
        internal static string HostModel { get { return ResourceManager.GetString("HostModel", resourceCulture); } }
        internal static string Hypervisor { get { return ResourceManager.GetString("Hypervisor", resourceCulture); } }
        internal static string InProgress { get { return ResourceManager.GetString("InProgress", resourceCulture); } }
        internal static string InQueue { get { return ResourceManager.GetString("InQueue", resourceCulture); } }
        internal static string KeyPairBeingCreated { get { return ResourceManager.GetString("KeyPairBeingCreated", resourceCulture); } }
        internal static string LicensesUnlimited { get { return ResourceManager.GetString("LicensesUnlimited", resourceCulture); } }
        internal static string ListItemSeparator { get { return ResourceManager.GetString("ListItemSeparator", resourceCulture); } }
        internal static string ListNone { get { return ResourceManager.GetString("ListNone", resourceCulture); } }
        internal static string MachineReconfiguration { get { return ResourceManager.GetString("MachineReconfiguration", resourceCulture); } }
        internal static string Manufacturer { get { return ResourceManager.GetString("Manufacturer", resourceCulture); } }
        internal static string Never { get { return ResourceManager.GetString("Never", resourceCulture); } }
        internal static string New { get { return ResourceManager.GetString("New", resourceCulture); } }
        internal static string No { get { return ResourceManager.GetString("No", resourceCulture); } }
        internal static string None { get { return ResourceManager.GetString("None", resourceCulture); } }
        internal static string NotApplicable { get { return ResourceManager.GetString("NotApplicable", resourceCulture); } }
        internal static string Now { get { return ResourceManager.GetString("Now", resourceCulture); } }
        internal static string NumAppServicesRequested { get { return ResourceManager.GetString("NumAppServicesRequested", resourceCulture); } }
        internal static string NumMachinesRequested { get { return ResourceManager.GetString("NumMachinesRequested", resourceCulture); } }
        internal static string Off { get { return ResourceManager.GetString("Off", resourceCulture); } }
        internal static string On { get { return ResourceManager.GetString("On", resourceCulture); } }
        internal static string Pending { get { return ResourceManager.GetString("Pending", resourceCulture); } }
        internal static string PerpetualLicense { get { return ResourceManager.GetString("PerpetualLicense", resourceCulture); } }
        internal static string PhysicalMemory { get { return ResourceManager.GetString("PhysicalMemory", resourceCulture); } }
        internal static string PhysicalStorage { get { return ResourceManager.GetString("PhysicalStorage", resourceCulture); } }
        internal static string PowerOffApplicationService { get { return ResourceManager.GetString("PowerOffApplicationService", resourceCulture); } }
        internal static string ProcessorSpeed { get { return ResourceManager.GetString("ProcessorSpeed", resourceCulture); } }
        internal static string ProcessorType { get { return ResourceManager.GetString("ProcessorType", resourceCulture); } }
        internal static string ProxyAgentStatusDown { get { return ResourceManager.GetString("ProxyAgentStatusDown", resourceCulture); } }
        internal static string ProxyAgentStatusOK { get { return ResourceManager.GetString("ProxyAgentStatusOK", resourceCulture); } }
        internal static string ReservedStorage { get { return ResourceManager.GetString("ReservedStorage", resourceCulture); } }
        internal static string SelectItemToCopy { get { return ResourceManager.GetString("SelectItemToCopy", resourceCulture); } }
        internal static string SocketCount { get { return ResourceManager.GetString("SocketCount", resourceCulture); } }
        internal static string Succeeded { get { return ResourceManager.GetString("Succeeded", resourceCulture); } }
        internal static string TotalPhysicalMemory { get { return ResourceManager.GetString("TotalPhysicalMemory", resourceCulture); } }
        internal static string TotalPhysicalStorage { get { return ResourceManager.GetString("TotalPhysicalStorage", resourceCulture); } }
        internal static string TotalReservedMemory { get { return ResourceManager.GetString("TotalReservedMemory", resourceCulture); } }
        internal static string TotalReservedStorage { get { return ResourceManager.GetString("TotalReservedStorage", resourceCulture); } }
        internal static string TotalSocketCount { get { return ResourceManager.GetString("TotalSocketCount", resourceCulture); } }
        internal static string TruncatedText { get { return ResourceManager.GetString("TruncatedText", resourceCulture); } }
        internal static string TurnOn { get { return ResourceManager.GetString("TurnOn", resourceCulture); } }
        internal static string Unknown { get { return ResourceManager.GetString("Unknown", resourceCulture); } }
        internal static string Unlimited { get { return ResourceManager.GetString("Unlimited", resourceCulture); } }
        internal static string UseDefaultPrefix { get { return ResourceManager.GetString("UseDefaultPrefix", resourceCulture); } }
        internal static string UseDefaultPrefixWithName { get { return ResourceManager.GetString("UseDefaultPrefixWithName", resourceCulture); } }
        internal static string VCDAllocationModel { get { return ResourceManager.GetString("VCDAllocationModel", resourceCulture); } }
        internal static string ValuePercent { get { return ResourceManager.GetString("ValuePercent", resourceCulture); } }
        internal static string ValuePortion { get { return ResourceManager.GetString("ValuePortion", resourceCulture); } }
        internal static string ValueRange { get { return ResourceManager.GetString("ValueRange", resourceCulture); } }
        internal static string ValueWithLabel { get { return ResourceManager.GetString("ValueWithLabel", resourceCulture); } }
        internal static string ViewLogs { get { return ResourceManager.GetString("ViewLogs", resourceCulture); } }
        internal static string Yes { get { return ResourceManager.GetString("Yes", resourceCulture); } }
    }
}
