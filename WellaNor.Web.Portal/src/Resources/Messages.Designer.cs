namespace Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.StronglyTypedResourceProxyBuilder", "11.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Messages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Messages() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Resources.Messages", typeof(Messages).Assembly);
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
        internal static string AccessKeyAlreadyInUse { get { return ResourceManager.GetString("AccessKeyAlreadyInUse", resourceCulture); } }
        internal static string AddBlueprintProvisioningGroupNotSet { get { return ResourceManager.GetString("AddBlueprintProvisioningGroupNotSet", resourceCulture); } }
        internal static string AddVolume { get { return ResourceManager.GetString("AddVolume", resourceCulture); } }
        internal static string AddingComponentsBasedOnAppServiceBlueprint { get { return ResourceManager.GetString("AddingComponentsBasedOnAppServiceBlueprint", resourceCulture); } }
        internal static string AddressAlreadyInUse { get { return ResourceManager.GetString("AddressAlreadyInUse", resourceCulture); } }
        internal static string AddressOrganizationAlreadyInUse { get { return ResourceManager.GetString("AddressOrganizationAlreadyInUse", resourceCulture); } }
        internal static string ApprovalGroupRequiresAtLeastOneMember { get { return ResourceManager.GetString("ApprovalGroupRequiresAtLeastOneMember", resourceCulture); } }
        internal static string ApprovalRequiredEmail { get { return ResourceManager.GetString("ApprovalRequiredEmail", resourceCulture); } }
        internal static string AssignOwnerToVM { get { return ResourceManager.GetString("AssignOwnerToVM", resourceCulture); } }
        internal static string AssignReservationToVM { get { return ResourceManager.GetString("AssignReservationToVM", resourceCulture); } }
        internal static string AssignVMTemplateToVM { get { return ResourceManager.GetString("AssignVMTemplateToVM", resourceCulture); } }
        internal static string BadlyFormattedParmeter { get { return ResourceManager.GetString("BadlyFormattedParmeter", resourceCulture); } }
        internal static string BulkImportScheduleInPast { get { return ResourceManager.GetString("BulkImportScheduleInPast", resourceCulture); } }
        internal static string CSVFileIsRequired { get { return ResourceManager.GetString("CSVFileIsRequired", resourceCulture); } }
        internal static string CSVParsedHeader { get { return ResourceManager.GetString("CSVParsedHeader", resourceCulture); } }
        internal static string CannotAddComponents { get { return ResourceManager.GetString("CannotAddComponents", resourceCulture); } }
        internal static string CannotChangeReservation { get { return ResourceManager.GetString("CannotChangeReservation", resourceCulture); } }
        internal static string CannotConnectToService { get { return ResourceManager.GetString("CannotConnectToService", resourceCulture); } }
        internal static string CannotDeleteCostProfile { get { return ResourceManager.GetString("CannotDeleteCostProfile", resourceCulture); } }
        internal static string CannotDeleteCredential { get { return ResourceManager.GetString("CannotDeleteCredential", resourceCulture); } }
        internal static string CannotDeleteEndpoint { get { return ResourceManager.GetString("CannotDeleteEndpoint", resourceCulture); } }
        internal static string CannotDeleteEndpointReservations { get { return ResourceManager.GetString("CannotDeleteEndpointReservations", resourceCulture); } }
        internal static string CannotDeleteKeyPair { get { return ResourceManager.GetString("CannotDeleteKeyPair", resourceCulture); } }
        internal static string CannotDeleteMachinePrefix { get { return ResourceManager.GetString("CannotDeleteMachinePrefix", resourceCulture); } }
        internal static string CannotDeletePropertyDefinition { get { return ResourceManager.GetString("CannotDeletePropertyDefinition", resourceCulture); } }
        internal static string CannotDeleteReservationPolicy { get { return ResourceManager.GetString("CannotDeleteReservationPolicy", resourceCulture); } }
        internal static string CannotDeleteStorageReservationPolicy { get { return ResourceManager.GetString("CannotDeleteStorageReservationPolicy", resourceCulture); } }
        internal static string CannotFindAppService { get { return ResourceManager.GetString("CannotFindAppService", resourceCulture); } }
        internal static string CannotFindAppServiceTemplate { get { return ResourceManager.GetString("CannotFindAppServiceTemplate", resourceCulture); } }
        internal static string CannotFindBlueprint { get { return ResourceManager.GetString("CannotFindBlueprint", resourceCulture); } }
        internal static string CannotFindCertificateKeyPair { get { return ResourceManager.GetString("CannotFindCertificateKeyPair", resourceCulture); } }
        internal static string CannotFindCertificateMachine { get { return ResourceManager.GetString("CannotFindCertificateMachine", resourceCulture); } }
        internal static string CannotFindHost { get { return ResourceManager.GetString("CannotFindHost", resourceCulture); } }
        internal static string CannotFindMachine { get { return ResourceManager.GetString("CannotFindMachine", resourceCulture); } }
        internal static string CannotFindProfile { get { return ResourceManager.GetString("CannotFindProfile", resourceCulture); } }
        internal static string CannotFindReservation { get { return ResourceManager.GetString("CannotFindReservation", resourceCulture); } }
        internal static string ComponentMachinesRequireAttention { get { return ResourceManager.GetString("ComponentMachinesRequireAttention", resourceCulture); } }
        internal static string ConfirmDeleteReservationCloud { get { return ResourceManager.GetString("ConfirmDeleteReservationCloud", resourceCulture); } }
        internal static string ConfirmGroupInfoEmpty { get { return ResourceManager.GetString("ConfirmGroupInfoEmpty", resourceCulture); } }
        internal static string ConfirmRemoveRow { get { return ResourceManager.GetString("ConfirmRemoveRow", resourceCulture); } }
        internal static string CreatingSnapshotFailed { get { return ResourceManager.GetString("CreatingSnapshotFailed", resourceCulture); } }
        internal static string CreatingSnapshotFinished { get { return ResourceManager.GetString("CreatingSnapshotFinished", resourceCulture); } }
        internal static string CreatingSnapshotPleaseWait { get { return ResourceManager.GetString("CreatingSnapshotPleaseWait", resourceCulture); } }
        internal static string CredentialsNotFound { get { return ResourceManager.GetString("CredentialsNotFound", resourceCulture); } }
        internal static string DEMOffline { get { return ResourceManager.GetString("DEMOffline", resourceCulture); } }
        internal static string DEMOnline { get { return ResourceManager.GetString("DEMOnline", resourceCulture); } }
        internal static string DEMOnlineAndActive { get { return ResourceManager.GetString("DEMOnlineAndActive", resourceCulture); } }
        internal static string DataCollectionRequested { get { return ResourceManager.GetString("DataCollectionRequested", resourceCulture); } }
        internal static string DefaultApprovalDescription { get { return ResourceManager.GetString("DefaultApprovalDescription", resourceCulture); } }
        internal static string DefinitionAlreadyInUse { get { return ResourceManager.GetString("DefinitionAlreadyInUse", resourceCulture); } }
        internal static string DesktopLicenseQuota { get { return ResourceManager.GetString("DesktopLicenseQuota", resourceCulture); } }
        internal static string DiscoveringHostsWithUnregisteredVMs { get { return ResourceManager.GetString("DiscoveringHostsWithUnregisteredVMs", resourceCulture); } }
        internal static string DuplicateReservationName { get { return ResourceManager.GetString("DuplicateReservationName", resourceCulture); } }
        internal static string EmailMaxLength { get { return ResourceManager.GetString("EmailMaxLength", resourceCulture); } }
        internal static string EmailNotValid { get { return ResourceManager.GetString("EmailNotValid", resourceCulture); } }
        internal static string EncodedUserOwnsVirtualMachines { get { return ResourceManager.GetString("EncodedUserOwnsVirtualMachines", resourceCulture); } }
        internal static string EndpointDataCollectionWarningCredentials { get { return ResourceManager.GetString("EndpointDataCollectionWarningCredentials", resourceCulture); } }
        internal static string EndpointDataCollectionWarningCredentialsAndAddress { get { return ResourceManager.GetString("EndpointDataCollectionWarningCredentialsAndAddress", resourceCulture); } }
        internal static string EndpointPriorityError { get { return ResourceManager.GetString("EndpointPriorityError", resourceCulture); } }
        internal static string ErrorDeletingApprovalGroup { get { return ResourceManager.GetString("ErrorDeletingApprovalGroup", resourceCulture); } }
        internal static string ErrorDeletingApprovalPolicy { get { return ResourceManager.GetString("ErrorDeletingApprovalPolicy", resourceCulture); } }
        internal static string ErrorDeletingBuildProfile { get { return ResourceManager.GetString("ErrorDeletingBuildProfile", resourceCulture); } }
        internal static string ErrorDeletingComponentMachineTemplate { get { return ResourceManager.GetString("ErrorDeletingComponentMachineTemplate", resourceCulture); } }
        internal static string ErrorDeletingEndpoint { get { return ResourceManager.GetString("ErrorDeletingEndpoint", resourceCulture); } }
        internal static string ErrorDeletingGroup { get { return ResourceManager.GetString("ErrorDeletingGroup", resourceCulture); } }
        internal static string ErrorDeletingHost { get { return ResourceManager.GetString("ErrorDeletingHost", resourceCulture); } }
        internal static string ErrorDeletingReservation { get { return ResourceManager.GetString("ErrorDeletingReservation", resourceCulture); } }
        internal static string ErrorDeletingTemplate { get { return ResourceManager.GetString("ErrorDeletingTemplate", resourceCulture); } }
        internal static string ErrorOccurredWhileProcessingCSVFile { get { return ResourceManager.GetString("ErrorOccurredWhileProcessingCSVFile", resourceCulture); } }
        internal static string EveryoneInGroupWarning { get { return ResourceManager.GetString("EveryoneInGroupWarning", resourceCulture); } }
        internal static string FindingVMsAssociatedWithSelectedHosts { get { return ResourceManager.GetString("FindingVMsAssociatedWithSelectedHosts", resourceCulture); } }
        internal static string GeneratingReservationsForConfiguredVMs { get { return ResourceManager.GetString("GeneratingReservationsForConfiguredVMs", resourceCulture); } }
        internal static string HostReservationFlexcloneStorageNeedEndpoint { get { return ResourceManager.GetString("HostReservationFlexcloneStorageNeedEndpoint", resourceCulture); } }
        internal static string HostReservationNoFlexcloneStorageNoEndpoint { get { return ResourceManager.GetString("HostReservationNoFlexcloneStorageNoEndpoint", resourceCulture); } }
        internal static string HostReservationRequiresOneNic { get { return ResourceManager.GetString("HostReservationRequiresOneNic", resourceCulture); } }
        internal static string HostReservationRequiresOneStoragePath { get { return ResourceManager.GetString("HostReservationRequiresOneStoragePath", resourceCulture); } }
        internal static string HostSetForAutodiscovery { get { return ResourceManager.GetString("HostSetForAutodiscovery", resourceCulture); } }
        internal static string IPAddressInvalid { get { return ResourceManager.GetString("IPAddressInvalid", resourceCulture); } }
        internal static string Icon32x32 { get { return ResourceManager.GetString("Icon32x32", resourceCulture); } }
        internal static string IconAlreadyExists { get { return ResourceManager.GetString("IconAlreadyExists", resourceCulture); } }
        internal static string ImportMachineBasedOnBlueprint { get { return ResourceManager.GetString("ImportMachineBasedOnBlueprint", resourceCulture); } }
        internal static string ImportNameAlreadyInUse { get { return ResourceManager.GetString("ImportNameAlreadyInUse", resourceCulture); } }
        internal static string InsufficientPrivlidgesToChangeReservation { get { return ResourceManager.GetString("InsufficientPrivlidgesToChangeReservation", resourceCulture); } }
        internal static string InsufficientPrivlidgesToRunOrganizer { get { return ResourceManager.GetString("InsufficientPrivlidgesToRunOrganizer", resourceCulture); } }
        internal static string InvalidAddress { get { return ResourceManager.GetString("InvalidAddress", resourceCulture); } }
        internal static string InvalidCSVHeaderWarning { get { return ResourceManager.GetString("InvalidCSVHeaderWarning", resourceCulture); } }
        internal static string InvalidCredentials { get { return ResourceManager.GetString("InvalidCredentials", resourceCulture); } }
        internal static string InvalidDelegateUsername { get { return ResourceManager.GetString("InvalidDelegateUsername", resourceCulture); } }
        internal static string InvalidInterface { get { return ResourceManager.GetString("InvalidInterface", resourceCulture); } }
        internal static string InvalidUser { get { return ResourceManager.GetString("InvalidUser", resourceCulture); } }
        internal static string InvalidWebURL { get { return ResourceManager.GetString("InvalidWebURL", resourceCulture); } }
        internal static string KeyPairNoSecretKey { get { return ResourceManager.GetString("KeyPairNoSecretKey", resourceCulture); } }
        internal static string LeaseExtensionRequestsPendingApproval { get { return ResourceManager.GetString("LeaseExtensionRequestsPendingApproval", resourceCulture); } }
        internal static string LicenseExpired { get { return ResourceManager.GetString("LicenseExpired", resourceCulture); } }
        internal static string LicenseLimitedRemaining { get { return ResourceManager.GetString("LicenseLimitedRemaining", resourceCulture); } }
        internal static string LicenseReportDesc { get { return ResourceManager.GetString("LicenseReportDesc", resourceCulture); } }
        internal static string LicenseWarning_ChangingExpirationDate { get { return ResourceManager.GetString("LicenseWarning_ChangingExpirationDate", resourceCulture); } }
        internal static string LicenseWarning_ChangingLicensedUnits { get { return ResourceManager.GetString("LicenseWarning_ChangingLicensedUnits", resourceCulture); } }
        internal static string LicenseWarning_MixingLicenses { get { return ResourceManager.GetString("LicenseWarning_MixingLicenses", resourceCulture); } }
        internal static string LicensesCannotBeDeleted { get { return ResourceManager.GetString("LicensesCannotBeDeleted", resourceCulture); } }
        internal static string LicensingUnknownError { get { return ResourceManager.GetString("LicensingUnknownError", resourceCulture); } }
        internal static string MaxCPUMustBeGreaterThanMinCPU { get { return ResourceManager.GetString("MaxCPUMustBeGreaterThanMinCPU", resourceCulture); } }
        internal static string MaxLeaseMustBeGreaterThanMinLease { get { return ResourceManager.GetString("MaxLeaseMustBeGreaterThanMinLease", resourceCulture); } }
        internal static string MaxMemoryMustBeGreaterThanMinMemory { get { return ResourceManager.GetString("MaxMemoryMustBeGreaterThanMinMemory", resourceCulture); } }
        internal static string MaxStorageMustBeGreaterThanMinStorage { get { return ResourceManager.GetString("MaxStorageMustBeGreaterThanMinStorage", resourceCulture); } }
        internal static string MaxVolumesLessThanNumVolumes { get { return ResourceManager.GetString("MaxVolumesLessThanNumVolumes", resourceCulture); } }
        internal static string MaximumGreaterThanMinimum { get { return ResourceManager.GetString("MaximumGreaterThanMinimum", resourceCulture); } }
        internal static string Missing { get { return ResourceManager.GetString("Missing", resourceCulture); } }
        internal static string MissingMinLeaseDays { get { return ResourceManager.GetString("MissingMinLeaseDays", resourceCulture); } }
        internal static string MustAddComponentMachine { get { return ResourceManager.GetString("MustAddComponentMachine", resourceCulture); } }
        internal static string MustAssignComponentBlueprints { get { return ResourceManager.GetString("MustAssignComponentBlueprints", resourceCulture); } }
        internal static string MustBeOneAdmin { get { return ResourceManager.GetString("MustBeOneAdmin", resourceCulture); } }
        internal static string NameAlreadyInUse { get { return ResourceManager.GetString("NameAlreadyInUse", resourceCulture); } }
        internal static string NameIsRequired { get { return ResourceManager.GetString("NameIsRequired", resourceCulture); } }
        internal static string NeedVpc { get { return ResourceManager.GetString("NeedVpc", resourceCulture); } }
        internal static string NextMachineNumberToBig { get { return ResourceManager.GetString("NextMachineNumberToBig", resourceCulture); } }
        internal static string NoApprovalDescription { get { return ResourceManager.GetString("NoApprovalDescription", resourceCulture); } }
        internal static string NoComponentMachinesToDisplay { get { return ResourceManager.GetString("NoComponentMachinesToDisplay", resourceCulture); } }
        internal static string NoComponentMachinesToDisplayGlobal { get { return ResourceManager.GetString("NoComponentMachinesToDisplayGlobal", resourceCulture); } }
        internal static string NoComponentsAdded { get { return ResourceManager.GetString("NoComponentsAdded", resourceCulture); } }
        internal static string NoDemHostName { get { return ResourceManager.GetString("NoDemHostName", resourceCulture); } }
        internal static string NoDescription { get { return ResourceManager.GetString("NoDescription", resourceCulture); } }
        internal static string NoHostNamePrefixesToCreateTemplate { get { return ResourceManager.GetString("NoHostNamePrefixesToCreateTemplate", resourceCulture); } }
        internal static string NoHostNamePrefixesToCreateTemplateContactEnterpriseAdmin { get { return ResourceManager.GetString("NoHostNamePrefixesToCreateTemplateContactEnterpriseAdmin", resourceCulture); } }
        internal static string NoHostReservationsAvailableForRequest { get { return ResourceManager.GetString("NoHostReservationsAvailableForRequest", resourceCulture); } }
        internal static string NoHostsToCreateReservation { get { return ResourceManager.GetString("NoHostsToCreateReservation", resourceCulture); } }
        internal static string NoOrchestratorRunning { get { return ResourceManager.GetString("NoOrchestratorRunning", resourceCulture); } }
        internal static string NoProvisioningGroupsToCreateReservation { get { return ResourceManager.GetString("NoProvisioningGroupsToCreateReservation", resourceCulture); } }
        internal static string NoProvisioningGroupsToCreateTemplate { get { return ResourceManager.GetString("NoProvisioningGroupsToCreateTemplate", resourceCulture); } }
        internal static string NoProvisioningGroupsToCreateTemplateContactEnterpriseAdmin { get { return ResourceManager.GetString("NoProvisioningGroupsToCreateTemplateContactEnterpriseAdmin", resourceCulture); } }
        internal static string NoProvisioningGroupsToRegisterVM { get { return ResourceManager.GetString("NoProvisioningGroupsToRegisterVM", resourceCulture); } }
        internal static string NoProvisioningGroupsToRegisterVMContactEnterpriseAdmin { get { return ResourceManager.GetString("NoProvisioningGroupsToRegisterVMContactEnterpriseAdmin", resourceCulture); } }
        internal static string NoProvisioningWorkflowsAvailableForRequest { get { return ResourceManager.GetString("NoProvisioningWorkflowsAvailableForRequest", resourceCulture); } }
        internal static string NoVMTemplatesToImportInfrastructure { get { return ResourceManager.GetString("NoVMTemplatesToImportInfrastructure", resourceCulture); } }
        internal static string NoVMTemplatesToRequestVirtualMachine { get { return ResourceManager.GetString("NoVMTemplatesToRequestVirtualMachine", resourceCulture); } }
        internal static string NoVMTemplatesToRequestVirtualMachineContactManager { get { return ResourceManager.GetString("NoVMTemplatesToRequestVirtualMachineContactManager", resourceCulture); } }
        internal static string NoVdiServerSpecified { get { return ResourceManager.GetString("NoVdiServerSpecified", resourceCulture); } }
        internal static string NoWemRunning { get { return ResourceManager.GetString("NoWemRunning", resourceCulture); } }
        internal static string NotLicensed { get { return ResourceManager.GetString("NotLicensed", resourceCulture); } }
        internal static string NumInstancesInService { get { return ResourceManager.GetString("NumInstancesInService", resourceCulture); } }
        internal static string NumSeconds { get { return ResourceManager.GetString("NumSeconds", resourceCulture); } }
        internal static string PasswordNotAvailable { get { return ResourceManager.GetString("PasswordNotAvailable", resourceCulture); } }
        internal static string PleaseConfirmYourActionOnThisHypervisor { get { return ResourceManager.GetString("PleaseConfirmYourActionOnThisHypervisor", resourceCulture); } }
        internal static string PortConfigurationSetting { get { return ResourceManager.GetString("PortConfigurationSetting", resourceCulture); } }
        internal static string PropertySetAlreadyDefined { get { return ResourceManager.GetString("PropertySetAlreadyDefined", resourceCulture); } }
        internal static string PropertySetDuplicateProperty { get { return ResourceManager.GetString("PropertySetDuplicateProperty", resourceCulture); } }
        internal static string ProvisionMachineBasedOnBlueprint { get { return ResourceManager.GetString("ProvisionMachineBasedOnBlueprint", resourceCulture); } }
        internal static string ReachedMaxNetworks { get { return ResourceManager.GetString("ReachedMaxNetworks", resourceCulture); } }
        internal static string ReachedMaxTotalCapacity { get { return ResourceManager.GetString("ReachedMaxTotalCapacity", resourceCulture); } }
        internal static string ReachedMaxVolumes { get { return ResourceManager.GetString("ReachedMaxVolumes", resourceCulture); } }
        internal static string RecordContainedParsedFields { get { return ResourceManager.GetString("RecordContainedParsedFields", resourceCulture); } }
        internal static string RequestsPendingApproval { get { return ResourceManager.GetString("RequestsPendingApproval", resourceCulture); } }
        internal static string RequiredField { get { return ResourceManager.GetString("RequiredField", resourceCulture); } }
        internal static string ReservationMustFlexClone { get { return ResourceManager.GetString("ReservationMustFlexClone", resourceCulture); } }
        internal static string ReservationNotFlexClone { get { return ResourceManager.GetString("ReservationNotFlexClone", resourceCulture); } }
        internal static string ReservationStorageNoRemove { get { return ResourceManager.GetString("ReservationStorageNoRemove", resourceCulture); } }
        internal static string ResourcePolicyNotMatch { get { return ResourceManager.GetString("ResourcePolicyNotMatch", resourceCulture); } }
        internal static string RoleDelegationForUsernameAlreadyExists { get { return ResourceManager.GetString("RoleDelegationForUsernameAlreadyExists", resourceCulture); } }
        internal static string SecurityGroupMemberIncorrect { get { return ResourceManager.GetString("SecurityGroupMemberIncorrect", resourceCulture); } }
        internal static string SelectAnAmi { get { return ResourceManager.GetString("SelectAnAmi", resourceCulture); } }
        internal static string SelectAtLeastOneMachine { get { return ResourceManager.GetString("SelectAtLeastOneMachine", resourceCulture); } }
        internal static string SelectHostBeforeContinuing { get { return ResourceManager.GetString("SelectHostBeforeContinuing", resourceCulture); } }
        internal static string SelectMachineBeforeContinuing { get { return ResourceManager.GetString("SelectMachineBeforeContinuing", resourceCulture); } }
        internal static string SelectSnapshotBeforeContinuing { get { return ResourceManager.GetString("SelectSnapshotBeforeContinuing", resourceCulture); } }
        internal static string SerialNumberAlreadyUse { get { return ResourceManager.GetString("SerialNumberAlreadyUse", resourceCulture); } }
        internal static string ServerLicenseQuota { get { return ResourceManager.GetString("ServerLicenseQuota", resourceCulture); } }
        internal static string ServerNotLicensed { get { return ResourceManager.GetString("ServerNotLicensed", resourceCulture); } }
        internal static string SnapshotActionConfirmation { get { return ResourceManager.GetString("SnapshotActionConfirmation", resourceCulture); } }
        internal static string SnapshotCreationFailedOutOfStorage { get { return ResourceManager.GetString("SnapshotCreationFailedOutOfStorage", resourceCulture); } }
        internal static string SnapshotCreationFailedOverLimit { get { return ResourceManager.GetString("SnapshotCreationFailedOverLimit", resourceCulture); } }
        internal static string SnapshotCurrentNodeIndicator { get { return ResourceManager.GetString("SnapshotCurrentNodeIndicator", resourceCulture); } }
        internal static string SnapshotCurrentlyBeingApplied { get { return ResourceManager.GetString("SnapshotCurrentlyBeingApplied", resourceCulture); } }
        internal static string SnapshotManagerSomeSnapshotsExpired { get { return ResourceManager.GetString("SnapshotManagerSomeSnapshotsExpired", resourceCulture); } }
        internal static string StorageDeviceMustBeUnique { get { return ResourceManager.GetString("StorageDeviceMustBeUnique", resourceCulture); } }
        internal static string StorageTotal { get { return ResourceManager.GetString("StorageTotal", resourceCulture); } }
        internal static string StorageTotalAndLimit { get { return ResourceManager.GetString("StorageTotalAndLimit", resourceCulture); } }
        internal static string TheMachineYouAreAboutToActOnIsAHypervisor { get { return ResourceManager.GetString("TheMachineYouAreAboutToActOnIsAHypervisor", resourceCulture); } }
        internal static string TotalEbsStorageExceedsMaxLimit { get { return ResourceManager.GetString("TotalEbsStorageExceedsMaxLimit", resourceCulture); } }
        internal static string UnableToConnectViaVMRCMessage { get { return ResourceManager.GetString("UnableToConnectViaVMRCMessage", resourceCulture); } }
        internal static string UnmanagedMachineCannotCreateSnapshot { get { return ResourceManager.GetString("UnmanagedMachineCannotCreateSnapshot", resourceCulture); } }
        internal static string UserDoesNotExist { get { return ResourceManager.GetString("UserDoesNotExist", resourceCulture); } }
        internal static string UserNotAllowedMachineFromTemplate { get { return ResourceManager.GetString("UserNotAllowedMachineFromTemplate", resourceCulture); } }
        internal static string UserNotInGroup { get { return ResourceManager.GetString("UserNotInGroup", resourceCulture); } }
        internal static string UserOrGroupDoesNotExist { get { return ResourceManager.GetString("UserOrGroupDoesNotExist", resourceCulture); } }
        internal static string UsernameAndDelegatesAreRequired { get { return ResourceManager.GetString("UsernameAndDelegatesAreRequired", resourceCulture); } }
        internal static string UsersDoNotExist { get { return ResourceManager.GetString("UsersDoNotExist", resourceCulture); } }
        internal static string VMCannotBeRegistered_NoDisks { get { return ResourceManager.GetString("VMCannotBeRegistered_NoDisks", resourceCulture); } }
        internal static string VMCannotBeRegistered_UnknownStorage { get { return ResourceManager.GetString("VMCannotBeRegistered_UnknownStorage", resourceCulture); } }
        internal static string VMComponentRequestCountLimitedForAllUsers { get { return ResourceManager.GetString("VMComponentRequestCountLimitedForAllUsers", resourceCulture); } }
        internal static string VMRequestCountExceeded { get { return ResourceManager.GetString("VMRequestCountExceeded", resourceCulture); } }
        internal static string VMRequestCountExceededForBlueprint { get { return ResourceManager.GetString("VMRequestCountExceededForBlueprint", resourceCulture); } }
        internal static string VMRequestCountExceededForUser { get { return ResourceManager.GetString("VMRequestCountExceededForUser", resourceCulture); } }
        internal static string VMRequestCountLimited { get { return ResourceManager.GetString("VMRequestCountLimited", resourceCulture); } }
        internal static string VMRequestCountLimitedForAllUsers { get { return ResourceManager.GetString("VMRequestCountLimitedForAllUsers", resourceCulture); } }
        internal static string VMRequestCountLimitedWithExisting { get { return ResourceManager.GetString("VMRequestCountLimitedWithExisting", resourceCulture); } }
        internal static string ValuesCopiedFromSource { get { return ResourceManager.GetString("ValuesCopiedFromSource", resourceCulture); } }
        internal static string ValuesDoNotMatch { get { return ResourceManager.GetString("ValuesDoNotMatch", resourceCulture); } }
        internal static string WarningEbsDeleteVolume { get { return ResourceManager.GetString("WarningEbsDeleteVolume", resourceCulture); } }
        internal static string WorkstationNotLicensed { get { return ResourceManager.GetString("WorkstationNotLicensed", resourceCulture); } }
        internal static string XmlFileIsRequired { get { return ResourceManager.GetString("XmlFileIsRequired", resourceCulture); } }
    }
}
