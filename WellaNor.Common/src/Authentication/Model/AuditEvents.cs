namespace WellaNor.Common.Authentication.Model
{
    // Further audit module action IDs; they share one number space with Actions and follow it in the order
    // Reporeg seeds them.

    /// <summary>Multi-machine service reconfigure actions.</summary>
    public enum ReconfigureAppServiceAuditEvents
    {
        AppServiceComponentAdded = 10056
    }

    /// <summary>Machine reconfigure actions.</summary>
    public enum ReconfigureMachineAuditEvents
    {
        MachineReconfigureRequested = 10057,
        MachineReconfigureRequestSubmitted,
        MachineReconfigureApproved,
        MachineReconfigureRejected,
        MachineReconfigureCanceled,
        MachineReconfigureTimeout,
        MachineReconfigureCompleted,
        MachineReconfigureFailed,
        MachineReconfigureRequestCompleted
    }

    /// <summary>Request actions.</summary>
    public enum RequestAuditEvents
    {
        RequestCreated = 10066,
        RequestResubmitted,
        RequestAssigned,
        RequestApproved,
        RequestRejected,
        RequestExpired,
        RequestCompleted,
        RequestClosed
    }

    /// <summary>vCloud Director machine actions.</summary>
    public enum VcdAuditEvents
    {
        VcdMachinePowerOn = 10074,
        VcdMachinePowerOff,
        VcdMachineDestroyed,
        VcdMachineReboot,
        VcdMachineReset,
        VcdMachineShutdown,
        VcdMachineInstallEvtetoTools,
        VcdMachineSuspend,
        VcdMachineDescriptionUpdated,
        VcdMachineOwnerUpdated
    }

    /// <summary>vCNS actions (logged by the vCNS model activities).</summary>
    public enum VCNSAuditEvents
    {
        AssignLoadBalancerPool = 10084,
        AssignSecurityGroup,
        AssignSecurityTag
    }
}
