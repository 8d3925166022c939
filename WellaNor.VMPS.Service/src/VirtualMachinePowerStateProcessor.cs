/*
 * Builds a power-state report for one host from a collection and passes it to
 * `VirtualMachineStateService`. The first child supplies the host name, and every
 * non-ComputeResource child is looked up as a VM by name and unique ID. The code then compares the
 * VMs stored for `hostID` against the names found in the collection and marks absent ones as
 * missing, unless they are still tied to a template and not leased. The names collected in the
 * first loop drive both the decision to send the report and the missing-VM check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Service;
using WellaNor.VMPS.Model;
using WellaNor.Generic.Messaging.Model;

namespace WellaNor.VMPS.Collection.Processors
{
    /// <summary>
    /// Process a data collection response (message)
    /// extract a virtual machine power state report from the
    /// message and pass on
    /// </summary>
    class VirtualMachinePowerStateProcessor
    {
        /// <summary>
        /// Process a virtual machine power state response 
        /// </summary>
        /// <param name="collection">virtual machine power state data collection</param>
        public void Process(DataCollection collection, Guid agentID, Guid hostID, DateTime? collectionStartTime)
        {
            // An empty collection throws as well, because the next line needs a first child.
            if (collection == null || !collection.Children.Any())
            {
                throw new ApplicationException("VirtualMachinePowerStateProcessor called with null or empty collection");
            }

            // The first child's ID is used as the host name for the report and for the
            // missing-status updates, and that child is still walked by the loop below.
            CollectedObject host = collection.Children.First();
            HostStatusReport hostStatusReport = new HostStatusReport();
            hostStatusReport.HostName = host.ID;

            List<string> foundVMNames = new List<string>();

            foreach (CollectedObject obj in collection.Children)
            {

                // Every child that is not a ComputeResource is treated as a VM candidate.
                if (obj.Type != CollectedObjectType.ComputeResource)
                {
                    string vmName = obj["Name"];
                    VirtualMachineEx machine = (VirtualMachineEx)DaoFactory.GetByNameAndUniqueID<VirtualMachineEx>(vmName, obj.ID);
                    // Children with no matching stored VM are skipped and not recorded as found,
                    // so they cannot protect any VM from the missing check.
                    if (machine == null)
                    {
                        continue;
                    }

                    // The name is recorded before the timestamp check, so a VM changed after
                    // collection started is neither updated nor marked missing.
                    foundVMNames.Add(vmName);

                    if (machine.LastUpdated.HasValue && collectionStartTime.HasValue && machine.LastUpdated.Value > collectionStartTime.Value)
                    {
                        //We don't want to update the power state of machines updated after the collection started
                        continue;
                    }

                    HostStatusReport.PowerState powerState = HostStatusReport.PowerState.Unknown;

                    // The state text is compared without regard to case. "running" maps to
                    // Running, "suspended" and "halted" map to Off, and any other text maps to
                    // Unknown.
                    if (obj["State"].ToLower().Equals("running"))
                    {
                        powerState = HostStatusReport.PowerState.Running;
                    }
                    else if(obj["State"].ToLower().Equals("suspended") || obj["State"].ToLower().Equals("halted"))
                    {
                        powerState = HostStatusReport.PowerState.Off;
                    }

                    // Disk space is the stored size in GB times 1024, so a 40 GB machine is
                    // reported as "40960".
                    HostStatusReport.VirtualMachineStatus status = new HostStatusReport.VirtualMachineStatus
                    {
                          VirtualMachine = machine
                        , VirtualMachineName = vmName
                        , VirtualMachineID = machine.ID
                        , CpuCount = machine.CPUs.ToString()
                        , memory = machine.TotalMemoryInMB.ToString()
                        , TotalDiskSpace = (machine.TotalStorageInGB * 1024).ToString()
                        , PowerState = powerState
                        , Missing = false
                        , Rogue = false
                        , SetPhysicalHost = host.ID
                    };

                    hostStatusReport.AddVirtualMachineStatus(status);
                }
            }

            // The report is sent only if at least one VM matched, even when every match was
            // skipped for being updated after collection start.
            if (foundVMNames.Count > 0)
            {
                ServiceFactory<VirtualMachineStateService>.Service.ProcessHostStatusReport(hostStatusReport);
            }

            List<VrmEntity> vms = DataAccessLayer.EnumerateVirtualMachinesByHostIdWithRetry(hostID);
            if(vms.Count > 0)
            {
                // Stored VMs are matched to the collection by exact, case-sensitive name, not by
                // unique ID.
                List<VrmEntity> missingVMs = vms.FindAll(delegate(VrmEntity vm) { return !foundVMNames.Contains(vm.Name); });
                foreach (VrmEntity entity in missingVMs)
                {
                    //get VM to get the state of the VM
                    VirtualMachineEx missing = DataAccessLayer.LoadVirtualMachineWithRetry(entity.ID);
                    // A VM with a non-empty template ID that is not in a leased state is logged
                    // and left unchanged.
                    if(missing.TemplateID != Guid.Empty && !missing.IsInLeasedState)
                    {
                        Repository.Tracking.Logs.WriteDebug($"{missing.Name}: Not marking VM in transient state {missing.State.Name} as missing");
                    }
                    else
                    {
                        HostStatusReport.VirtualMachineStatus status = new HostStatusReport.VirtualMachineStatus
                        {
                              VirtualMachine = missing
                            , VirtualMachineName = missing.Name
                            , VirtualMachineID = missing.ID
                            , Missing = true
                        };
                        // Each missing VM is reported on its own, with the collection's host name
                        // rather than `hostID`.
                        ServiceFactory<VirtualMachineStateService>.Service.UpdateMachineMissingStatus(status, host.ID);
                    }
                }
            }

        }

    }
}
