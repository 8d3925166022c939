using System;

namespace WellaNor.Common.Enums
{
    /// <summary>
    /// Actions a user may take on a machine, as flags so that an authorizer can hold the whole
    /// granted set in one value.
    /// </summary>
    [Flags]
    public enum MachineAction : long
    {
        None = 0,
        Active = 1L << 0,
        Archived = 1L << 1,
        ConnectVmViaSSL = 1L << 2,
        ConnectVMViaSsh = 1L << 3,
        ConnectVMViaVD = 1L << 4,
        ConnectVmViaIca = 1L << 5,
        ConnectHostRemoteConsole = 1L << 6,
        ConnectHostVdiConsole = 1L << 7,
        ExtendLease = 1L << 8,
        EditLease = 1L << 9,
        FinalizeMachine = 1L << 10,
        EditClusterMembership = 1L << 11,
        VirtualConsole = 1L << 12,
        RegisterHost = 1L << 13,
        AddClusterMember = 1L << 14,
        EditHostDetails = 1L << 15,
        ChangeUserGroup = 1L << 16,
        JoinClusterMember = 1L << 17,
        RegisterVm = 1L << 18,
        ManageSnapshots = 1L << 19,
        CancelReconfigure = 1L << 20,
        AccessChangeRequest = 1L << 21,
        Destroy = 1L << 22,
        TurnOff = 1L << 23,
        TurnOn = 1L << 24,
        Shutdown = 1L << 25,
        Reset = 1L << 26,
        Reboot = 1L << 27,
        Suspend = 1L << 28,
        Reprovision = 1L << 29,
        Expire = 1L << 30,
        ChangeLease = 1L << 31,
        WorkflowAction = 1L << 32,
        StartReclamationWorkflow = 1L << 33,

        // The machine grid's start and stop buttons fire the "Turn On" and "Shutdown" events.
        PowerOn = TurnOn,
        PowerOff = Shutdown
    }
}
