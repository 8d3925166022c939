namespace Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.StronglyTypedResourceProxyBuilder", "11.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class HelpText {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal HelpText() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.HelpText", typeof(HelpText).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ApprovalValuesOptional {
            get {
                return ResourceManager.GetString("ApprovalValuesOptional", resourceCulture);
            }
        }
        
        internal static string BatchSizeHelp {
            get {
                return ResourceManager.GetString("BatchSizeHelp", resourceCulture);
            }
        }
        
        internal static string BrowseForUserToAddToList {
            get {
                return ResourceManager.GetString("BrowseForUserToAddToList", resourceCulture);
            }
        }
        
        internal static string BuildProfileProperties {
            get {
                return ResourceManager.GetString("BuildProfileProperties", resourceCulture);
            }
        }
        
        internal static string ClickToImport {
            get {
                return ResourceManager.GetString("ClickToImport", resourceCulture);
            }
        }
        
        internal static string ClickToRequestVM {
            get {
                return ResourceManager.GetString("ClickToRequestVM", resourceCulture);
            }
        }
        
        internal static string ClickToRequestVMRequiresApproval {
            get {
                return ResourceManager.GetString("ClickToRequestVMRequiresApproval", resourceCulture);
            }
        }
        
        internal static string ConfigureHostForAgentDiscovery {
            get {
                return ResourceManager.GetString("ConfigureHostForAgentDiscovery", resourceCulture);
            }
        }
        
        internal static string ConnectManagementEndpoint {
            get {
                return ResourceManager.GetString("ConnectManagementEndpoint", resourceCulture);
            }
        }
        
        internal static string ConnectToVdiServer {
            get {
                return ResourceManager.GetString("ConnectToVdiServer", resourceCulture);
            }
        }
        
        internal static string ConnectViaIca {
            get {
                return ResourceManager.GetString("ConnectViaIca", resourceCulture);
            }
        }
        
        internal static string ConnectViaKvm {
            get {
                return ResourceManager.GetString("ConnectViaKvm", resourceCulture);
            }
        }
        
        internal static string ConnectViaRdp {
            get {
                return ResourceManager.GetString("ConnectViaRdp", resourceCulture);
            }
        }
        
        internal static string ConnectViaSsh {
            get {
                return ResourceManager.GetString("ConnectViaSsh", resourceCulture);
            }
        }
        
        internal static string ConnectViaVmrc {
            get {
                return ResourceManager.GetString("ConnectViaVmrc", resourceCulture);
            }
        }
        
        internal static string CreateProvisioningGroup {
            get {
                return ResourceManager.GetString("CreateProvisioningGroup", resourceCulture);
            }
        }
        
        internal static string DelayHelp {
            get {
                return ResourceManager.GetString("DelayHelp", resourceCulture);
            }
        }
        
        internal static string DisplayIconHelp {
            get {
                return ResourceManager.GetString("DisplayIconHelp", resourceCulture);
            }
        }
        
        internal static string EditBuildProfile {
            get {
                return ResourceManager.GetString("EditBuildProfile", resourceCulture);
            }
        }
        
        internal static string EditFlexClone {
            get {
                return ResourceManager.GetString("EditFlexClone", resourceCulture);
            }
        }
        
        internal static string EditGroupSettings {
            get {
                return ResourceManager.GetString("EditGroupSettings", resourceCulture);
            }
        }
        
        internal static string EditHostReservationAlert {
            get {
                return ResourceManager.GetString("EditHostReservationAlert", resourceCulture);
            }
        }
        
        internal static string EditProvisioningGroup {
            get {
                return ResourceManager.GetString("EditProvisioningGroup", resourceCulture);
            }
        }
        
        internal static string EmptyForAllMembers {
            get {
                return ResourceManager.GetString("EmptyForAllMembers", resourceCulture);
            }
        }
        
        internal static string EnterpriseAdminImportMachine {
            get {
                return ResourceManager.GetString("EnterpriseAdminImportMachine", resourceCulture);
            }
        }
        
        internal static string EnterUsernameToWorkOnBehalfOf {
            get {
                return ResourceManager.GetString("EnterUsernameToWorkOnBehalfOf", resourceCulture);
            }
        }
        
        internal static string ExpirationReminder {
            get {
                return ResourceManager.GetString("ExpirationReminder", resourceCulture);
            }
        }
        
        internal static string FieldWillBeEncrypted {
            get {
                return ResourceManager.GetString("FieldWillBeEncrypted", resourceCulture);
            }
        }
        
        internal static string ForceShutdownHelp {
            get {
                return ResourceManager.GetString("ForceShutdownHelp", resourceCulture);
            }
        }
        
        internal static string GroupAdminProvisionMachine {
            get {
                return ResourceManager.GetString("GroupAdminProvisionMachine", resourceCulture);
            }
        }
        
        internal static string HostStateActive {
            get {
                return ResourceManager.GetString("HostStateActive", resourceCulture);
            }
        }
        
        internal static string HostStateDrainStop {
            get {
                return ResourceManager.GetString("HostStateDrainStop", resourceCulture);
            }
        }
        
        internal static string HostStateMaintenance {
            get {
                return ResourceManager.GetString("HostStateMaintenance", resourceCulture);
            }
        }
        
        internal static string KickstartWizard_ChooseHosts {
            get {
                return ResourceManager.GetString("KickstartWizard_ChooseHosts", resourceCulture);
            }
        }
        
        internal static string KickstartWizard_ChooseHostsNoPgm {
            get {
                return ResourceManager.GetString("KickstartWizard_ChooseHostsNoPgm", resourceCulture);
            }
        }
        
        internal static string KickstartWizard_ChooseVMs {
            get {
                return ResourceManager.GetString("KickstartWizard_ChooseVMs", resourceCulture);
            }
        }
        
        internal static string KickstartWizard_ConfigureHosts {
            get {
                return ResourceManager.GetString("KickstartWizard_ConfigureHosts", resourceCulture);
            }
        }
        
        internal static string KickstartWizard_ConfigureHostsNoDcac {
            get {
                return ResourceManager.GetString("KickstartWizard_ConfigureHostsNoDcac", resourceCulture);
            }
        }
        
        internal static string KickstartWizard_ConfigureReservations {
            get {
                return ResourceManager.GetString("KickstartWizard_ConfigureReservations", resourceCulture);
            }
        }
        
        internal static string KickstartWizard_ConfigureVMs {
            get {
                return ResourceManager.GetString("KickstartWizard_ConfigureVMs", resourceCulture);
            }
        }
        
        internal static string KickstartWizard_ConfirmActions {
            get {
                return ResourceManager.GetString("KickstartWizard_ConfirmActions", resourceCulture);
            }
        }
        
        internal static string KickstartWizard_Welcome {
            get {
                return ResourceManager.GetString("KickstartWizard_Welcome", resourceCulture);
            }
        }
        
        internal static string KickstartWizard_Welcome_InfoEncoded {
            get {
                return ResourceManager.GetString("KickstartWizard_Welcome_InfoEncoded", resourceCulture);
            }
        }
        
        internal static string KickstartWizard_Welcome_InfoEncoded_HostsOnly {
            get {
                return ResourceManager.GetString("KickstartWizard_Welcome_InfoEncoded_HostsOnly", resourceCulture);
            }
        }
        
        internal static string KickstartWizard_Welcome_InfoEncoded_VMsOnly {
            get {
                return ResourceManager.GetString("KickstartWizard_Welcome_InfoEncoded_VMsOnly", resourceCulture);
            }
        }
        
        internal static string KickstartWizard_Welcome_PrepareEncoded {
            get {
                return ResourceManager.GetString("KickstartWizard_Welcome_PrepareEncoded", resourceCulture);
            }
        }
        
        internal static string KickstartWizard_Welcome_PrepareEncoded_EA_Only {
            get {
                return ResourceManager.GetString("KickstartWizard_Welcome_PrepareEncoded_EA_Only", resourceCulture);
            }
        }
        
        internal static string KickstartWizard_Welcome_PrepareEncoded_HostsOnly {
            get {
                return ResourceManager.GetString("KickstartWizard_Welcome_PrepareEncoded_HostsOnly", resourceCulture);
            }
        }
        
        internal static string KickstartWizard_Welcome_PrepareEncoded_VMsOnly {
            get {
                return ResourceManager.GetString("KickstartWizard_Welcome_PrepareEncoded_VMsOnly", resourceCulture);
            }
        }
        
        internal static string LeasesNewRequest {
            get {
                return ResourceManager.GetString("LeasesNewRequest", resourceCulture);
            }
        }
        
        internal static string LeaveBlankForNoExpirationDate {
            get {
                return ResourceManager.GetString("LeaveBlankForNoExpirationDate", resourceCulture);
            }
        }
        
        internal static string LicenseReportToolTip {
            get {
                return ResourceManager.GetString("LicenseReportToolTip", resourceCulture);
            }
        }
        
        internal static string MachineQuotaHelp {
            get {
                return ResourceManager.GetString("MachineQuotaHelp", resourceCulture);
            }
        }
        
        internal static string MaxAppServicesHelp {
            get {
                return ResourceManager.GetString("MaxAppServicesHelp", resourceCulture);
            }
        }
        
        internal static string MaxDisks {
            get {
                return ResourceManager.GetString("MaxDisks", resourceCulture);
            }
        }
        
        internal static string MaximumValuesOptional {
            get {
                return ResourceManager.GetString("MaximumValuesOptional", resourceCulture);
            }
        }
        
        internal static string MaxMachinesHelp {
            get {
                return ResourceManager.GetString("MaxMachinesHelp", resourceCulture);
            }
        }
        
        internal static string MaxNetworks {
            get {
                return ResourceManager.GetString("MaxNetworks", resourceCulture);
            }
        }
        
        internal static string MembersWhoCanUseThisTemplate {
            get {
                return ResourceManager.GetString("MembersWhoCanUseThisTemplate", resourceCulture);
            }
        }
        
        internal static string MoveDown {
            get {
                return ResourceManager.GetString("MoveDown", resourceCulture);
            }
        }
        
        internal static string MoveUp {
            get {
                return ResourceManager.GetString("MoveUp", resourceCulture);
            }
        }
        
        internal static string NullText_ConfirmValue {
            get {
                return ResourceManager.GetString("NullText_ConfirmValue", resourceCulture);
            }
        }
        
        internal static string NullText_EncryptedValue {
            get {
                return ResourceManager.GetString("NullText_EncryptedValue", resourceCulture);
            }
        }
        
        internal static string ProxyAgentStatusDown {
            get {
                return ResourceManager.GetString("ProxyAgentStatusDown", resourceCulture);
            }
        }
        
        internal static string RequestNewVirtualMachineBasedOnVMTemplate {
            get {
                return ResourceManager.GetString("RequestNewVirtualMachineBasedOnVMTemplate", resourceCulture);
            }
        }
        
        internal static string RequestNotAvailable {
            get {
                return ResourceManager.GetString("RequestNotAvailable", resourceCulture);
            }
        }
        
        internal static string SpecifyValueWithApproval {
            get {
                return ResourceManager.GetString("SpecifyValueWithApproval", resourceCulture);
            }
        }
        
        internal static string SpecifyValueWithinRange {
            get {
                return ResourceManager.GetString("SpecifyValueWithinRange", resourceCulture);
            }
        }
        
        internal static string SpecifyValueWithinRangePlusApproval {
            get {
                return ResourceManager.GetString("SpecifyValueWithinRangePlusApproval", resourceCulture);
            }
        }
        
        internal static string SpecifyValueWithinRangeToolTip {
            get {
                return ResourceManager.GetString("SpecifyValueWithinRangeToolTip", resourceCulture);
            }
        }
        
        internal static string StorageInUse {
            get {
                return ResourceManager.GetString("StorageInUse", resourceCulture);
            }
        }
        
        internal static string StorageInUseMax {
            get {
                return ResourceManager.GetString("StorageInUseMax", resourceCulture);
            }
        }
        
        internal static string StorageInUseMaxApproval {
            get {
                return ResourceManager.GetString("StorageInUseMaxApproval", resourceCulture);
            }
        }
        
        internal static string TemplateDailyCost {
            get {
                return ResourceManager.GetString("TemplateDailyCost", resourceCulture);
            }
        }
        
        internal static string Tooltip_ConfirmEncryptedValue {
            get {
                return ResourceManager.GetString("Tooltip_ConfirmEncryptedValue", resourceCulture);
            }
        }
        
        internal static string Tooltip_ConfirmPassword {
            get {
                return ResourceManager.GetString("Tooltip_ConfirmPassword", resourceCulture);
            }
        }
        
        internal static string Tooltip_EndpointUsedInReservations {
            get {
                return ResourceManager.GetString("Tooltip_EndpointUsedInReservations", resourceCulture);
            }
        }
        
        internal static string Tooltip_EnterEncryptedValue {
            get {
                return ResourceManager.GetString("Tooltip_EnterEncryptedValue", resourceCulture);
            }
        }
        
        internal static string Tooltip_EnterPassword {
            get {
                return ResourceManager.GetString("Tooltip_EnterPassword", resourceCulture);
            }
        }
        
        internal static string ViewMoreInfo {
            get {
                return ResourceManager.GetString("ViewMoreInfo", resourceCulture);
            }
        }
        
        internal static string ViewVirtualMachinesAttachedToVMTemplate {
            get {
                return ResourceManager.GetString("ViewVirtualMachinesAttachedToVMTemplate", resourceCulture);
            }
        }
        
        internal static string VMIsOff {
            get {
                return ResourceManager.GetString("VMIsOff", resourceCulture);
            }
        }
        
        internal static string VMIsOn {
            get {
                return ResourceManager.GetString("VMIsOn", resourceCulture);
            }
        }
        
        internal static string VmpsAdminCustomize {
            get {
                return ResourceManager.GetString("VmpsAdminCustomize", resourceCulture);
            }
        }
        
        internal static string VMStateDisposing {
            get {
                return ResourceManager.GetString("VMStateDisposing", resourceCulture);
            }
        }
        
        internal static string VMStateExpired {
            get {
                return ResourceManager.GetString("VMStateExpired", resourceCulture);
            }
        }
        
        internal static string VMStateOff {
            get {
                return ResourceManager.GetString("VMStateOff", resourceCulture);
            }
        }
        
        internal static string VMStateProvisioning {
            get {
                return ResourceManager.GetString("VMStateProvisioning", resourceCulture);
            }
        }
        
        internal static string VMStateRunning {
            get {
                return ResourceManager.GetString("VMStateRunning", resourceCulture);
            }
        }
        
        internal static string VMTemplateForServer {
            get {
                return ResourceManager.GetString("VMTemplateForServer", resourceCulture);
            }
        }
        
        internal static string VMTemplateForWorkstation {
            get {
                return ResourceManager.GetString("VMTemplateForWorkstation", resourceCulture);
            }
        }
        
        internal static string VMTemplateRequestCount {
            get {
                return ResourceManager.GetString("VMTemplateRequestCount", resourceCulture);
            }
        }
    }
}
