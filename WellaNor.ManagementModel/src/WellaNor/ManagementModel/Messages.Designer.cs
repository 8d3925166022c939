namespace WellaNor.ManagementModel {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Messages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Messages() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WellaNor.ManagementModel.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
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
        
        internal static string AllocateReservationServiceError {
            get {
                return ResourceManager.GetString("AllocateReservationServiceError", resourceCulture);
            }
        }
        
        internal static string AppServiceComponentNumberError {
            get {
                return ResourceManager.GetString("AppServiceComponentNumberError", resourceCulture);
            }
        }
        
        internal static string AppServiceRequestFailed {
            get {
                return ResourceManager.GetString("AppServiceRequestFailed", resourceCulture);
            }
        }
        
        internal static string BlueprintNotFound {
            get {
                return ResourceManager.GetString("BlueprintNotFound", resourceCulture);
            }
        }
        
        internal static string CannotFoundNetworkProfile {
            get {
                return ResourceManager.GetString("CannotFoundNetworkProfile", resourceCulture);
            }
        }
        
        internal static string CannotFoundNetworkProfileWithName {
            get {
                return ResourceManager.GetString("CannotFoundNetworkProfileWithName", resourceCulture);
            }
        }
        
        internal static string DesktopLicenseQuota {
            get {
                return ResourceManager.GetString("DesktopLicenseQuota", resourceCulture);
            }
        }
        
        internal static string EmptyMachineNameError {
            get {
                return ResourceManager.GetString("EmptyMachineNameError", resourceCulture);
            }
        }
        
        internal static string ErrorExecutingQuery {
            get {
                return ResourceManager.GetString("ErrorExecutingQuery", resourceCulture);
            }
        }
        
        internal static string ErrorSubmitVirtualMachineRequest {
            get {
                return ResourceManager.GetString("ErrorSubmitVirtualMachineRequest", resourceCulture);
            }
        }
        
        internal static string FailedGenerateNewMachineName {
            get {
                return ResourceManager.GetString("FailedGenerateNewMachineName", resourceCulture);
            }
        }
        
        internal static string FailedToAllocateStorageForReservation {
            get {
                return ResourceManager.GetString("FailedToAllocateStorageForReservation", resourceCulture);
            }
        }
        
        internal static string FailedToAllocateStoragePathForReservation {
            get {
                return ResourceManager.GetString("FailedToAllocateStoragePathForReservation", resourceCulture);
            }
        }
        
        internal static string FailedToAllocateStorageWithStoragePolicyForReservation {
            get {
                return ResourceManager.GetString("FailedToAllocateStorageWithStoragePolicyForReservation", resourceCulture);
            }
        }
        
        internal static string FailedValidateVirtualMachineName {
            get {
                return ResourceManager.GetString("FailedValidateVirtualMachineName", resourceCulture);
            }
        }
        
        internal static string InternalErrorAllocatingNetwork {
            get {
                return ResourceManager.GetString("InternalErrorAllocatingNetwork", resourceCulture);
            }
        }
        
        internal static string InternalErrorAllocatingStaticIPAddress {
            get {
                return ResourceManager.GetString("InternalErrorAllocatingStaticIPAddress", resourceCulture);
            }
        }
        
        internal static string InternalErrorCreateDiskStorageRequest {
            get {
                return ResourceManager.GetString("InternalErrorCreateDiskStorageRequest", resourceCulture);
            }
        }
        
        internal static string InvalidWorkflowInTemplate {
            get {
                return ResourceManager.GetString("InvalidWorkflowInTemplate", resourceCulture);
            }
        }
        
        internal static string LeaseDaysOutOfRange {
            get {
                return ResourceManager.GetString("LeaseDaysOutOfRange", resourceCulture);
            }
        }
        
        internal static string LicenseKeyExpired {
            get {
                return ResourceManager.GetString("LicenseKeyExpired", resourceCulture);
            }
        }
        
        internal static string LicenseKeyInvalid {
            get {
                return ResourceManager.GetString("LicenseKeyInvalid", resourceCulture);
            }
        }
        
        internal static string LicensingApiDirectoryNotSet {
            get {
                return ResourceManager.GetString("LicensingApiDirectoryNotSet", resourceCulture);
            }
        }
        
        internal static string MachineAlreadyExists {
            get {
                return ResourceManager.GetString("MachineAlreadyExists", resourceCulture);
            }
        }
        
        internal static string MachineBlueprintDisabled {
            get {
                return ResourceManager.GetString("MachineBlueprintDisabled", resourceCulture);
            }
        }
        
        internal static string MachineBlueprintNotFound {
            get {
                return ResourceManager.GetString("MachineBlueprintNotFound", resourceCulture);
            }
        }
        
        internal static string MachineErrorDeletingMachine {
            get {
                return ResourceManager.GetString("MachineErrorDeletingMachine", resourceCulture);
            }
        }
        
        internal static string MachineErrorDeletingRequest {
            get {
                return ResourceManager.GetString("MachineErrorDeletingRequest", resourceCulture);
            }
        }
        
        internal static string MachineIgnoringinvalidExplicitlySelectedNetwork {
            get {
                return ResourceManager.GetString("MachineIgnoringinvalidExplicitlySelectedNetwork", resourceCulture);
            }
        }
        
        internal static string MachineInvalidSelectedNetwork {
            get {
                return ResourceManager.GetString("MachineInvalidSelectedNetwork", resourceCulture);
            }
        }
        
        internal static string MachineNameAlreadyExists {
            get {
                return ResourceManager.GetString("MachineNameAlreadyExists", resourceCulture);
            }
        }
        
        internal static string MachineNameCouldNotBeValidated {
            get {
                return ResourceManager.GetString("MachineNameCouldNotBeValidated", resourceCulture);
            }
        }
        
        internal static string NoMoreUnallocatedIPAddress {
            get {
                return ResourceManager.GetString("NoMoreUnallocatedIPAddress", resourceCulture);
            }
        }
        
        internal static string NoMultiMachineServiceReservationAvailable {
            get {
                return ResourceManager.GetString("NoMultiMachineServiceReservationAvailable", resourceCulture);
            }
        }
        
        internal static string NoReservationAvaialbelWithEnoughMemory {
            get {
                return ResourceManager.GetString("NoReservationAvaialbelWithEnoughMemory", resourceCulture);
            }
        }
        
        internal static string NoReservationAvailable {
            get {
                return ResourceManager.GetString("NoReservationAvailable", resourceCulture);
            }
        }
        
        internal static string NoReservationAvailableForPlatformType {
            get {
                return ResourceManager.GetString("NoReservationAvailableForPlatformType", resourceCulture);
            }
        }
        
        internal static string NoReservationAvailableWithAvailableMachineSlots {
            get {
                return ResourceManager.GetString("NoReservationAvailableWithAvailableMachineSlots", resourceCulture);
            }
        }
        
        internal static string NoStorageReservationForDisk {
            get {
                return ResourceManager.GetString("NoStorageReservationForDisk", resourceCulture);
            }
        }
        
        internal static string OnlyOneActivityCanBePlugIn {
            get {
                return ResourceManager.GetString("OnlyOneActivityCanBePlugIn", resourceCulture);
            }
        }
        
        internal static string ProvisioningGroupNotFound {
            get {
                return ResourceManager.GetString("ProvisioningGroupNotFound", resourceCulture);
            }
        }
        
        internal static string ReconfigureAllocateReservationServiceError {
            get {
                return ResourceManager.GetString("ReconfigureAllocateReservationServiceError", resourceCulture);
            }
        }
        
        internal static string ReconfigureNoMemoryAvailable {
            get {
                return ResourceManager.GetString("ReconfigureNoMemoryAvailable", resourceCulture);
            }
        }
        
        internal static string RequestVirtualMachineFinalLog {
            get {
                return ResourceManager.GetString("RequestVirtualMachineFinalLog", resourceCulture);
            }
        }
        
        internal static string RequestVirtualMachineStartLog {
            get {
                return ResourceManager.GetString("RequestVirtualMachineStartLog", resourceCulture);
            }
        }
        
        internal static string RetryingTransactionExceptionDetails {
            get {
                return ResourceManager.GetString("RetryingTransactionExceptionDetails", resourceCulture);
            }
        }
        
        internal static string RetryingTransactionRetry {
            get {
                return ResourceManager.GetString("RetryingTransactionRetry", resourceCulture);
            }
        }
        
        internal static string RunWorkflowSchedulerAsync {
            get {
                return ResourceManager.GetString("RunWorkflowSchedulerAsync", resourceCulture);
            }
        }
        
        internal static string SectionNotFoundInConfigurationFile {
            get {
                return ResourceManager.GetString("SectionNotFoundInConfigurationFile", resourceCulture);
            }
        }
        
        internal static string SectionNotFoundInTheConfigFile {
            get {
                return ResourceManager.GetString("SectionNotFoundInTheConfigFile", resourceCulture);
            }
        }
        
        internal static string SeeRecentEvents {
            get {
                return ResourceManager.GetString("SeeRecentEvents", resourceCulture);
            }
        }
        
        internal static string ServerLicenseQuota {
            get {
                return ResourceManager.GetString("ServerLicenseQuota", resourceCulture);
            }
        }
        
        internal static string ServerNotLicensed {
            get {
                return ResourceManager.GetString("ServerNotLicensed", resourceCulture);
            }
        }
        
        internal static string TransactionRetried {
            get {
                return ResourceManager.GetString("TransactionRetried", resourceCulture);
            }
        }
        
        internal static string TransactionRetryExceeded {
            get {
                return ResourceManager.GetString("TransactionRetryExceeded", resourceCulture);
            }
        }
        
        internal static string Unlimited {
            get {
                return ResourceManager.GetString("Unlimited", resourceCulture);
            }
        }
        
        internal static string UnsupportedHostStorageAllocationPolicy {
            get {
                return ResourceManager.GetString("UnsupportedHostStorageAllocationPolicy", resourceCulture);
            }
        }
        
        internal static string UserLogAppServiceRequested {
            get {
                return ResourceManager.GetString("UserLogAppServiceRequested", resourceCulture);
            }
        }
        
        internal static string UserLogVappRequested {
            get {
                return ResourceManager.GetString("UserLogVappRequested", resourceCulture);
            }
        }
        
        internal static string VappAllocationFailed {
            get {
                return ResourceManager.GetString("VappAllocationFailed", resourceCulture);
            }
        }
        
        internal static string VappRequestFailed {
            get {
                return ResourceManager.GetString("VappRequestFailed", resourceCulture);
            }
        }
        
        internal static string WorkstationNotLicensed {
            get {
                return ResourceManager.GetString("WorkstationNotLicensed", resourceCulture);
            }
        }
    }
}
