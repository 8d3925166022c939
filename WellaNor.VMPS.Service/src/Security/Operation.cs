/*
 * Declares the named operations in the security namespace, each pinned to an explicit integer
 * value rather than to its position in the list.
 */
namespace WellaNor.VMPS.Security
{
    /// <summary>
    /// The values are not contiguous: 13–19, 30–39 and 45–49 are unused. A new member given an
    /// unused number leaves every existing value unchanged.
    /// </summary>
    public enum Operation
    {
        EnumerateActiveVirtualMachineTemplates = 0,
        RequestVirtualMachine = 1,
        EnumerateVirtualMachines = 2,
        ExpireMachineLease = 3,
        ReprovisionMachine = 4,
        RegisterMachine = 5,
        EnumerateRequests = 6,
        EnumerateSecurityInfo = 7,
        TurnOffMachine = 8,
        StartupMachine = 9,
        ChangeMachineLease = 10,
        RequestAuthorizedVirtualMachine = 11,
        EnumerateUserLog = 12,
        /// <summary>
        /// The numbering jumps here from 12 to 20.
        /// </summary>
        ImpersonateUser = 20,
        EnumerateGroupRequests = 21,
        EnumerateVirtualMachineTemplates = 22,
        SearchVirtualMachines = 23,
        ExpireAnyGroupMachineLease = 24,
        FinalizeMachine = 25,
        TurnOffAnyGroupMachine = 26,
        StartupAnyGroupMachine = 27,
        ReprovisionAnyGroupMachine = 28,
        EnumerateGroups = 29,
        /// <summary>
        /// The numbering jumps here from 29 to 40.
        /// </summary>
        ManageGroups = 40,
        ManageHosts = 41,
        ManageReservations = 42,
        ManageVirtualMachineTemplates = 43,
        AccessControl_ManageGroups = 44,
        /// <summary>
        /// The numbering jumps here from 44 to 50.
        /// </summary>
        WorkflowServiceCallback = 50,
        ManageProfiles = 51,
        ManageEnterpriseAdmins = 52,
        ViewSecureTemplate = 53,
        ViewUserRights = 54,
        ViewReports = 55,
        CustomizeApplication = 56,
        ManageApprovals = 57,
        ManageApprovalPolicy = 58,
        ViewApprovalPolicy = 59,
        RequestLeaseExtension = 60,
        RegisterPhysicalMachines = 61
    }
}
