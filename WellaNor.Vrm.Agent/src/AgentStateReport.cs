/*
 * Builds a new state report for one host or cluster by comparing the source report's list of
 * virtual machines with the machines and templates the hypervisor returns for the management
 * endpoint. The constructor copies the host or cluster name and starts an empty list. Hypervisor
 * must be set before Execute runs, because Execute reads it. Execute first adds one entry for each
 * source VM, marked missing when no configuration has that name. It then adds an entry for each
 * hypervisor machine whose name is not in the source list, marked rogue. The list is never
 * cleared, so a second Execute call appends entries again.
 */
using System;
using System.Collections.Generic;
using WellaNor.Vrm.Agent.Common.Model;

namespace WellaNor.Vrm.Agent
{
  public class AgentStateReport<TMachine, TDisk, TNetworkInterfaceCard>
    where TMachine : Machine<TDisk, TNetworkInterfaceCard>, new()
    where TDisk : Disk, new()
    where TNetworkInterfaceCard : NetworkInterfaceCard, new()
  {
    private readonly Common.Model.StateReport _stateReport;
    private readonly ManagementEndpoint _managementEndpoint;
    private readonly Common.Model.StateReport _sourceStateReport;

    private IHypervisor<TMachine, TDisk, TNetworkInterfaceCard> _hypervisor;

    public Common.Model.StateReport StateReport
    {
      get { return _stateReport; }
    }

    public Common.Model.StateReport SourceStateReport
    {
      get { return _sourceStateReport; }
    }

    public IHypervisor<TMachine, TDisk, TNetworkInterfaceCard> Hypervisor
    {
      get { return _hypervisor; }
      set { _hypervisor = value; }
    }

    public AgentStateReport(ManagementEndpoint managementEndpoint, Common.Model.StateReport stateReport)
    {
      _managementEndpoint = managementEndpoint;
      _sourceStateReport = stateReport;

      // SourceStateReport is read here, so _sourceStateReport must be assigned before this line or
      // the name copy would fail.
      _stateReport = new Common.Model.StateReport();
      _stateReport.HostOrClusterName = SourceStateReport.HostOrClusterName;
      _stateReport.VirtualMachineStateReportList = new List<StateReportInstance>();
    }

    /// <summary>
    /// Returns true when the source list has no entries or the host or cluster name is null or
    /// empty, and false otherwise.
    /// </summary>
    public bool IsNullOrEmpty()
    {
      switch (true)
      {
        case var _ when SourceStateReport.VirtualMachineStateReportList.Count == 0:
          return true;
        case var _ when string.IsNullOrEmpty(SourceStateReport.HostOrClusterName):
          return true;
        default:
          return false;
      }
    }

    /// <summary>
    /// Linear search using an exact, case-sensitive name match, so the first match wins. Execute
    /// adds machines before templates, so a machine shadows a template with the same name. The
    /// ArgumentException for no match is what EnumerateVirtualMachines catches to mark an entry
    /// missing.
    /// </summary>
    protected virtual TMachine GetMachineByName(IEnumerable<TMachine> configs, string name)
    {
      foreach (TMachine machine in configs)
        if (machine.Name == name)
          return machine;

      throw new ArgumentException();
    }

    /// <summary>
    /// Stopped, Paused and Suspended map to OFF and Running maps to ON. Every other state,
    /// including Unknown, becomes UNKNOWN. Halted and PoweredOff share Stopped's value, and
    /// PoweredOn shares Running's value.
    /// </summary>
    private void SetPowerState(StateReportInstance sr, TMachine machine)
    {
      switch (machine.MachineState)
      {
        case MachineState.Stopped:
        case MachineState.Paused:
        case MachineState.Suspended:
          sr.PowerState = PowerState.OFF;
          break;
        case MachineState.Running:
          sr.PowerState = PowerState.ON;
          break;
        default:
          sr.PowerState = PowerState.UNKNOWN;
          break;
      }
    }

    private void SetTotalDiskSpaceInMegaBytes(StateReportInstance sr, TMachine machine)
    {
      long totalDisksInBytes = 0;
      foreach (TDisk disk in machine.Disks)
        totalDisksInBytes += (long)disk.SizeInBytes;

      // Integer division truncates to whole megabytes. For example, two disks of 1,073,741,824
      // bytes sum to 2,147,483,648 bytes, and dividing by 1,048,576 gives 2048.
      sr.TotalDiskSpace = totalDisksInBytes / (1024 * 1024);
    }

    private void EnumerateVirtualMachines(IEnumerable<TMachine> configs)
    {
      foreach (var vm in SourceStateReport.VirtualMachineStateReportList)
      {
        StateReportInstance sr = new StateReportInstance();
        sr.VirtualMachineName = vm.VirtualMachineName;

        try
        {
          var config = GetMachineByName(configs, vm.VirtualMachineName);

          sr.CPUCount = (int)config.NumberOfProcessors;
          // Converts bytes to megabytes before the int cast, so 4,294,967,296 bytes becomes 4096.
          sr.Memory = (int) (config.MemoryInBytes/(1024*1024));
          sr.ResourcePool = null;
          sr.Rogue = false;
          sr.Missing = false;

          SetPowerState(sr, config);

          SetTotalDiskSpaceInMegaBytes(sr, config);
        }
        catch
        {
          // Any exception from the try block lands here, not only a failed name lookup. The entry
          // is still added to the report, flagged missing with CPU and memory zeroed.
          sr.Missing = true;
          sr.Memory = 0;
          sr.CPUCount = 0;
        }

        // The UUID is copied from the source in both the found and missing cases, so each entry
        // keeps the identity the source report gave it.
        sr.VirtualMachineUUID = vm.VirtualMachineUUID;

        StateReport.VirtualMachineStateReportList.Add(sr);
      }
    }

    private void EnumerateRogueVirtualMachines(IEnumerable<TMachine> configs)
    {
      foreach (var config in configs)
      {
        // Matches names exactly against the source list, so templates not named there are reported
        // as rogue too.
        if (!SourceStateReport.VirtualMachineStateReportList.Exists(vm => vm.VirtualMachineName == config.Name))
        {
          StateReportInstance sr = new StateReportInstance();
          sr.VirtualMachineName = config.Name;
          // A new random GUID is generated on every call, so the same rogue machine gets a
          // different UUID each time Execute runs.
          sr.VirtualMachineUUID = Guid.NewGuid();
          sr.Memory = (int) (config.MemoryInBytes/(1024*1024));
          sr.CPUCount = (int) config.NumberOfProcessors;
          sr.Rogue = true;
          sr.PowerState = config.MachineState == MachineState.Running ? PowerState.ON : PowerState.OFF;

          // Replaces the power state set just above with the fuller mapping, where Paused and
          // Suspended become OFF and unlisted states become UNKNOWN.
          SetPowerState(sr, config);
          SetTotalDiskSpaceInMegaBytes(sr, config);

          StateReport.VirtualMachineStateReportList.Add(sr);
        }
      }
    }

    public void Execute()
    {
      List<TMachine> configs = new List<TMachine>();

      // Machines are added before templates, and this order decides which one GetMachineByName
      // returns when both share a name.
      configs.AddRange(Hypervisor.GetMachines(_managementEndpoint));
      configs.AddRange(Hypervisor.GetTemplates(_managementEndpoint));

      EnumerateVirtualMachines(configs);      
      EnumerateRogueVirtualMachines(configs);
    }
  }
}
